namespace Agilent.LCDrivers.UID.Serializer {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ChangeAdvancedExternalContacts : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum contactField;
        
        private AdvancedExtContactsModeEnum advancedContactStateField;
        
        public Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum Contact {
            get { return this.contactField; }
            set { this.contactField = value; }
        }
        
        public AdvancedExtContactsModeEnum AdvancedContactState {
            get { return this.advancedContactStateField; }
            set { this.advancedContactStateField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GeneratePulseOnExtContactType : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum contactField;
        
        private double durationField;
        
        public Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum Contact {
            get { return this.contactField; }
            set { this.contactField = value; }
        }
        
        public double Duration {
            get { return this.durationField; }
            set { this.durationField = value; }
        }
    }
}
