namespace Agilent.LCDrivers.Rid.Serializer {
    using Agilent.LCDrivers.LCBaseBO.Serializer;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SupportedRidCapabilitiesType {
        
        private bool isExternalContactsBoardSupportedField;
        
        public bool IsExternalContactsBoardSupported {
            get {
                return this.isExternalContactsBoardSupportedField;
            }
            set {
                this.isExternalContactsBoardSupportedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RidDeviceCapabilityType : Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType {
        
        private SupportedRidCapabilitiesType supportedRidCapabilitiesField;
        
        public SupportedRidCapabilitiesType SupportedRidCapabilities {
            get {
                return this.supportedRidCapabilitiesField;
            }
            set {
                this.supportedRidCapabilitiesField = value;
            }
        }
    }
}
