namespace Agilent.LCDrivers.Rid.Serializer {
    using System.Xml.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.Xml;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RidCommand_SwitchRecyclingValveType : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private bool switchOnField;
        
        private double recycleTimeField;
        
        private bool recycleTimeFieldSpecified;
        
        public bool SwitchOn {
            get {
                return this.switchOnField;
            }
            set {
                this.switchOnField = value;
            }
        }
        
        public double RecycleTime {
            get {
                return this.recycleTimeField;
            }
            set {
                this.recycleTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RecycleTimeSpecified {
            get {
                return this.recycleTimeFieldSpecified;
            }
            set {
                this.recycleTimeFieldSpecified = value;
            }
        }
    }
}
