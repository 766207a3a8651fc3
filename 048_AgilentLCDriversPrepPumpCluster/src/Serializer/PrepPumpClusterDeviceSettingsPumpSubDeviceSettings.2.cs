/*
 * Wrapper around the per-pump sub-device settings. The XmlElement attribute writes each list item
 * as a repeated PumpSubDeviceSetting child.
 */
namespace Agilent.LCDrivers.PrepPumpCluster.Serializer
{
    using System.Xml.Serialization;
    using System.Collections.Generic;

    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class PrepPumpClusterDeviceSettingsPumpSubDeviceSettings 
    {
        
        /// <summary>
        /// Null until assigned. Read7 creates it, so a deserialized wrapper always has a list,
        /// possibly an empty one.
        /// </summary>
        private List<PumpSubDeviceSettingType> pumpSubDeviceSettingField;

        [XmlElement("PumpSubDeviceSetting")]
        public List<PumpSubDeviceSettingType> PumpSubDeviceSetting {
            get { return this.pumpSubDeviceSettingField; }
            set { this.pumpSubDeviceSettingField = value;}
        }
    }
}
