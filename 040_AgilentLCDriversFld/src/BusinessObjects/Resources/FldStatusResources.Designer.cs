namespace Agilent.LCDrivers.Fld.BusinessObjects.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class FldStatusResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FldStatusResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.LCDrivers.Fld.BusinessObjects.Resources.FldStatusResources", typeof(FldStatusResources).Assembly);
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
        
        internal static string String_DeviceFullName {
            get {
                return ResourceManager.GetString("String_DeviceFullName", resourceCulture);
            }
        }
        
        internal static string String_Fld {
            get {
                return ResourceManager.GetString("String_Fld", resourceCulture);
            }
        }
        
        internal static string String_SignalA {
            get {
                return ResourceManager.GetString("String_SignalA", resourceCulture);
            }
        }
        
        internal static string String_SignalB {
            get {
                return ResourceManager.GetString("String_SignalB", resourceCulture);
            }
        }
        
        internal static string String_SignalC {
            get {
                return ResourceManager.GetString("String_SignalC", resourceCulture);
            }
        }
        
        internal static string String_SignalD {
            get {
                return ResourceManager.GetString("String_SignalD", resourceCulture);
            }
        }
        
        internal static string String_SignalE {
            get {
                return ResourceManager.GetString("String_SignalE", resourceCulture);
            }
        }
        
        internal static string String_SignalF {
            get {
                return ResourceManager.GetString("String_SignalF", resourceCulture);
            }
        }
        
        internal static string String_SignalG {
            get {
                return ResourceManager.GetString("String_SignalG", resourceCulture);
            }
        }
        
        internal static string String_SignalH {
            get {
                return ResourceManager.GetString("String_SignalH", resourceCulture);
            }
        }
        
        internal static string String_UnitmAU {
            get {
                return ResourceManager.GetString("String_UnitmAU", resourceCulture);
            }
        }
        internal static string Enum_FldLampState_LampState_WarmUp {
            get {
                return ResourceManager.GetString("Enum_FldLampState_LampState_WarmUp", resourceCulture);
            }
        }
        internal static string Enum_FldLampState_LampState_On {
            get {
                return ResourceManager.GetString("Enum_FldLampState_LampState_On", resourceCulture);
            }
        }
        internal static string Enum_FldLampState_LampState_Off {
            get {
                return ResourceManager.GetString("Enum_FldLampState_LampState_Off", resourceCulture);
            }
        }
        internal static string Enum_FldLampState_LampState_Ignition {
            get {
                return ResourceManager.GetString("Enum_FldLampState_LampState_Ignition", resourceCulture);
            }
        }
    }
}
