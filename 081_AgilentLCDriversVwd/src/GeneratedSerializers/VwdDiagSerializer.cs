namespace GeneratedSerializers
{
    using System.Xml.Serialization;

    /// <summary>
    /// Serializer of the detector's diagnostics document (VwdDiag root).
    /// </summary>
    public static class VwdDiagSerializer
    {
        public static XmlSerializer Create()
        {
            return new XmlSerializer(typeof(Agilent.LCDrivers.Vwd.Serializer.VwdDiag));
        }
    }
}
