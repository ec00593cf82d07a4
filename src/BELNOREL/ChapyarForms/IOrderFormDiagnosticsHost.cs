namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// An order form that keeps an OrderFormDiagnostics and lets the prewarm code refresh it.
    /// </summary>
    public interface IOrderFormDiagnosticsHost
    {
        void RefreshDiagnostics();

        void NotifyHiddenPrewarmCreated();
    }
}
