namespace Agilent.DriverBase.DriverBaseBO.Serializer
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MethodBaseTypeTimetable
    {
        private System.Collections.Generic.List<TimeTableEntryBaseType> timetableEntryField;

        [System.Xml.Serialization.XmlElementAttribute("TimetableEntry")]
        public System.Collections.Generic.List<TimeTableEntryBaseType> TimetableEntry
        {
            get
            {
                return this.timetableEntryField;
            }
            set
            {
                this.timetableEntryField = value;
            }
        }
    }
}
