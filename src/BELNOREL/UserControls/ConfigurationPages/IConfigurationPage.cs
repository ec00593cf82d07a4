namespace BELNOREL.UserControls.ConfigurationPages
{
    /// <summary>
    /// A page of frmConfiguration: it loads its controls from the shared configuration, checks
    /// them, and writes them back.
    /// </summary>
    public interface IConfigurationPage
    {
        void LoadConfiguration();
        bool ValidateConfiguration();
        void SaveConfiguration();
    }

    /// <summary>
    /// A page that reports, after SaveConfiguration, the names of the fields it changed.
    /// </summary>
    public interface IConfigurationChangeReporter
    {
        System.Collections.Generic.IList<string> GetChangedFieldNames();
    }
}
