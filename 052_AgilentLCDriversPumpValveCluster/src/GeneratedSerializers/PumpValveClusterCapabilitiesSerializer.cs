namespace GeneratedSerializers
{
    using System;
    using System.Xml.Serialization;
    using Agilent.LCDrivers.LCBaseBO.Serializer;
    using Agilent.LCDrivers.PumpValveCluster.Serializer;

    /// <summary>
    /// Serializer of the pump valve cluster capabilities: an LCCapabilitiesBaseType root whose
    /// device capabilities are cluster capabilities.
    /// </summary>
    public static class PumpValveClusterCapabilitiesSerializer
    {
        public static XmlSerializer Create()
        {
            return new XmlSerializer(typeof(LCCapabilitiesBaseType), new Type[]
            {
                typeof(PumpValveClusterCapabilityType),
            });
        }
    }
}
