namespace mChapyar.Properties
{
    /// <summary>
    /// تنظیمات کاربر جاری برنامه: کاربر و سال مالی که با آن وارد شده و کد محصول
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int userID
        {
            get
            {
                return ((int)(this["userID"]));
            }
            set
            {
                this["userID"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int accYearID
        {
            get
            {
                return ((int)(this["accYearID"]));
            }
            set
            {
                this["accYearID"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string productCode
        {
            get
            {
                return ((string)(this["productCode"]));
            }
            set
            {
                this["productCode"] = value;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://my.mizbansms.ir/WsSms.asmx")]
        public string mChapyar_mpSMS_WSSMS
        {
            get
            {
                return ((string)(this["mChapyar_mpSMS_WSSMS"]));
            }
        }
    }

}
