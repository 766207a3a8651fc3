namespace GeneratedSerializers
{
    using System.Xml.Serialization;

    /// <summary>
    /// Serializer of the detector's configuration document (FldConfig root).
    /// </summary>
    public static class FldConfigSerializer
    {
        public static XmlSerializer Create()
        {
            return new XmlSerializer(typeof(Agilent.LCDrivers.Fld.Serializer.FldConfig));
        }
    }
}
