namespace Agilent.LCDrivers.PumpValveCluster.Serializer {
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    
    
    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConfigThermalExpansionType {
        
        private float fROField;
        
        private int fDELField;
        
        private int fDRField;
        
        public float FRO {
            get {
                return this.fROField;
            }
            set {
                this.fROField = value;
            }
        }
        
        public int FDEL {
            get {
                return this.fDELField;
            }
            set {
                this.fDELField = value;
            }
        }
        
        public int FDR {
            get {
                return this.fDRField;
            }
            set {
                this.fDRField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConfigSolventTypeType {
        
        private int solventTypeIDField;
        
        private string solventNameField;
        
        private List<int> compressValuesField;
        
        private ConfigThermalExpansionType thermalExpansionField;
        
        public int SolventTypeID {
            get {
                return this.solventTypeIDField;
            }
            set {
                this.solventTypeIDField = value;
            }
        }
        
        public string SolventName {
            get {
                return this.solventNameField;
            }
            set {
                this.solventNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CompressValues")]
        public List<int> CompressValues {
            get {
                return this.compressValuesField;
            }
            set {
                this.compressValuesField = value;
            }
        }
        
        public ConfigThermalExpansionType ThermalExpansion {
            get {
                return this.thermalExpansionField;
            }
            set {
                this.thermalExpansionField = value;
            }
        }
    }
}
