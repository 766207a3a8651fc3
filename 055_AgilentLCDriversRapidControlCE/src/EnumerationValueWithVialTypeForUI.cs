/*
 * Read-only record pairing a display string and an arbitrary value with a VialTypeForUI; the three
 * fields are set once by the constructor and then only exposed through getters.
 */
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Agilent.LCDrivers.RapidControl.CE
{
    public class EnumerationValueWithVialTypeForUI
    {
        #region Declarations

        private string m_displayText;
        private object m_value;
        private VialTypeForUI m_vialType;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves the text and value null and the vial type at its default, and with no setters
        /// they stay that way.
        /// </summary>
        public EnumerationValueWithVialTypeForUI() { }

        public EnumerationValueWithVialTypeForUI(string displayText, object value, VialTypeForUI vialType)
        {
            m_displayText = displayText;
            m_value = value;
            m_vialType = vialType;
        }

        #endregion

        #region Public Properties

        public string DisplayText
        {
            get { return m_displayText; }
        }

        /// <summary>
        /// Typed as object, so callers must cast it back to whatever was passed in.
        /// </summary>
        public object Value
        {
            get { return m_value; }
        }

        public VialTypeForUI VialType
        {
            get { return m_vialType; }
        }

        #endregion
    }
}
