/*
 * Builds the XmlSerializer for a ColumnCompMethod document. Its extra types are the timetable
 * entry classes, three from the column compartment and one shared LC entry, which the serializer
 * must know to handle them as derived TimeTableEntryBaseType elements.
 */
namespace Agilent.LCDrivers.ColumnComp.BusinessObjects.GeneratedSerializers
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Serializer of the column compartment method document (ColumnCompMethod root) with its timetable entries.
    /// </summary>
    public static class ColumnCompMethodSerializer
    {
        public static XmlSerializer Create()
        {
            return new XmlSerializer(typeof(Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompMethod), new Type[]
            {
                typeof(Agilent.LCDrivers.ColumnComp.Serializer.ChangeLeftTemperature),
                typeof(Agilent.LCDrivers.ColumnComp.Serializer.ChangeRightTemperature),
                typeof(Agilent.LCDrivers.ColumnComp.Serializer.ChangeValvePosition),
                typeof(Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts),
            });
        }
    }
}
