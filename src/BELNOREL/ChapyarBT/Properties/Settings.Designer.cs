namespace BELNOREL.ChapyarBT.Properties
{
    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.Diagnostics;

    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.8.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)SettingsBase.Synchronized(new Settings()));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// The connection of the TableAdapters; dataBaseInfo.SaveDataSetConnectionString keeps it.
        /// Until one is kept, the program's own connection (dataBaseInfo.ConnectionString).
        /// </summary>
        [UserScopedSetting, DefaultSettingValue(""), DebuggerNonUserCode]
        public string ChapyarConnectionString
        {
            get
            {
                string kept = (string)this["ChapyarConnectionString"];
                return string.IsNullOrEmpty(kept) ? dataBaseInfo.ConnectionString : kept;
            }
            set
            {
                this["ChapyarConnectionString"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue(""), DebuggerNonUserCode]
        public string GlobalFontName
        {
            get
            {
                return (string)this["GlobalFontName"];
            }
            set
            {
                this["GlobalFontName"] = value;
            }
        }
    }
}
