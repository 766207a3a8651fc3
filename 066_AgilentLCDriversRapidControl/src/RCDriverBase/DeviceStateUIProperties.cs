/*
 * Holds the background and text colour pair used to paint a device state.
 */
using System.Drawing;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// Instances can be changed after creation. DeviceStateUIPropertiesList hands out its stored
    /// instances for run states, so changing a colour on one of them changes what later lookups
    /// return.
    /// </summary>
    public class DeviceStateUIProperties
    {
        private Color m_BackColor;
        private Color m_TextColor;

        public DeviceStateUIProperties(Color backcol, Color textcol)
        {
            m_BackColor = backcol;
            m_TextColor = textcol;
        }


        public Color BackColor
        {
            get
            {
                return m_BackColor;
            }
            set
            {
                // The comparison only skips assigning an equal value; setting either property has
                // no other effect.
                if (value != m_BackColor)
                {
                    m_BackColor = value;
                }
            }
        }

        public Color TextColor
        {
            get
            {
                return m_TextColor;
            }
            set
            {
                if (value != m_TextColor)
                {
                    m_TextColor = value;
                }
            }
        }
    }
}
