namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// An order form that keeps an OrderFormCh4640Diagnostics and lets the prewarm code refresh it.
    /// </summary>
    public interface IOrderFormCh4640DiagnosticsHost
    {
        void RefreshCh4640Diagnostics();

        void NotifyCh4640HiddenPrewarmCreated();
    }
}
