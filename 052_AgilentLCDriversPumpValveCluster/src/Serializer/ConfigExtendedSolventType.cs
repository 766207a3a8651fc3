namespace Agilent.LCDrivers.PumpValveCluster.Serializer {
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    
    
    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConfigExtendedSolventType {
        
        private ExtendedSolventModeEnum modeField;
        
        private bool modeFieldSpecified;
        
        private GenericSolventEnum genericModeField;
        
        private bool genericModeFieldSpecified;
        
        private ConfigExtendedSolventDescriptionType extendedSolventDescriptionField;
        
        public ExtendedSolventModeEnum Mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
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
        
        [XmlIgnoreAttribute()]
        public bool GenericModeSpecified {
            get {
                return this.genericModeFieldSpecified;
            }
            set {
                this.genericModeFieldSpecified = value;
            }
        }
        
        public ConfigExtendedSolventDescriptionType ExtendedSolventDescription {
            get {
                return this.extendedSolventDescriptionField;
            }
            set {
                this.extendedSolventDescriptionField = value;
            }
        }
    }
}
