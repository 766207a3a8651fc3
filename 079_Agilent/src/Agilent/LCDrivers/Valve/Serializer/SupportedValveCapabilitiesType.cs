namespace Agilent.LCDrivers.Valve.Serializer {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SupportedValveCapabilitiesType {
        
        private DeviceTypeEnum deviceTypeField;
        
        private bool isExchangableValveHeadSuppportedField;
        
        private int numberOfPositionsField;
        
        private int numberOfPortsField;
        
        private System.Collections.Generic.List<string> positionNameField;
        
        private bool isPressureClusterPartnerSupportedField;
        
        /// <remarks/>
        public DeviceTypeEnum DeviceType {
            get {
                return this.deviceTypeField;
            }
            set {
                this.deviceTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool IsExchangableValveHeadSuppported {
            get {
                return this.isExchangableValveHeadSuppportedField;
            }
            set {
                this.isExchangableValveHeadSuppportedField = value;
            }
        }
        
        /// <remarks/>
        public int NumberOfPositions {
            get {
                return this.numberOfPositionsField;
            }
            set {
                this.numberOfPositionsField = value;
            }
        }
        
        /// <remarks/>
        public int NumberOfPorts {
            get {
                return this.numberOfPortsField;
            }
            set {
                this.numberOfPortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PositionName")]
        public System.Collections.Generic.List<string> PositionName {
            get {
                return this.positionNameField;
            }
            set {
                this.positionNameField = value;
            }
        }
        
        /// <remarks/>
        public bool IsPressureClusterPartnerSupported {
            get {
                return this.isPressureClusterPartnerSupportedField;
            }
            set {
                this.isPressureClusterPartnerSupportedField = value;
            }
        }
    }
}
