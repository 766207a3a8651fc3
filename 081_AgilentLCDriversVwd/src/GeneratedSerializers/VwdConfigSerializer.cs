namespace GeneratedSerializers
{
    using System.Xml.Serialization;

    /// <summary>
    /// Serializer of the detector's configuration document (VwdConfig root).
    /// </summary>
    public static class VwdConfigSerializer
    {
        public static XmlSerializer Create()
        {
            return new XmlSerializer(typeof(Agilent.LCDrivers.Vwd.Serializer.VwdConfig));
        }
    }
}
