namespace WelsaNex.Business.Accounting.ConclusionSteps
{
    /// <summary>
    /// Base class for all end-of-year conclusion steps.
    /// Encapsulates common step metadata (Description) to reduce
    /// duplication across concrete step implementations.
    /// </summary>
    public abstract class EndOfYearStepBase
    {
        private readonly bool isTemporary;

        /// <summary>
        /// Human-readable description of this step, shown to the user
        /// during conclusion execution. Each concrete step must override
        /// this.
        /// </summary>
        public abstract string Description { get; }

        /// <summary>
        /// Executes the step's core logic using the provided mediator
        /// for user interaction and database access.
        /// </summary>
        /// <param name="mediator">Provides services to the step.</param>
        /// <returns>An <see cref="ActionResult"/> indicating success or failure.</returns>
        public abstract ActionResult Execute(IConclusionMediator mediator);

        /// <summary>
        /// isTemporary here drives only the default IsEnabled. Subclasses that need the flag keep
        /// their own copy.
        /// </summary>
        protected EndOfYearStepBase(bool isTemporary)
        {
            this.isTemporary = isTemporary;
        }

        /// <summary>
        /// Determines whether this step should be executed.
        /// Override to add custom conditions (e.g., skip if already completed).
        /// </summary>
        /// <returns>True if the step should execute.</returns>
        public virtual bool IsEnabled() => !isTemporary;
    }
}
