/*
 * Holds the device configuration settings that XMLSettingsSerializer reads and writes as XML. The
 * constructor supplies a version number and default com port, firmware and pressure unit entries.
 * Each public field maps to one XML attribute or element, so a deserialized document replaces
 * these defaults with whatever it contains.
 */
namespace Agilent.Elsd.CommonClasses
{
    using System.Xml.Serialization;

    public class Config
    {
        public Config()
        {
            this.m_uiVersion = 2;

            this.ComPort.uiXMLEntryType = 1;
            this.ComPort.dDefaultValue = -1;
            this.ComPort.dLowerLimit = -1;
            this.ComPort.dUpperLimit = -1;
            this.ComPort.dValue = -1;
            this.ComPort.sValue = "COM1";
            this.ComPort.sUnit = Entry.EmptyString;
            this.ComPort.uiPrecision = 0;

            this.FirmwareVersion = "14";

            this.PressureUnit.uiXMLEntryType = 0;
            this.PressureUnit.dDefaultValue = 0;
            this.PressureUnit.dLowerLimit = 0;
            this.PressureUnit.dUpperLimit = 3;
            this.PressureUnit.dValue = 0;
            this.PressureUnit.sValue = "bar";
            this.PressureUnit.sUnit = Entry.EmptyString;
            this.PressureUnit.uiPrecision = 0;
        }

        [XmlAttribute("Version")]
        public uint m_uiVersion;
        /// <summary>
        /// XmlSerializer writes element names that contain spaces in encoded form, for example
        /// Com_x0020_Port.
        /// </summary>
        [XmlElement("Com Port")]
        public Entry ComPort;
        [XmlElement("Firmware Version")]
        public string FirmwareVersion;
        [XmlElement("Pressure Unit")]
        public Entry PressureUnit;
    }
}
