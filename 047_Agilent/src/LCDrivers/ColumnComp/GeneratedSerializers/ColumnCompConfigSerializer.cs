namespace Agilent.LCDrivers.ColumnComp.BusinessObjects.GeneratedSerializers
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Serializer of the column compartment config document (ColumnCompConfig root).
    /// </summary>
    public static class ColumnCompConfigSerializer
    {
        public static XmlSerializer Create()
        {
            return new XmlSerializer(typeof(Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompConfig));
        }
    }
}
