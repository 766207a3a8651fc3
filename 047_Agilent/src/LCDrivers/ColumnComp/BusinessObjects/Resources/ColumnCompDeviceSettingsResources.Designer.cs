namespace Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources {
    using System;


    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ColumnCompDeviceSettingsResources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal ColumnCompDeviceSettingsResources() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources.ColumnCompDeviceSettingsResources", typeof(ColumnCompDeviceSettingsResources).Assembly);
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

        internal static string String_PressureClusterUseSelected {
            get {
                return ResourceManager.GetString("String_PressureClusterUseSelected", resourceCulture);
            }
        }

        internal static string Validation_ClusterModeNotAllowedNoPartners {
            get {
                return ResourceManager.GetString("Validation_ClusterModeNotAllowedNoPartners", resourceCulture);
            }
        }
    }
}
