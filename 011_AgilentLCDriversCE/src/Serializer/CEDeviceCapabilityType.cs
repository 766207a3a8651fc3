/*
 * Serializable CE device capability type that adds one SupportedCECapabilities element to the LC
 * base capability type. The element's type has no members, so it can only mark whether CE
 * capabilities are present.
 */
namespace Agilent.LCDrivers.CE.Serializer {


    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SupportedCECapabilitiesType {
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CEDeviceCapabilityType : Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType {

        private SupportedCECapabilitiesType supportedCECapabilitiesField;

        /// <summary>
        /// A plain field accessor with no checks. It stays null until it is set.
        /// </summary>
        public SupportedCECapabilitiesType SupportedCECapabilities {
            get {
                return this.supportedCECapabilitiesField;
            }
            set {
                this.supportedCECapabilitiesField = value;
            }
        }
    }
}
