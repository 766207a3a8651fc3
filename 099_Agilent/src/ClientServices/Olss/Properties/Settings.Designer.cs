namespace Agilent.ClientServices.Olss.Properties {
    
    
    [global::System.Configuration.SettingsGroupNameAttribute("Agilent.ClientServices")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10" +
        ".0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("localhost")]
        [global::System.Configuration.SettingsDescriptionAttribute("Contains the last successfully used License Server.")]
        public string RecentLicenseServer {
            get {
                return ((string)(this["RecentLicenseServer"]));
            }
            set {
                this["RecentLicenseServer"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("localhost")]
        [global::System.Configuration.SettingsDescriptionAttribute("The License Server can also be configured in the app.config, when needed.")]
        public string LicenseServer {
            get {
                return ((string)(this["LicenseServer"]));
            }
        }
    }
}
