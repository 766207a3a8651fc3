namespace Agilent.LCDrivers.PumpValveCluster.Serializer {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    
    
    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    [XmlTypeAttribute(AnonymousType=true)]
    public class PumpValveClusterConfig : Agilent.LCDrivers.LCBaseBO.Serializer.LCConfigBaseType {
        
        private PumpConfigType pumpConfigField;
        
        private List<ValveConfigType> valveConfigsField;
        
        private List<ChannelConfigType> channelConfigsField;
        
        private List<SolventConfigurationType> solventConfigsField;
        
        public PumpConfigType PumpConfig {
            get {
                return this.pumpConfigField;
            }
            set {
                this.pumpConfigField = value;
            }
        }

        public PumpValveClusterConfig() : base() {
        }
        
        [XmlElement("ValveConfigs")]
        public List<ValveConfigType> ValveConfigs {
            get {
                return this.valveConfigsField;
            }
            set {
                this.valveConfigsField = value;
            }
        }
        
        [XmlElement("ChannelConfigs")]
        public List<ChannelConfigType> ChannelConfigs {
            get {
                return this.channelConfigsField;
            }
            set {
                this.channelConfigsField = value;
            }
        }
        
        [XmlElement("SolventConfigs")]
        public List<SolventConfigurationType> SolventConfigs {
            get {
                return this.solventConfigsField;
            }
            set {
                this.solventConfigsField = value;
            }
        }
    }
}
