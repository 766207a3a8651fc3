/*
 * The two pump power states. Off is the zero value, so it is the default for an unset PumpPower.
 */
namespace Agilent.LCDrivers.PrepPumpCluster.Serializer
{
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute()]
    public enum DeviceSettingsPumpPowerEnum 
    {
        
        Off,
        
        On,
    }
}
