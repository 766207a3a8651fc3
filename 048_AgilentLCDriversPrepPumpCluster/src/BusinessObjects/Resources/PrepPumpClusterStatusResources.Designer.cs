namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class PrepPumpClusterStatusResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PrepPumpClusterStatusResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Resources.PrepPumpClusterStatusResources", typeof(PrepPumpClusterStatusResources).Assembly);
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
        
        internal static string Enum_PumpPower_Init {
            get {
                return ResourceManager.GetString("Enum_PumpPower_Init", resourceCulture);
            }
        }
        
        internal static string Enum_PumpPower_Off {
            get {
                return ResourceManager.GetString("Enum_PumpPower_Off", resourceCulture);
            }
        }
        
        internal static string Enum_PumpPower_On {
            get {
                return ResourceManager.GetString("Enum_PumpPower_On", resourceCulture);
            }
        }
        
        internal static string Enum_PumpPower_StandBy {
            get {
                return ResourceManager.GetString("Enum_PumpPower_StandBy", resourceCulture);
            }
        }
        
        internal static string Enum_PurgeState_Idle {
            get {
                return ResourceManager.GetString("Enum_PurgeState_Idle", resourceCulture);
            }
        }
        
        internal static string Enum_PurgeState_Purging {
            get {
                return ResourceManager.GetString("Enum_PurgeState_Purging", resourceCulture);
            }
        }
        
        internal static string Enum_PurgeTimeState_InfinitePurging {
            get {
                return ResourceManager.GetString("Enum_PurgeTimeState_InfinitePurging", resourceCulture);
            }
        }
    }
}
