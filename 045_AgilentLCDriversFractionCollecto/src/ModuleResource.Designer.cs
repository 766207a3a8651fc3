namespace Agilent.LCDrivers.FractionCollector.ModuleAccess {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ModuleResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ModuleResource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.LCDrivers.FractionCollector.ModuleAccess.ModuleResource", typeof(ModuleResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string FractionCollectorConfig2FW {
            get {
                return ResourceManager.GetString("FractionCollectorConfig2FW", resourceCulture);
            }
        }
        
        internal static string FractionCollectorDeviceSettings2FW {
            get {
                return ResourceManager.GetString("FractionCollectorDeviceSettings2FW", resourceCulture);
            }
        }
        
        internal static string FractionCollectorMethod2FW {
            get {
                return ResourceManager.GetString("FractionCollectorMethod2FW", resourceCulture);
            }
        }
        
        internal static string String_AtLeastOneDetectorDoesNotMatchToDeviceMethod {
            get {
                return ResourceManager.GetString("String_AtLeastOneDetectorDoesNotMatchToDeviceMethod", resourceCulture);
            }
        }
        
        internal static string String_ConfigurationChanged {
            get {
                return ResourceManager.GetString("String_ConfigurationChanged", resourceCulture);
            }
        }
        
        internal static string String_DownSlopeOfPeakDetectorHasChanged {
            get {
                return ResourceManager.GetString("String_DownSlopeOfPeakDetectorHasChanged", resourceCulture);
            }
        }
        
        internal static string String_ModeOfPeakDetectorHasChanged {
            get {
                return ResourceManager.GetString("String_ModeOfPeakDetectorHasChanged", resourceCulture);
            }
        }
        
        internal static string String_NA {
            get {
                return ResourceManager.GetString("String_NA", resourceCulture);
            }
        }
        
        internal static string String_NoValidNextPlate {
            get {
                return ResourceManager.GetString("String_NoValidNextPlate", resourceCulture);
            }
        }
        
        internal static string String_ProtocolError {
            get {
                return ResourceManager.GetString("String_ProtocolError", resourceCulture);
            }
        }
        
        internal static string String_ThresholdOfPeakDetectorHasChanged {
            get {
                return ResourceManager.GetString("String_ThresholdOfPeakDetectorHasChanged", resourceCulture);
            }
        }
        
        internal static string String_UpSlopeOfPeakDetectorHasChanged {
            get {
                return ResourceManager.GetString("String_UpSlopeOfPeakDetectorHasChanged", resourceCulture);
            }
        }
        
        internal static string String_UpperThresholdOfPeakDetectorHasChanged {
            get {
                return ResourceManager.GetString("String_UpperThresholdOfPeakDetectorHasChanged", resourceCulture);
            }
        }
    }
}
