namespace Agilent.ChemStation.Services.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    [global::System.Configuration.SettingsGroupNameAttribute("Agilent.ClientServices")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::Agilent.ChemStation.Configuration.ComplianceSectionProvider))]
        public bool MandatoryLogin {
            get {
                return ((bool)(this["MandatoryLogin"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::Agilent.ChemStation.Configuration.ComplianceSectionProvider))]
        public bool BreakSessionLock {
            get {
                return ((bool)(this["BreakSessionLock"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::Agilent.ChemStation.Configuration.ComplianceSectionProvider))]
        public bool TimebasedSessionLockPrivate {
            get {
                return ((bool)(this["TimebasedSessionLockPrivate"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::Agilent.ChemStation.Configuration.ComplianceSectionProvider))]
        public bool EnterDisconnectedMode {
            get {
                return ((bool)(this["EnterDisconnectedMode"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Uri RecentAuthenticationHostUrl {
            get {
                return ((global::System.Uri)(this["RecentAuthenticationHostUrl"]));
            }
            set {
                this["RecentAuthenticationHostUrl"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RecentAuthenticationTenantKey {
            get {
                return ((string)(this["RecentAuthenticationTenantKey"]));
            }
            set {
                this["RecentAuthenticationTenantKey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RecentAuthenticationUserDomain {
            get {
                return ((string)(this["RecentAuthenticationUserDomain"]));
            }
            set {
                this["RecentAuthenticationUserDomain"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::Agilent.Configuration.ManagedSettingsProvider))]
        public int AutoLogoutMinutes {
            get {
                return ((int)(this["AutoLogoutMinutes"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::Agilent.Configuration.ManagedSettingsProvider))]
        public bool IsLoginRequired {
            get {
                return ((bool)(this["IsLoginRequired"]));
            }
        }

		private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
		}
		
		private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
		}
	}
}
