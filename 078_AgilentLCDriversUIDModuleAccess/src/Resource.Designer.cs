namespace Agilent.LCDrivers.UID.ModuleAccess {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.LCDrivers.UID.ModuleAccess.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string String_ConfigurationChanged {
            get {
                return ResourceManager.GetString("String_ConfigurationChanged", resourceCulture);
            }
        }
        
        internal static string String_MethodDownloadFailed_AnalogInSource_MaxValue {
            get {
                return ResourceManager.GetString("String_MethodDownloadFailed_AnalogInSource_MaxValue", resourceCulture);
            }
        }
        
        internal static string String_MethodDownloadFailed_AnalogInSource_MinValue {
            get {
                return ResourceManager.GetString("String_MethodDownloadFailed_AnalogInSource_MinValue", resourceCulture);
            }
        }
        
        internal static string String_MethodDownloadFailed_AnalogOutSource_MaxValue {
            get {
                return ResourceManager.GetString("String_MethodDownloadFailed_AnalogOutSource_MaxValue", resourceCulture);
            }
        }
        
        internal static string String_MethodDownloadFailed_AnalogOutSource_MinValue {
            get {
                return ResourceManager.GetString("String_MethodDownloadFailed_AnalogOutSource_MinValue", resourceCulture);
            }
        }
        
        internal static string String_MethodDownloadFailed_Peakwidth {
            get {
                return ResourceManager.GetString("String_MethodDownloadFailed_Peakwidth", resourceCulture);
            }
        }
        
        internal static string String_ProtocolError {
            get {
                return ResourceManager.GetString("String_ProtocolError", resourceCulture);
            }
        }
        
        internal static string UIDConfig2FW {
            get {
                return ResourceManager.GetString("UIDConfig2FW", resourceCulture);
            }
        }
        
        internal static string UIDDeviceSettings2FW {
            get {
                return ResourceManager.GetString("UIDDeviceSettings2FW", resourceCulture);
            }
        }
        
        internal static string UIDMethod2FW {
            get {
                return ResourceManager.GetString("UIDMethod2FW", resourceCulture);
            }
        }
    }
}
