namespace BELNOREL.UserControls
{
    /// <summary>
    /// A control that can be marked required: MyRadForm.Validate asks it whether it holds a value,
    /// and switches it between error and normal look.
    /// </summary>
    public interface IRequired
    {
        bool IsRequired { get; set; }
        string ErrorMessage { get; set; }
        bool IsValid();
        void PerformUiValidation();
        void GoToErrorMode();
        void GoToNormalMode();
    }
}
