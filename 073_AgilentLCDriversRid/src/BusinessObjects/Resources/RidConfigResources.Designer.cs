namespace Agilent.LCDrivers.Rid.BusinessObjects.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class RidConfigResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal RidConfigResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.LCDrivers.Rid.BusinessObjects.Resources.RidConfigResources", typeof(RidConfigResources).Assembly);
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
        
        internal static string AuditTrail_AddedConfigParameter {
            get {
                return ResourceManager.GetString("AuditTrail_AddedConfigParameter", resourceCulture);
            }
        }
        
        internal static string AuditTrail_ChangedConfigParameter {
            get {
                return ResourceManager.GetString("AuditTrail_ChangedConfigParameter", resourceCulture);
            }
        }
        
        internal static string AuditTrail_DeletedConfigParameter {
            get {
                return ResourceManager.GetString("AuditTrail_DeletedConfigParameter", resourceCulture);
            }
        }
        
        internal static string Enum_ConnectionTypeEnum_ConnectionType_Hostname {
            get {
                return ResourceManager.GetString("Enum_ConnectionTypeEnum_ConnectionType_Hostname", resourceCulture);
            }
        }
        
        internal static string Enum_ConnectionTypeEnum_ConnectionType_IPAddress {
            get {
                return ResourceManager.GetString("Enum_ConnectionTypeEnum_ConnectionType_IPAddress", resourceCulture);
            }
        }
        
        internal static string Property_ConnectionInfo {
            get {
                return ResourceManager.GetString("Property_ConnectionInfo", resourceCulture);
            }
        }
        
        internal static string Property_ConnectionInfo_Address {
            get {
                return ResourceManager.GetString("Property_ConnectionInfo_Address", resourceCulture);
            }
        }
        
        internal static string Property_ConnectionInfo_ConnectionType {
            get {
                return ResourceManager.GetString("Property_ConnectionInfo_ConnectionType", resourceCulture);
            }
        }
        
        internal static string Property_ConnectionInfo_Hostname {
            get {
                return ResourceManager.GetString("Property_ConnectionInfo_Hostname", resourceCulture);
            }
        }
        
        internal static string Property_ConnectionInfo_IPAddress {
            get {
                return ResourceManager.GetString("Property_ConnectionInfo_IPAddress", resourceCulture);
            }
        }
        
        internal static string Property_DisplayName {
            get {
                return ResourceManager.GetString("Property_DisplayName", resourceCulture);
            }
        }
        
        internal static string Property_FirmwareRevision {
            get {
                return ResourceManager.GetString("Property_FirmwareRevision", resourceCulture);
            }
        }
        
        internal static string Property_FirmwareRevisionOfHostedModule {
            get {
                return ResourceManager.GetString("Property_FirmwareRevisionOfHostedModule", resourceCulture);
            }
        }
        
        internal static string Property_IsExternalContactsBoardInstalled {
            get {
                return ResourceManager.GetString("Property_IsExternalContactsBoardInstalled", resourceCulture);
            }
        }
        
        internal static string Property_ModuleDisplayType {
            get {
                return ResourceManager.GetString("Property_ModuleDisplayType", resourceCulture);
            }
        }
        
        internal static string Property_ModuleType {
            get {
                return ResourceManager.GetString("Property_ModuleType", resourceCulture);
            }
        }
        
        internal static string Property_SerialNumber {
            get {
                return ResourceManager.GetString("Property_SerialNumber", resourceCulture);
            }
        }
        
        internal static string String_Diode1 {
            get {
                return ResourceManager.GetString("String_Diode1", resourceCulture);
            }
        }
        
        internal static string String_Diode2 {
            get {
                return ResourceManager.GetString("String_Diode2", resourceCulture);
            }
        }
        
        internal static string String_DiodeBalanceRatio {
            get {
                return ResourceManager.GetString("String_DiodeBalanceRatio", resourceCulture);
            }
        }
        
        internal static string String_OpticalUnitTemperature {
            get {
                return ResourceManager.GetString("String_OpticalUnitTemperature", resourceCulture);
            }
        }
        
        internal static string String_Polarity {
            get {
                return ResourceManager.GetString("String_Polarity", resourceCulture);
            }
        }
        
        internal static string String_Rid {
            get {
                return ResourceManager.GetString("String_Rid", resourceCulture);
            }
        }
        
        internal static string String_RISignal {
            get {
                return ResourceManager.GetString("String_RISignal", resourceCulture);
            }
        }
        
        internal static string String_UnitCelsius {
            get {
                return ResourceManager.GetString("String_UnitCelsius", resourceCulture);
            }
        }
        
        internal static string String_UnitCounts {
            get {
                return ResourceManager.GetString("String_UnitCounts", resourceCulture);
            }
        }
        
        internal static string String_UnitNone {
            get {
                return ResourceManager.GetString("String_UnitNone", resourceCulture);
            }
        }
        
        internal static string String_UnitnRIU {
            get {
                return ResourceManager.GetString("String_UnitnRIU", resourceCulture);
            }
        }
    }
}
