/*
 * Carries the same fields and XML names as Entry for a report item, adding attributes for report
 * type, visibility and maximum width, plus a Description element.
 */
using System;
using System.Xml.Serialization;

namespace Agilent.Elsd.CommonClasses
{
    public struct ReportEntry
    {
        [XmlAttribute("XMLEntryType")]
        public uint uiXMLEntryType;
        [XmlAttribute("ReportEntryType")]
        public uint uiReportEntryType;
        [XmlAttribute("ReportEntryVisible")]
        public uint uiReportEntryVisible;
        [XmlAttribute("ReportEntryMaxWidth")]
        public uint uiReportEntryMaxWidth;

        [XmlAttribute("LowerLimit")]
        public double dLowerLimit;
        [XmlAttribute("UpperLimit")]
        public double dUpperLimit;
        [XmlAttribute("DefaultValue")]
        public double dDefaultValue;

        [XmlElement("Description")]
        public String sDescription;
        [XmlElement("Value")]
        public double dValue;
        [XmlElement("ValueText")]
        public String sValue;
        [XmlElement("Precision")]
        public uint uiPrecision;
        [XmlElement("Unit")]
        public String sUnit;

        /// <summary>
        /// Static like Entry.EmptyString and not serialized, but it is a separate field, so
        /// assigning one does not change the other.
        /// </summary>
        public static String EmptyString = "_";
    };
}
