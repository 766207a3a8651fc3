namespace Agilent.LCDrivers.ColumnComp.BusinessObjects.GeneratedSerializers
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Serializer of the column compartment diag document (ColumnCompDiag root).
    /// </summary>
    public static class ColumnCompDiagSerializer
    {
        public static XmlSerializer Create()
        {
            return new XmlSerializer(typeof(Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompDiag));
        }
    }
}
