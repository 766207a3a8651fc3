/*
 * Plain data holder for a vial name and its red, green and blue color components, implementing
 * IRCVialColorInfo.
 */
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.LCDrivers.RapidControl.DataHelper
{
    public class VialColorInfo : IRCVialColorInfo
    {
        /// <summary>
        /// Components are plain ints with no range check, so values outside 0 to 255 are stored as
        /// given.
        /// </summary>
        private int m_RGBColorBlue;
        private int m_RGBColorRed;
        private int m_RGBColorGreen;
        private string m_Vial;

        public int RGBColorBlue
        {
            get { return m_RGBColorBlue; }
            set { m_RGBColorBlue = value; }
        }

        public int RGBColorRed
        {
            get { return m_RGBColorRed; }
            set { m_RGBColorRed = value; }
        }

        public int RGBColorGreen
        {
            get { return m_RGBColorGreen; }
            set { m_RGBColorGreen = value; }
        }

        public string VialName
        {
            get { return m_Vial; }
            set { m_Vial = value; }
        }
    }
}
