namespace WelsaNex.Business.Accounting
{
    /// <summary>
    /// Represents the result of an action with success/failure information
    /// </summary>
    public sealed class ActionResult
    {
        /// <summary>
        /// Holds success only; ErrorMessage may be null even when IsSuccess is false, since it is
        /// optional.
        /// </summary>
        public bool IsSuccess { get; }
        public string ErrorMessage { get; }

        /// <summary>
        /// Creates a new ActionResult indicating success or failure with an optional error message
        /// </summary>
        /// <param name="isSuccess">Whether the action completed successfully</param>
        /// <param name="errorMessage">Error message if the action failed</param>
        public ActionResult(bool isSuccess, string errorMessage = null)
        {
            // Both values are fixed at construction and cannot change afterwards.
            IsSuccess = isSuccess;
            ErrorMessage = errorMessage;
        }
    }
}
