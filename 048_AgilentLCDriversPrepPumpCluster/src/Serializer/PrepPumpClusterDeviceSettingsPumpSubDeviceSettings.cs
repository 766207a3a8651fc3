using System;
using System.Xml.Serialization;
using System.Collections.Generic;
namespace Agilent.LCDrivers.PrepPumpCluster.Serializer
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PrepPumpClusterDeviceSettingsPumpSubDeviceSettings {
        
        private System.Collections.Generic.List<PumpSubDeviceSettingType> pumpSubDeviceSettingField;
        
        [System.Xml.Serialization.XmlElementAttribute("PumpSubDeviceSetting")]
        public System.Collections.Generic.List<PumpSubDeviceSettingType> PumpSubDeviceSetting {
            get {
                return this.pumpSubDeviceSettingField;
            }
            set {
                this.pumpSubDeviceSettingField = value;
            }
        }
    }
}
