/*
 * Plain data holder pairing a vial name with its ERCVialStatus, implementing IRCVialStatusInfo.
 */
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.LCDrivers.RapidControl.DataHelper
{
    public class VialStatusInfo : IRCVialStatusInfo
    {
        /// <summary>
        /// Stored without validation; until it is set it holds the enum's zero value.
        /// </summary>
        private ERCVialStatus m_Status;
        private string m_Vial;
        #region IRCVialStatusInfo メンバ

        public ERCVialStatus VialStatus
        {
            get { return m_Status; }
            set { m_Status = value; }
        }

        public string VialName
        {
            get { return m_Vial; }
            set { m_Vial = value; }
        }

        #endregion
    }
}
