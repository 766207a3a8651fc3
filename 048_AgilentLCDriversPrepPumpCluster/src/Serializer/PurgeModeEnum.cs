/*
 * The three purge modes. Off is the zero value and the default for PurgeMode.
 */
namespace Agilent.LCDrivers.PrepPumpCluster.Serializer
{
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute()]
    public enum PurgeModeEnum 
    {
        
        Off,
        
        DurationValueSet,
        
        DurationInfinite,
    }
}
