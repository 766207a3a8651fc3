namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class DriverResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal DriverResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Agilent.LCDrivers.RapidControl.ColumnCompCluster.Resources.DriverResources", typeof(DriverResources).Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to black.
        /// </summary>
        internal static string Enum_ColorInColumnCompEnum_black {
            get {
                return ResourceManager.GetString("Enum_ColorInColumnCompEnum_black", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to blue.
        /// </summary>
        internal static string Enum_ColorInColumnCompEnum_blue {
            get {
                return ResourceManager.GetString("Enum_ColorInColumnCompEnum_blue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to gray.
        /// </summary>
        internal static string Enum_ColorInColumnCompEnum_gray {
            get {
                return ResourceManager.GetString("Enum_ColorInColumnCompEnum_gray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to green.
        /// </summary>
        internal static string Enum_ColorInColumnCompEnum_green {
            get {
                return ResourceManager.GetString("Enum_ColorInColumnCompEnum_green", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to light blue.
        /// </summary>
        internal static string Enum_ColorInColumnCompEnum_lightblue {
            get {
                return ResourceManager.GetString("Enum_ColorInColumnCompEnum_lightblue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to red.
        /// </summary>
        internal static string Enum_ColorInColumnCompEnum_red {
            get {
                return ResourceManager.GetString("Enum_ColorInColumnCompEnum_red", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to white.
        /// </summary>
        internal static string Enum_ColorInColumnCompEnum_white {
            get {
                return ResourceManager.GetString("Enum_ColorInColumnCompEnum_white", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to yellow.
        /// </summary>
        internal static string Enum_ColorInColumnCompEnum_yellow {
            get {
                return ResourceManager.GetString("Enum_ColorInColumnCompEnum_yellow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inlet.
        /// </summary>
        internal static string Inlet {
            get {
                return ResourceManager.GetString("Inlet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outlet.
        /// </summary>
        internal static string Outlet {
            get {
                return ResourceManager.GetString("Outlet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Switches the thermostats of all column compartments of the cluster off.
        /// </summary>
        internal static string String_Item_SwitchAllThermostatOffDescription {
            get {
                return ResourceManager.GetString("String_Item_SwitchAllThermostatOffDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All thermostats off.
        /// </summary>
        internal static string String_Item_SwitchAllThermostatOffName {
            get {
                return ResourceManager.GetString("String_Item_SwitchAllThermostatOffName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Switches the thermostats of all column compartments of the cluster on.
        /// </summary>
        internal static string String_Item_SwitchAllThermostatOnDescription {
            get {
                return ResourceManager.GetString("String_Item_SwitchAllThermostatOnDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All thermostats on.
        /// </summary>
        internal static string String_Item_SwitchAllThermostatOnName {
            get {
                return ResourceManager.GetString("String_Item_SwitchAllThermostatOnName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Switches the thermostats on or off.
        /// </summary>
        internal static string String_Item_ThermoststatContainerDescription {
            get {
                return ResourceManager.GetString("String_Item_ThermoststatContainerDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thermostats.
        /// </summary>
        internal static string String_Item_ThermoststatContainerName {
            get {
                return ResourceManager.GetString("String_Item_ThermoststatContainerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No valve installed.
        /// </summary>
        internal static string String_NoValveInstalled {
            get {
                return ResourceManager.GetString("String_NoValveInstalled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column compartment cluster: sub-modules.
        /// </summary>
        internal static string String_PostAutoConfigDialogTitle {
            get {
                return ResourceManager.GetString("String_PostAutoConfigDialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thermostats.
        /// </summary>
        internal static string String_Thermostat {
            get {
                return ResourceManager.GetString("String_Thermostat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turn on the thermostats at power on.
        /// </summary>
        internal static string String_TurnOnThermostat {
            get {
                return ResourceManager.GetString("String_TurnOnThermostat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown valve.
        /// </summary>
        internal static string String_UnknownValve {
            get {
                return ResourceManager.GetString("String_UnknownValve", resourceCulture);
            }
        }
    }
}
