namespace Agilent.LCDrivers.Dashboard.Rid.Properties {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.LCDrivers.Dashboard.Rid.Properties.Resources", typeof(Resources).Assembly);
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

        internal static string ClosePurgeValve {
            get {
                return ResourceManager.GetString("ClosePurgeValve", resourceCulture);
            }
        }
        
        internal static string ClosePurgeValveText1 {
            get {
                return ResourceManager.GetString("ClosePurgeValveText1", resourceCulture);
            }
        }
        
        internal static string DiodeBalance {
            get {
                return ResourceManager.GetString("DiodeBalance", resourceCulture);
            }
        }
        
        internal static string HeaterOff {
            get {
                return ResourceManager.GetString("HeaterOff", resourceCulture);
            }
        }
        
        internal static string HeaterOn {
            get {
                return ResourceManager.GetString("HeaterOn", resourceCulture);
            }
        }
        
        internal static string OpenPurgeValve {
            get {
                return ResourceManager.GetString("OpenPurgeValve", resourceCulture);
            }
        }
        
        internal static string OpenPurgeValveText {
            get {
                return ResourceManager.GetString("OpenPurgeValveText", resourceCulture);
            }
        }
        
        internal static string OpticalUnitTemperature {
            get {
                return ResourceManager.GetString("OpticalUnitTemperature", resourceCulture);
            }
        }
        
        internal static string Polarity {
            get {
                return ResourceManager.GetString("Polarity", resourceCulture);
            }
        }
        
        internal static string Purge {
            get {
                return ResourceManager.GetString("Purge", resourceCulture);
            }
        }
        
        internal static string PurgeValveClosed {
            get {
                return ResourceManager.GetString("PurgeValveClosed", resourceCulture);
            }
        }
        
        internal static string PurgeValveOpen {
            get {
                return ResourceManager.GetString("PurgeValveOpen", resourceCulture);
            }
        }
        
        internal static string Recycling {
            get {
                return ResourceManager.GetString("Recycling", resourceCulture);
            }
        }
        
        internal static string RecyclingOff {
            get {
                return ResourceManager.GetString("RecyclingOff", resourceCulture);
            }
        }
        
        internal static string RecyclingOn {
            get {
                return ResourceManager.GetString("RecyclingOn", resourceCulture);
            }
        }

        internal static string resOff {
            get {
                return ResourceManager.GetString("resOff", resourceCulture);
            }
        }
        
        internal static string RISignal {
            get {
                return ResourceManager.GetString("RISignal", resourceCulture);
            }
        }
        
        internal static string SwitchRecyclingName {
            get {
                return ResourceManager.GetString("SwitchRecyclingName", resourceCulture);
            }
        }
        
        internal static string SwitchRecyclingOffText {
            get {
                return ResourceManager.GetString("SwitchRecyclingOffText", resourceCulture);
            }
        }
        
        internal static string SwitchRecyclingOnText {
            get {
                return ResourceManager.GetString("SwitchRecyclingOnText", resourceCulture);
            }
        }
        
        internal static string WaitAfterPurge {
            get {
                return ResourceManager.GetString("WaitAfterPurge", resourceCulture);
            }
        }
    }
}
