namespace Agilent.Elsd.CommonClasses
{
    using System.Xml.Serialization;

    /// <summary>
    /// The switches of the detector the host sets directly: the light source (lamp) and the
    /// nebulizer gas valve, each an Entry with 0 for off and 1 for on.
    /// </summary>
    public class Control
    {
        /// <summary>
        /// Defaults used when the control settings are created rather than read from XML: lamp and
        /// gas valve off.
        /// </summary>
        public Control()
        {
            this.m_uiVersion = 1;

            this.m_Lamp.uiXMLEntryType = 0;
            this.m_Lamp.dDefaultValue = 0;
            this.m_Lamp.dLowerLimit = 0;
            this.m_Lamp.dUpperLimit = 1;
            this.m_Lamp.dValue = 0;
            this.m_Lamp.sValue = Entry.EmptyString;
            this.m_Lamp.sUnit = Entry.EmptyString;
            this.m_Lamp.uiPrecision = 0;

            this.m_GasValve.uiXMLEntryType = 0;
            this.m_GasValve.dDefaultValue = 0;
            this.m_GasValve.dLowerLimit = 0;
            this.m_GasValve.dUpperLimit = 1;
            this.m_GasValve.dValue = 0;
            this.m_GasValve.sValue = Entry.EmptyString;
            this.m_GasValve.sUnit = Entry.EmptyString;
            this.m_GasValve.uiPrecision = 0;
        }

        [XmlAttribute("Version")]
        public uint m_uiVersion;
        [XmlElement("Lamp")]
        public Entry m_Lamp;
        [XmlElement("Gas Valve")]
        public Entry m_GasValve;
    }
}
