namespace GeneratedSerializers
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Serializer of the detector's capabilities document: an LCCapabilitiesBaseType root whose
    /// device capabilities are of the RID type.
    /// </summary>
    public static class RidDeviceCapabilitiesSerializer
    {
        public static XmlSerializer Create()
        {
            return new XmlSerializer(typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType), new Type[] { typeof(Agilent.LCDrivers.Rid.Serializer.RidDeviceCapabilityType) });
        }
    }
}
