namespace Agilent.LCDrivers.PumpValveCluster.Serializer {
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    
    
    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ChannelConfigType {
        
        private int pumpChannelField;
        
        private int internalSSVPositionField;
        
        private int valveConfigIndexField;
        
        public int PumpChannel {
            get {
                return this.pumpChannelField;
            }
            set {
                this.pumpChannelField = value;
            }
        }
        
        public int InternalSSVPosition {
            get {
                return this.internalSSVPositionField;
            }
            set {
                this.internalSSVPositionField = value;
            }
        }
        
        public int ValveConfigIndex {
            get {
                return this.valveConfigIndexField;
            }
            set {
                this.valveConfigIndexField = value;
            }
        }
    }
}
