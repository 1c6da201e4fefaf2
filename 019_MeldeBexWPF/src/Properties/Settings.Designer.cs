namespace MeldeBex.WPF.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("support@vendor.example")]
        public string MailZALVOTRA {
            get {
                return ((string)(this["MailZALVOTRA"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::MeldeBex.Core.Classes.DataRequestLicense LicenceData {
            get {
                return ((global::MeldeBex.Core.Classes.DataRequestLicense)(this["LicenceData"]));
            }
            set {
                this["LicenceData"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool WaitingLicenseActivation {
            get {
                return ((bool)(this["WaitingLicenseActivation"]));
            }
            set {
                this["WaitingLicenseActivation"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Identifiant Licence :")]
        public string lblTextForWindowsServicesApp {
            get {
                return ((string)(this["lblTextForWindowsServicesApp"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Compte de domaine :")]
        public string lblTextForWindowsOthersApp {
            get {
                return ((string)(this["lblTextForWindowsOthersApp"]));
            }
            set {
                this["lblTextForWindowsOthersApp"] = value;
            }
        }
    }
}
