namespace Agilent.LCDrivers.UID.Serializer {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class UIDStatus : Agilent.LCDrivers.LCBaseBO.Serializer.LCStatusBaseType {
        
        private bool analogOutTestSignalEnabledField;
        
        private UIDStatusExtContactStates extContactStatesField;

        private AnalogInStatusType analogInStatusField;
        
        private VoltageOutPortsStatusType voltageOutPortsStatusField;
        
        private string gPIORemoteLockingPartnerField;
        
        private string voltageOutRemoteLockingPartnerField;
        
        private string eRIModeField;
        
        public bool AnalogOutTestSignalEnabled {
            get { return this.analogOutTestSignalEnabledField; }
            set { this.analogOutTestSignalEnabledField = value; }
        }
        
        public UIDStatusExtContactStates ExtContactStates {
            get { return this.extContactStatesField; }
            set { this.extContactStatesField = value; }
        }

        public AnalogInStatusType AnalogInStatus {
            get { return this.analogInStatusField; }
            set { this.analogInStatusField = value; }
        }
        
        public VoltageOutPortsStatusType VoltageOutPortsStatus {
            get { return this.voltageOutPortsStatusField; }
            set { this.voltageOutPortsStatusField = value; }
        }
        
        public string GPIORemoteLockingPartner {
            get { return this.gPIORemoteLockingPartnerField; }
            set { this.gPIORemoteLockingPartnerField = value; }
        }
        
        public string VoltageOutRemoteLockingPartner {
            get { return this.voltageOutRemoteLockingPartnerField; }
            set { this.voltageOutRemoteLockingPartnerField = value; }
        }
        
        public string ERIMode {
            get { return this.eRIModeField; }
            set { this.eRIModeField = value; }
        }
    }
}
