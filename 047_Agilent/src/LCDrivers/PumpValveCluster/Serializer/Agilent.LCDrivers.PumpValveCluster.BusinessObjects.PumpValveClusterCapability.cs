#pragma warning disable 1591

namespace Agilent.LCDrivers.PumpValveCluster.Serializer {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Xml;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class SupportedClusterCapabilitiesType {
        
        private System.Collections.Generic.List<string> possiblePumpTypesField;
        
        private System.Collections.Generic.List<PossibleValveType> possibleValveTypesField;
        
        private int maxNumberOfValvesField;
        
        [System.Xml.Serialization.XmlElementAttribute("PossiblePumpTypes")]
        public System.Collections.Generic.List<string> PossiblePumpTypes {
            get {
                return this.possiblePumpTypesField;
            }
            set {
                this.possiblePumpTypesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PossibleValveTypes")]
        public System.Collections.Generic.List<PossibleValveType> PossibleValveTypes {
            get {
                return this.possibleValveTypesField;
            }
            set {
                this.possibleValveTypesField = value;
            }
        }
        
        public int MaxNumberOfValves {
            get {
                return this.maxNumberOfValvesField;
            }
            set {
                this.maxNumberOfValvesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class PumpValveClusterCapabilityType : Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType {
        
        private SupportedClusterCapabilitiesType supportedClusterCapabilitiesField;
        
        public SupportedClusterCapabilitiesType SupportedClusterCapabilities {
            get {
                return this.supportedClusterCapabilitiesField;
            }
            set {
                this.supportedClusterCapabilitiesField = value;
            }
        }
    }
}

#pragma warning restore 1591
