/*
 * The seal wash options. Off is the zero value and the default for Option.
 */
namespace Agilent.LCDrivers.PrepPumpCluster.Serializer
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute()]
    public enum SealWashOptionEnum 
    {
        
        Off,
        
        SingleWash,
        
        PeriodicWash,
    }
}
