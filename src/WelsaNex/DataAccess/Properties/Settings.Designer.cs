namespace WelsaNex.DataAccess.Properties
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

        [UserScopedSetting, DefaultSettingValue("23"), DebuggerNonUserCode]
        public int LoggedUserId
        {
            get
            {
                return (int)this["LoggedUserId"];
            }
            set
            {
                this["LoggedUserId"] = value;
            }
        }
    }
}
