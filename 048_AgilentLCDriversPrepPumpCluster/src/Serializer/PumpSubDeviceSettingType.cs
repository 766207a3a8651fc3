using System;
using System.Xml.Serialization;
namespace Agilent.LCDrivers.PrepPumpCluster.Serializer
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PumpSubDeviceSettingType {
        
        private int pumpChannelField;
        
        private SealWashType sealWashField;
        
        public int PumpChannel {
            get {
                return this.pumpChannelField;
            }
            set {
                this.pumpChannelField = value;
            }
        }
        
        public SealWashType SealWash {
            get {
                return this.sealWashField;
            }
            set {
                this.sealWashField = value;
            }
        }
    }
}
