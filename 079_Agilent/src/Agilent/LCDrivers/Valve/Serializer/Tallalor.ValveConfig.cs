using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Agilent.LCDrivers.Valve.Serializer {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ValveConfig : Agilent.LCDrivers.LCBaseBO.Serializer.LCConfigBaseType {
        
        private ValveVersionEnum columnValveVersionField;
        
        private bool columnValveVersionFieldSpecified;
        
        private int genericValve_NumPositionsField;
        
        private bool genericValve_NumPositionsFieldSpecified;
        
        private int genericValve_NumPortsField;
        
        private bool genericValve_NumPortsFieldSpecified;
        
        private double genericValve_MaxPressureField;
        
        private bool genericValve_MaxPressureFieldSpecified;
        
        public ValveVersionEnum ColumnValveVersion {
            get {
                return this.columnValveVersionField;
            }
            set {
                this.columnValveVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ColumnValveVersionSpecified {
            get {
                return this.columnValveVersionFieldSpecified;
            }
            set {
                this.columnValveVersionFieldSpecified = value;
            }
        }
        
        public int GenericValve_NumPositions {
            get {
                return this.genericValve_NumPositionsField;
            }
            set {
                this.genericValve_NumPositionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenericValve_NumPositionsSpecified {
            get {
                return this.genericValve_NumPositionsFieldSpecified;
            }
            set {
                this.genericValve_NumPositionsFieldSpecified = value;
            }
        }
        
        public int GenericValve_NumPorts {
            get {
                return this.genericValve_NumPortsField;
            }
            set {
                this.genericValve_NumPortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenericValve_NumPortsSpecified {
            get {
                return this.genericValve_NumPortsFieldSpecified;
            }
            set {
                this.genericValve_NumPortsFieldSpecified = value;
            }
        }
        
        public double GenericValve_MaxPressure {
            get {
                return this.genericValve_MaxPressureField;
            }
            set {
                this.genericValve_MaxPressureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenericValve_MaxPressureSpecified {
            get {
                return this.genericValve_MaxPressureFieldSpecified;
            }
            set {
                this.genericValve_MaxPressureFieldSpecified = value;
            }
        }
    }
}
