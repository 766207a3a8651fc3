namespace GeneratedSerializers
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Serializer of the detector's capabilities document: an LCCapabilitiesBaseType root whose
    /// device capabilities are of the VWD type.
    /// </summary>
    public static class VwdDeviceCapabilitiesSerializer
    {
        public static XmlSerializer Create()
        {
            return new XmlSerializer(typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType), new Type[] { typeof(Agilent.LCDrivers.Vwd.Serializer.VwdDeviceCapabilityType) });
        }
    }
}
