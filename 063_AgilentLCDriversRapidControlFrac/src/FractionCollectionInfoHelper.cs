/*
 * Carries the fraction collection settings to the module as IRCFractionCollectionInfo. Each
 * setting is paired with a matching ...Specified flag. All eight properties are plain reads and
 * writes of their own fields, so setting a value never touches its flag, and each pair stays
 * consistent only if callers assign both. Every flag starts false and StartLocation starts as
 * null.
 */
using Agilent.RapidControl.FractionCollectorInterfaces;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    /// <summary>
    /// Helper class to pass Fraction collection info object to module
    /// </summary>
    public class FractionCollectionInfoHelper : IRCFractionCollectionInfo
    {
        #region Variables
        /// <summary>
        /// AbortOnOverfill and its flag both default to false, so an untouched instance reports the
        /// setting as not specified.
        /// </summary>
        private bool m_AbortOnOverfillSpecified;
        private bool m_AbortOnOverfill;
        private bool m_EnableRecoverySpecified;
        /// <summary>
        /// EnableRecovery and ReuseFirstPositionOfLastRun follow the same pattern: the value and
        /// its flag are stored independently, and neither setter changes the other.
        /// </summary>
        private bool m_EnableRecovery;
        private bool m_ReuseFirstPositionOfLastRunSpecified;
        private bool m_ReuseFirstPositionOfLastRun;
        /// <summary>
        /// StartLocationSpecified does not depend on whether StartLocation is null or empty, so any
        /// combination of the two can be stored.
        /// </summary>
        private bool m_StartLocationSpecified;
        private string m_StartLocation;
        #endregion

        #region IRCFractionCollectionInfo Members

        public bool AbortOnOverfillSpecified
        {
            get
            {
                return m_AbortOnOverfillSpecified;
            }
            set
            {
                m_AbortOnOverfillSpecified = value;
            }
        }

        public bool AbortOnOverfill
        {
            get
            {
                return m_AbortOnOverfill;
            }
            set
            {
                m_AbortOnOverfill = value;
            }
        }

        public bool EnableRecoverySpecified
        {
            get
            {
                return m_EnableRecoverySpecified;
            }
            set
            {
                m_EnableRecoverySpecified = value;
            }
        }

        public bool EnableRecovery
        {
            get
            {
                return m_EnableRecovery;
            }
            set
            {
                m_EnableRecovery = value;
            }
        }

        public bool ReuseFirstPositionOfLastRunSpecified
        {
            get
            {
                return m_ReuseFirstPositionOfLastRunSpecified;
            }
            set
            {
                m_ReuseFirstPositionOfLastRunSpecified = value;
            }
        }

        public bool ReuseFirstPositionOfLastRun
        {
            get
            {
                return m_ReuseFirstPositionOfLastRun;
            }
            set
            {
                m_ReuseFirstPositionOfLastRun = value;
            }
        }

        public bool StartLocationSpecified
        {
            get
            {
                return m_StartLocationSpecified;
            }
            set
            {
                m_StartLocationSpecified = value;
            }
        }

        public string StartLocation
        {
            get
            {
                return m_StartLocation;
            }
            set
            {
                m_StartLocation = value;
            }
        }

        #endregion
    }

}
