/*
 * Describes the analytical fraction result set up for a run, combining the peak detector list, the
 * Acquire flag and the ID, name and description strings that IRCAnalyticalFractionResultRunInfo
 * requires. Every property is a direct read and write of one private field with no validation. The
 * regions group the members by the interface each one belongs to.
 */
using Agilent.RapidControl.AnalyticalFractionResults;


namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    /// <summary>
    /// Helper class to pass analytical result run info object to module
    /// </summary>
    public class AnalyticalFractionResultRunInfoHelper : IRCAnalyticalFractionResultRunInfo
    {
        #region Variables
        IRCPeakDetectorRunInfo[] m_PeakDetectorInfos;
        bool m_Acquire;
        string m_Description;
        string m_Name;
        string m_ID;
        #endregion

        #region IRCAnalyticalFractionResultRunInfo Members

        /// <summary>
        /// The array is stored by reference, so the caller and this object share the same elements,
        /// and null is accepted and returned as it is.
        /// </summary>
        public IRCPeakDetectorRunInfo[] PeakDetectorInfos
        {
            get
            {
                return m_PeakDetectorInfos;
            }
            set
            {
                m_PeakDetectorInfos = value;
            }
        }

        #endregion

        #region IRCAnalyticalResultDataRunInfo Members

        /// <summary>
        /// Acquire is false until a caller sets it.
        /// </summary>
        public bool Acquire
        {
            get
            {
                return m_Acquire;
            }
            set
            {
                m_Acquire = value;
            }
        }

        #endregion

        #region IRCAnalyticalResultInfo Members

        public string Description
        {
            get
            {
                return m_Description;
            }
            set
            {
                m_Description = value;
            }
        }

        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }


        public string ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }


        #endregion
    }
}
