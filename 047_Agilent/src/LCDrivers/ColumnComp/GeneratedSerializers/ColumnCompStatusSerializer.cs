namespace Agilent.LCDrivers.ColumnComp.BusinessObjects.GeneratedSerializers
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Serializer of the column compartment status document (ColumnCompStatus root).
    /// </summary>
    public static class ColumnCompStatusSerializer
    {
        public static XmlSerializer Create()
        {
            return new XmlSerializer(typeof(Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompStatus));
        }
    }
}
