#pragma warning disable 1591

namespace BELNOREL.ChapyarForms.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.14.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://my.mizbansms.ir/WsSms.asmx")]
        public string BELNOREL_ChapyarForms_mpSMS_WSSMS {
            get {
                return ((string)(this["BELNOREL_ChapyarForms_mpSMS_WSSMS"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("admin")]
        public string lastLoginUserName {
            get {
                return ((string)(this["lastLoginUserName"]));
            }
            set {
                this["lastLoginUserName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool IsUpgradeRequired {
            get {
                return ((bool)(this["IsUpgradeRequired"]));
            }
            set {
                this["IsUpgradeRequired"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MarkSettleRow {
            get {
                return ((bool)(this["MarkSettleRow"]));
            }
            set {
                this["MarkSettleRow"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool QuickShowOrderItemsKeepOpenAfterAction {
            get {
                return ((bool)(this["QuickShowOrderItemsKeepOpenAfterAction"]));
            }
            set {
                this["QuickShowOrderItemsKeepOpenAfterAction"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("746")]
        public int QuickShowOrderItemsWidth {
            get {
                return ((int)(this["QuickShowOrderItemsWidth"]));
            }
            set {
                this["QuickShowOrderItemsWidth"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("376")]
        public int QuickShowOrderItemsHeight {
            get {
                return ((int)(this["QuickShowOrderItemsHeight"]));
            }
            set {
                this["QuickShowOrderItemsHeight"] = value;
            }
        }
    }
}
