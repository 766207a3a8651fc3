namespace GeneratedSerializers
{
    using System;
    using System.Xml.Serialization;
    using Agilent.LCDrivers.LCBaseBO.Serializer;
    using Agilent.LCDrivers.PrepPumpCluster.Serializer;

    /// <summary>
    /// Serializer of the prep pump cluster capabilities: an LCCapabilitiesBaseType root whose
    /// device capabilities are cluster capabilities.
    /// </summary>
    public static class PrepPumpClusterCapabilitiesSerializer
    {
        public static XmlSerializer Create()
        {
            return new XmlSerializer(typeof(LCCapabilitiesBaseType), new Type[]
            {
                typeof(PrepPumpClusterCapabilityType),
            });
        }
    }
}
