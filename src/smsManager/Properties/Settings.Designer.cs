namespace smsManager.Properties {

    /// <summary>
    /// تنظیمات کاربر برنامه که میان اجراها نگه داشته می‌شوند
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string chapYarConnectionString {
            get {
                return ((string)(this["chapYarConnectionString"]));
            }
            set {
                this["chapYarConnectionString"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string renveRiaConnectionString {
            get {
                return ((string)(this["renveRiaConnectionString"]));
            }
            set {
                this["renveRiaConnectionString"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SmsUserName {
            get {
                return ((string)(this["SmsUserName"]));
            }
            set {
                this["SmsUserName"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SmsPassword {
            get {
                return ((string)(this["SmsPassword"]));
            }
            set {
                this["SmsPassword"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LoginAutomatically {
            get {
                return ((bool)(this["LoginAutomatically"]));
            }
            set {
                this["LoginAutomatically"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SMS_Telegram")]
        public global::smsManager.LoginModeEnum LastLoginMode {
            get {
                return ((global::smsManager.LoginModeEnum)(this["LastLoginMode"]));
            }
            set {
                this["LastLoginMode"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool IsHeadlessMode {
            get {
                return ((bool)(this["IsHeadlessMode"]));
            }
            set {
                this["IsHeadlessMode"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Credentials_Need_Migration {
            get {
                return ((bool)(this["Credentials_Need_Migration"]));
            }
            set {
                this["Credentials_Need_Migration"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UserAgent {
            get {
                return ((string)(this["UserAgent"]));
            }
            set {
                this["UserAgent"] = value;
            }
        }
    }
}
