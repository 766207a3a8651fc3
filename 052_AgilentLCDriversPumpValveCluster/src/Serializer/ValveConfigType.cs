namespace Agilent.LCDrivers.PumpValveCluster.Serializer {
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    
    
    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ValveConfigType : Agilent.LCDrivers.LCBaseBO.Serializer.SubConfigBaseType {
        
        private int valveIndexField;
        
        private string nameField;
        
        private string headIdField;
        
        public int ValveIndex {
            get {
                return this.valveIndexField;
            }
            set {
                this.valveIndexField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string HeadId {
            get {
                return this.headIdField;
            }
            set {
                this.headIdField = value;
            }
        }
    }
}
