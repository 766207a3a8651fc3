namespace GeneratedSerializers
{
    using System;
    using System.Xml.Serialization;
    using Agilent.LCDrivers.FlexCube.Serializer;

    /// <summary>
    /// Serializer of the FlexCube method documents, with the FlexCube timetable entries and the
    /// external contacts entry of the LC base as the types a TimetableEntry may hold.
    /// </summary>
    public static class FlexCubeMethodSerializer
    {
        public static XmlSerializer Create()
        {
            return new XmlSerializer(typeof(FlexCubeMethod), new Type[]
            {
                typeof(PumpForTime),
                typeof(PumpForVolume),
                typeof(ChangePositionValveLeft),
                typeof(ChangePositionValveRight),
                typeof(Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts),
            });
        }
    }
}
