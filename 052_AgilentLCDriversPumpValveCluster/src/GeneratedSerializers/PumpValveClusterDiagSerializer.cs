namespace GeneratedSerializers
{
    using System.Xml.Serialization;
    using Agilent.LCDrivers.PumpValveCluster.Serializer;

    /// <summary>
    /// Serializer of the pump valve cluster diagnostic documents (root PumpValveClusterDiag).
    /// </summary>
    public static class PumpValveClusterDiagSerializer
    {
        public static XmlSerializer Create()
        {
            return new XmlSerializer(typeof(PumpValveClusterDiag));
        }
    }
}
