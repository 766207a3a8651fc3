namespace Agilent.LCDrivers.Pump.Serializer {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExtendedSolventType {
        
        private ExtendedSolventModeEnum modeField;
        
        private bool modeFieldSpecified;
        
        private GenericSolventEnum genericModeField;
        
        private bool genericModeFieldSpecified;
        
        private ExtendedSolventTypeSolventDescription solventDescriptionField;
        
        public ExtendedSolventModeEnum Mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModeSpecified {
            get {
                return this.modeFieldSpecified;
            }
            set {
                this.modeFieldSpecified = value;
            }
        }
        
        public GenericSolventEnum GenericMode {
            get {
                return this.genericModeField;
            }
            set {
                this.genericModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenericModeSpecified {
            get {
                return this.genericModeFieldSpecified;
            }
            set {
                this.genericModeFieldSpecified = value;
            }
        }
        
        public ExtendedSolventTypeSolventDescription SolventDescription {
            get {
                return this.solventDescriptionField;
            }
            set {
                this.solventDescriptionField = value;
            }
        }
    }
}
