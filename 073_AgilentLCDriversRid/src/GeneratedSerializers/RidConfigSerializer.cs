namespace GeneratedSerializers
{
    using System.Xml.Serialization;

    /// <summary>
    /// Serializer of the detector's configuration document (RidConfig root).
    /// </summary>
    public static class RidConfigSerializer
    {
        public static XmlSerializer Create()
        {
            return new XmlSerializer(typeof(Agilent.LCDrivers.Rid.Serializer.RidConfig));
        }
    }
}
