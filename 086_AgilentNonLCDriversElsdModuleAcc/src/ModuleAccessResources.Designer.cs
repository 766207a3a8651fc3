namespace Agilent.NonLCDrivers.Elsd.ModuleAccess {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class ModuleAccessResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ModuleAccessResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.NonLCDrivers.Elsd.ModuleAccess.ModuleAccessResources", typeof(ModuleAccessResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string String_DeviceErrorEntered {
            get {
                return ResourceManager.GetString("String_DeviceErrorEntered", resourceCulture);
            }
        }
        
        internal static string String_DeviceIsOffline {
            get {
                return ResourceManager.GetString("String_DeviceIsOffline", resourceCulture);
            }
        }
        
        internal static string String_DeviceIsOnline {
            get {
                return ResourceManager.GetString("String_DeviceIsOnline", resourceCulture);
            }
        }
        
        internal static string String_DeviceNotReadyEntered {
            get {
                return ResourceManager.GetString("String_DeviceNotReadyEntered", resourceCulture);
            }
        }
        
        internal static string String_DevicePostRunStarted {
            get {
                return ResourceManager.GetString("String_DevicePostRunStarted", resourceCulture);
            }
        }
        
        internal static string String_DeviceReadyEntered {
            get {
                return ResourceManager.GetString("String_DeviceReadyEntered", resourceCulture);
            }
        }
        
        internal static string String_DeviceRunStarted {
            get {
                return ResourceManager.GetString("String_DeviceRunStarted", resourceCulture);
            }
        }
        
        internal static string String_DeviceRunStopped {
            get {
                return ResourceManager.GetString("String_DeviceRunStopped", resourceCulture);
            }
        }
        
        internal static string String_EMF_Ok {
            get {
                return ResourceManager.GetString("String_EMF_Ok", resourceCulture);
            }
        }
        
        internal static string String_EMF_Warning {
            get {
                return ResourceManager.GetString("String_EMF_Warning", resourceCulture);
            }
        }
        
        internal static string String_FirmwareRevisionMismatch {
            get {
                return ResourceManager.GetString("String_FirmwareRevisionMismatch", resourceCulture);
            }
        }
        
        internal static string String_FirmwareRevisionMismatch1_3 {
            get {
                return ResourceManager.GetString("String_FirmwareRevisionMismatch1_3", resourceCulture);
            }
        }
        
        internal static string String_FirmwareRevisionMismatch1_4 {
            get {
                return ResourceManager.GetString("String_FirmwareRevisionMismatch1_4", resourceCulture);
            }
        }
        
        internal static string String_HighPressureEntered {
            get {
                return ResourceManager.GetString("String_HighPressureEntered", resourceCulture);
            }
        }
        
        internal static string String_HighPressureLeft {
            get {
                return ResourceManager.GetString("String_HighPressureLeft", resourceCulture);
            }
        }
        
        internal static string String_HighPressureStateEntered {
            get {
                return ResourceManager.GetString("String_HighPressureStateEntered", resourceCulture);
            }
        }
        
        internal static string String_HighTemperatureEntered {
            get {
                return ResourceManager.GetString("String_HighTemperatureEntered", resourceCulture);
            }
        }
        
        internal static string String_HighTemperatureLeft {
            get {
                return ResourceManager.GetString("String_HighTemperatureLeft", resourceCulture);
            }
        }
        
        internal static string String_LampOffStateEntered {
            get {
                return ResourceManager.GetString("String_LampOffStateEntered", resourceCulture);
            }
        }
        
        internal static string String_LowPressureEntered {
            get {
                return ResourceManager.GetString("String_LowPressureEntered", resourceCulture);
            }
        }
        
        internal static string String_LowPressureLeft {
            get {
                return ResourceManager.GetString("String_LowPressureLeft", resourceCulture);
            }
        }
        
        internal static string String_LowPressureStateEntered {
            get {
                return ResourceManager.GetString("String_LowPressureStateEntered", resourceCulture);
            }
        }
        
        internal static string String_LowTemperatureEntered {
            get {
                return ResourceManager.GetString("String_LowTemperatureEntered", resourceCulture);
            }
        }
        
        internal static string String_LowTemperatureLeft {
            get {
                return ResourceManager.GetString("String_LowTemperatureLeft", resourceCulture);
            }
        }
        
        internal static string String_MasterStopTime {
            get {
                return ResourceManager.GetString("String_MasterStopTime", resourceCulture);
            }
        }
        
        internal static string String_MethodDownloadFailed {
            get {
                return ResourceManager.GetString("String_MethodDownloadFailed", resourceCulture);
            }
        }
        
        internal static string String_ModuleInformation {
            get {
                return ResourceManager.GetString("String_ModuleInformation", resourceCulture);
            }
        }
        
        internal static string String_ModuleNotSupported {
            get {
                return ResourceManager.GetString("String_ModuleNotSupported", resourceCulture);
            }
        }
        
        internal static string String_NoConnectionToModule {
            get {
                return ResourceManager.GetString("String_NoConnectionToModule", resourceCulture);
            }
        }
        
        internal static string String_NoElsdFound {
            get {
                return ResourceManager.GetString("String_NoElsdFound", resourceCulture);
            }
        }
        
        internal static string String_NotificationFailed {
            get {
                return ResourceManager.GetString("String_NotificationFailed", resourceCulture);
            }
        }
        
        internal static string String_NotReadyRunStarted {
            get {
                return ResourceManager.GetString("String_NotReadyRunStarted", resourceCulture);
            }
        }
        
        internal static string String_SamplingTime {
            get {
                return ResourceManager.GetString("String_SamplingTime", resourceCulture);
            }
        }
        
        internal static string String_Stoptime {
            get {
                return ResourceManager.GetString("String_Stoptime", resourceCulture);
            }
        }
        
        internal static string String_StoptimeMode {
            get {
                return ResourceManager.GetString("String_StoptimeMode", resourceCulture);
            }
        }
        
        internal static string String_UnitBar {
            get {
                return ResourceManager.GetString("String_UnitBar", resourceCulture);
            }
        }
        
        internal static string String_UnitKPa {
            get {
                return ResourceManager.GetString("String_UnitKPa", resourceCulture);
            }
        }
        
        internal static string String_UnitPsi {
            get {
                return ResourceManager.GetString("String_UnitPsi", resourceCulture);
            }
        }
    }
}
