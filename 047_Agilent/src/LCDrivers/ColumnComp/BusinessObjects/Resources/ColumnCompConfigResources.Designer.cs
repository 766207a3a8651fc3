namespace Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources {
    using System;


    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ColumnCompConfigResources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal ColumnCompConfigResources() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources.ColumnCompConfigResources", typeof(ColumnCompConfigResources).Assembly);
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

        internal static string Enum_ValveVersionEnum_GenericValve {
            get {
                return ResourceManager.GetString("Enum_ValveVersionEnum_GenericValve", resourceCulture);
            }
        }

        internal static string Enum_ValveVersionEnum_GenericValveFormat {
            get {
                return ResourceManager.GetString("Enum_ValveVersionEnum_GenericValveFormat", resourceCulture);
            }
        }

        internal static string Enum_ValveVersionEnum_Item10Port2Positions {
            get {
                return ResourceManager.GetString("Enum_ValveVersionEnum_Item10Port2Positions", resourceCulture);
            }
        }

        internal static string Enum_ValveVersionEnum_Item10Port2Positions1200Bar {
            get {
                return ResourceManager.GetString("Enum_ValveVersionEnum_Item10Port2Positions1200Bar", resourceCulture);
            }
        }

        internal static string Enum_ValveVersionEnum_Item10Port2Positions600Bar {
            get {
                return ResourceManager.GetString("Enum_ValveVersionEnum_Item10Port2Positions600Bar", resourceCulture);
            }
        }

        internal static string Enum_ValveVersionEnum_Item10Port2PositionsBioInert600Bar {
            get {
                return ResourceManager.GetString("Enum_ValveVersionEnum_Item10Port2PositionsBioInert600Bar", resourceCulture);
            }
        }

        internal static string Enum_ValveVersionEnum_Item10Port2PositionsMicro1200Bar {
            get {
                return ResourceManager.GetString("Enum_ValveVersionEnum_Item10Port2PositionsMicro1200Bar", resourceCulture);
            }
        }

        internal static string Enum_ValveVersionEnum_Item10Port4PositionsBioInert600Bar {
            get {
                return ResourceManager.GetString("Enum_ValveVersionEnum_Item10Port4PositionsBioInert600Bar", resourceCulture);
            }
        }

        internal static string Enum_ValveVersionEnum_Item13Port12Positions200Bar {
            get {
                return ResourceManager.GetString("Enum_ValveVersionEnum_Item13Port12Positions200Bar", resourceCulture);
            }
        }

        internal static string Enum_ValveVersionEnum_Item13Port12PositionsBioInert200Bar {
            get {
                return ResourceManager.GetString("Enum_ValveVersionEnum_Item13Port12PositionsBioInert200Bar", resourceCulture);
            }
        }

        internal static string Enum_ValveVersionEnum_Item14Port6Positions1200Bar {
            get {
                return ResourceManager.GetString("Enum_ValveVersionEnum_Item14Port6Positions1200Bar", resourceCulture);
            }
        }

        internal static string Enum_ValveVersionEnum_Item14Port6Positions600Bar {
            get {
                return ResourceManager.GetString("Enum_ValveVersionEnum_Item14Port6Positions600Bar", resourceCulture);
            }
        }

        internal static string Enum_ValveVersionEnum_Item14Port6PositionsBioInert600Bar {
            get {
                return ResourceManager.GetString("Enum_ValveVersionEnum_Item14Port6PositionsBioInert600Bar", resourceCulture);
            }
        }

        internal static string Enum_ValveVersionEnum_Item6Port2Positions {
            get {
                return ResourceManager.GetString("Enum_ValveVersionEnum_Item6Port2Positions", resourceCulture);
            }
        }

        internal static string Enum_ValveVersionEnum_Item6Port2Positions1200Bar {
            get {
                return ResourceManager.GetString("Enum_ValveVersionEnum_Item6Port2Positions1200Bar", resourceCulture);
            }
        }

        internal static string Enum_ValveVersionEnum_Item6Port2Positions600Bar {
            get {
                return ResourceManager.GetString("Enum_ValveVersionEnum_Item6Port2Positions600Bar", resourceCulture);
            }
        }

        internal static string Enum_ValveVersionEnum_Item6Port2PositionsBioInert600Bar {
            get {
                return ResourceManager.GetString("Enum_ValveVersionEnum_Item6Port2PositionsBioInert600Bar", resourceCulture);
            }
        }

        internal static string Enum_ValveVersionEnum_Item6Port2PositionsMicro600Bar {
            get {
                return ResourceManager.GetString("Enum_ValveVersionEnum_Item6Port2PositionsMicro600Bar", resourceCulture);
            }
        }

        internal static string Enum_ValveVersionEnum_Item8Port2Positions1200Bar {
            get {
                return ResourceManager.GetString("Enum_ValveVersionEnum_Item8Port2Positions1200Bar", resourceCulture);
            }
        }

        internal static string Enum_ValveVersionEnum_Item8Port2Positions600Bar {
            get {
                return ResourceManager.GetString("Enum_ValveVersionEnum_Item8Port2Positions600Bar", resourceCulture);
            }
        }

        internal static string Enum_ValveVersionEnum_Item9Port8Positions {
            get {
                return ResourceManager.GetString("Enum_ValveVersionEnum_Item9Port8Positions", resourceCulture);
            }
        }

        internal static string Enum_ValveVersionEnum_Item9Port8Positions1200Bar {
            get {
                return ResourceManager.GetString("Enum_ValveVersionEnum_Item9Port8Positions1200Bar", resourceCulture);
            }
        }

        internal static string Enum_ValveVersionEnum_Item9Port8Positions400Bar {
            get {
                return ResourceManager.GetString("Enum_ValveVersionEnum_Item9Port8Positions400Bar", resourceCulture);
            }
        }

        internal static string Enum_ValveVersionEnum_Item9Port8Positions600Bar {
            get {
                return ResourceManager.GetString("Enum_ValveVersionEnum_Item9Port8Positions600Bar", resourceCulture);
            }
        }

        internal static string Enum_ValveVersionEnum_Item9Port8PositionsBioInert600Bar {
            get {
                return ResourceManager.GetString("Enum_ValveVersionEnum_Item9Port8PositionsBioInert600Bar", resourceCulture);
            }
        }

        internal static string Validation_ErrorPortsEntryLimit {
            get {
                return ResourceManager.GetString("Validation_ErrorPortsEntryLimit", resourceCulture);
            }
        }

        internal static string Validation_ErrorPositionsEntryLimit {
            get {
                return ResourceManager.GetString("Validation_ErrorPositionsEntryLimit", resourceCulture);
            }
        }

        internal static string Validation_ErrorPressureEntryLimit {
            get {
                return ResourceManager.GetString("Validation_ErrorPressureEntryLimit", resourceCulture);
            }
        }

        internal static string Validation_ErrorValveVersion {
            get {
                return ResourceManager.GetString("Validation_ErrorValveVersion", resourceCulture);
            }
        }
    }
}
