/*
 * Holds one value with limits, default, precision, text and unit; XmlSerializer writes type,
 * limits and default as attributes, and the rest as child elements.
 */
using System;
using System.Xml.Serialization;

namespace Agilent.Elsd.CommonClasses
{
    public struct Entry
    {
        [XmlAttribute("XMLEntryType")]
        public uint uiXMLEntryType;

        [XmlAttribute("LowerLimit")]
        public double dLowerLimit;
        [XmlAttribute("UpperLimit")]
        public double dUpperLimit;
        [XmlAttribute("DefaultValue")]
        public double dDefaultValue;

        [XmlElement("Value")]
        public double dValue;
        [XmlElement("ValueText")]
        public String sValue;
        [XmlElement("Precision")]
        public uint uiPrecision;
        [XmlElement("Unit")]
        public String sUnit;

        /// <summary>
        /// Static, so XmlSerializer never writes it; Status uses it to fill sValue and sUnit.
        /// </summary>
        public static String EmptyString = "_";
    }
}
