namespace Agilent.LCDrivers.FlexCube.Serializer
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class LCValveDescriptions {
        
        private System.Collections.Generic.List<LCValveDescriptionBaseType> valveDefinitionsField;
        
        private string schemaVersionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ValveDefinitions")]
        public System.Collections.Generic.List<LCValveDescriptionBaseType> ValveDefinitions {
            get {
                return this.valveDefinitionsField;
            }
            set {
                this.valveDefinitionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string schemaVersion {
            get {
                return this.schemaVersionField;
            }
            set {
                this.schemaVersionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class LCValveDescriptionBaseType {

        private string headerField;
        
        private LCValveBaseEnum baseEnumField;
        
        private double maxPressureField;
        
        private int portsField;
        
        private int positionsField;
        
        private string chemicalsTypeField;

        private string defaultIconStringResourceField;

        private System.Collections.Generic.List<string> defaultPositionStringResourceField;
        
        /// <remarks/>
        public string Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        /// <remarks/>
        public LCValveBaseEnum BaseEnum {
            get {
                return this.baseEnumField;
            }
            set {
                this.baseEnumField = value;
            }
        }
        
        /// <remarks/>
        public double MaxPressure {
            get {
                return this.maxPressureField;
            }
            set {
                this.maxPressureField = value;
            }
        }

        /// <remarks/>
        public int Ports {
            get {
                return this.portsField;
            }
            set {
                this.portsField = value;
            }
        }

        /// <remarks/>
        public int Positions {
            get {
                return this.positionsField;
            }
            set {
                this.positionsField = value;
            }
        }

        /// <remarks/>
        public string ChemicalsType {
            get {
                return this.chemicalsTypeField;
            }
            set {
                this.chemicalsTypeField = value;
            }
        }

        /// <remarks/>
        public string DefaultIconStringResource {
            get {
                return this.defaultIconStringResourceField;
            }
            set {
                this.defaultIconStringResourceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DefaultPositionStringResource")]
        public System.Collections.Generic.List<string> DefaultPositionStringResource {
            get {
                return this.defaultPositionStringResourceField;
            }
            set {
                this.defaultPositionStringResourceField = value;
            }
        }
    }
}
