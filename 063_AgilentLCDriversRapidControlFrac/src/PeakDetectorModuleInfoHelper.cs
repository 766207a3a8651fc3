/*
 * Identifies a peak detector module to the fraction collector through IRCPeakDetectorModuleInfo,
 * using the module ID, serial number and peak trigger source ID strings. Each property only stores
 * and returns its field.
 */
using Agilent.RapidControl.AnalyticalFractionResults;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    /// <summary>
    /// Helper class to pass peak detector module info object to module
    /// </summary>
    public class PeakDetectorModuleInfoHelper : IRCPeakDetectorModuleInfo
    {
        #region Variables
        /// <summary>
        /// All three strings start as null, and no format or uniqueness check is applied to
        /// ModuleID or SerialNumber.
        /// </summary>
        private string m_ModuleID;
        private string m_SerialNumber;
        private string m_PeakTriggerSourceID;

        #endregion
    
        #region IRCPeakDetectorModuleInfo Members

        public string ModuleID
        {
            get
            {
                return m_ModuleID;
            }
            set
            {
                m_ModuleID = value;
            }
        }

        public string SerialNumber
        {
            get
            {
                return m_SerialNumber;
            }
            set
            {
                m_SerialNumber = value;
            }
        }

        public string PeakTriggerSourceID
        {
            get
            {
                return m_PeakTriggerSourceID;
            }
            set
            {
                m_PeakTriggerSourceID = value;
            }
        }

        #endregion
    }
}
