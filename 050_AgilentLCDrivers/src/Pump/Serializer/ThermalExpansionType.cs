namespace Agilent.LCDrivers.Pump.Serializer {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ThermalExpansionType {
        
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
}
