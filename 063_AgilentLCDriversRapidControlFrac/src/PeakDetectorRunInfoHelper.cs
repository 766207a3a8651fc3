/*
 * Tells the module whether a given peak detector module takes part in a run, through
 * IRCPeakDetectorRunInfo. Both properties only store and return their fields.
 */
using Agilent.RapidControl.AnalyticalFractionResults;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    /// <summary>
    /// helper class to pass peak detector run info info object to module
    /// </summary>
    public class PeakDetectorRunInfoHelper : IRCPeakDetectorRunInfo
    {
        #region IRCPeakDetectorRunInfo Members
        /// <summary>
        /// IsUsed starts false, so a new instance reports its detector as unused.
        /// </summary>
        private bool m_IsUsed;
        private IRCPeakDetectorModuleInfo m_PeakDetector;
        public bool IsUsed
        {
            get
            {
                return m_IsUsed;
            }
            set
            {
                m_IsUsed = value;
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
