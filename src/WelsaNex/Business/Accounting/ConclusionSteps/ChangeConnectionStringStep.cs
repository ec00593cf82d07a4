using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;

namespace WelsaNex.Business.Accounting.ConclusionSteps
{
    /// <summary>
    /// Switches the database connection string to point to the newly created DB.
    /// <para>
    /// Updates the catalog name in settings and resets the connection string
    /// so subsequent operations use the new database.
    /// </para>
    /// </summary>
    internal sealed class ChangeConnectionStringStep : EndOfYearStepBase
    {
        private readonly string nextDbName;

        /// <summary>
        /// Initializes a new <see cref="ChangeConnectionStringStep"/>.
        /// </summary>
        /// <param name="isTemporary">Temporary or permanent conclusion.</param>
        /// <param name="nextDbName">Name of the new database.</param>
        public ChangeConnectionStringStep(bool isTemporary, string nextDbName) : base(isTemporary)
        {
            this.nextDbName = nextDbName;
        }
        public override string Description => "اتصال سال مالی جدید";
        /// <summary>
        /// Overrides the base rule, so this step also runs during a temporary conclusion.
        /// </summary>
        public override bool IsEnabled() => true;
        public override ActionResult Execute(IConclusionMediator mediator)
        {
            // Setting the catalog alone changes nothing for callers. Save persists it and
            // ResetConnectionString rebuilds the cached string, so later data access targets
            // nextDbName.
            dataBaseInfo.MsSqlCatalog = nextDbName;
            dataBaseInfo.Save();
            dataBaseInfo.ResetConnectionString();
            return new ActionResult(true);
        }
    }

}
