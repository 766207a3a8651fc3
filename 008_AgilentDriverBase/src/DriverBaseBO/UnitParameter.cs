/*
 * Holds a unit together with its input mask, display format string and an optional firmware format
 * string. The unit's display text is resolved through a resource mapper on every read of
 * UnitString. Device-units lookups return instances of this class, and display helpers read the
 * mask, format and unit text from them.
 */
using Agilent.DriverBase.DriverBaseBO.Resources;

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// This is a helper class for extracting defaults of units dependently
    /// on the module type and the property name.
    /// It is important to always have a units defined because there is no such
    /// notion as "no units defined".
    /// </summary>
    public class UnitParameter
    {
        private UnitEnum m_unit;
        private string m_inputMask;
        private string m_formatString;
        private string m_firmwareFormatString;
        private bool m_firmwareFormatStringSpecified;

        private ResourceMapper m_ResourceMapper = new ResourceMapper(UnitDictionaryResources.ResourceManager);

        public UnitParameter(UnitEnum unit, string inpuMask, string formatString)
        {
            Unit = unit;
            InputMask = inpuMask;
            FormatString = formatString;
            // The three-argument form leaves the firmware format unspecified.
            FirmwareFormatString = string.Empty;
        }
        public UnitParameter(UnitEnum unit, string inpuMask, string formatString, string firmwareFormatString)
        {
            Unit = unit;
            InputMask = inpuMask;
            FormatString = formatString;
            FirmwareFormatString = firmwareFormatString;
        }

        public UnitEnum Unit
        {
            get { return m_unit; }
            set { m_unit = value; }
        }

        public string InputMask
        {
            get { return m_inputMask; }
            set { m_inputMask = value; }
        }

        public string FormatString
        {
            get { return m_formatString; }
            set { m_formatString = value; }
        }

        public string UnitString
        {
            // Looked up on each read, so it follows any later change to Unit.
            get { return m_ResourceMapper.GetEnumValue(Unit); }
        }

        public string FirmwareFormatString
        {
            get { return m_firmwareFormatString; }
            set
            {
                // Null and empty both store an empty string and mark the value unspecified, so the
                // getter returns a string rather than null once set; e.g. assigning null gives ""
                // with the flag false, while "F2" is kept with the flag true.
                FirmwareFormatStringSpecified = !string.IsNullOrEmpty(value);
                if (FirmwareFormatStringSpecified)
                {
                    m_firmwareFormatString = value;
                }
                else
                {
                    m_firmwareFormatString = string.Empty;
                }
            }
        }

        public bool FirmwareFormatStringSpecified
        {
            get { return m_firmwareFormatStringSpecified; }
            // The private setter means the flag changes only through FirmwareFormatString.
            private set { m_firmwareFormatStringSpecified = value; }
        }
    }
}
