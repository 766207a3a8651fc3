namespace Agilent.LCDrivers.ColumnComp.BusinessObjects.GeneratedSerializers
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Serializer of the column compartment device settings document (ColumnCompDeviceSettings root).
    /// </summary>
    public static class ColumnCompDeviceSettingsSerializer
    {
        public static XmlSerializer Create()
        {
            return new XmlSerializer(typeof(Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDeviceSettings));
        }
    }
}
