/*
 * Carries one peak detector's part in a collected fraction to the module through
 * IRCPeakDetectorFractionInfo: the delay time, whether a peak was detected, and which detector
 * module it was. Each property is a plain read and write of its own field.
 */
using Agilent.RapidControl.AnalyticalFractionResults;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    /// <summary>
    /// Helper class to pass peak detector fraction info object to module
    /// </summary>
    public class PeakDetectorFractionInfoHelper : IRCPeakDetectorFractionInfo
    {
        #region IRCPeakDetectorFractionInfo Members
        /// <summary>
        /// DelayTime defaults to 0 and PeakDetected to false; PeakDetector is a reference that
        /// stays null until assigned.
        /// </summary>
        private double m_DelayTime;
        private bool m_PeakDetected;
        private IRCPeakDetectorModuleInfo m_PeakDetector;

        public double DelayTime
        {
            get
            {
                return m_DelayTime;
            }
            set
            {
                m_DelayTime = value;
            }
        }

        public bool PeakDetected
        {
            get
            {
                return m_PeakDetected;
            }
            set
            {
                m_PeakDetected = value;
            }
        }

        public IRCPeakDetectorModuleInfo PeakDetector
        {
            get
            {
                return m_PeakDetector;
            }
            set
            {
                m_PeakDetector = value;
            }
        }

        #endregion
    }
}
