/*
 * Carries the values of one collected fraction to the module through
 * IRCAnalyticalFractionResultData. Each property reads and writes only its own private field, with
 * no checks, conversion or logic between fields, so whatever a caller assigns is returned
 * unchanged. That includes null for Location and PeakDetectorInfos. A caller fills an instance one
 * property at a time and then passes it on as the interface.
 */
using Agilent.RapidControl.AnalyticalFractionResults;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    /// <summary>
    /// Helper class to pass analytical result data objet to module
    /// </summary>
    public class AnalyticalFractionResultDataHelper : IRCAnalyticalFractionResultData
    {
        #region Variables
        /// <summary>
        /// EndReason and StartReason hold the default (zero) value of EFractionTriggerReason until
        /// they are assigned.
        /// </summary>
        EFractionTriggerReason m_EndReason;
        double m_EndTime;
        int m_FractionID;
        string m_Location;
        /// <summary>
        /// The array reference is kept as given and not copied, so later changes to the caller's
        /// array show through PeakDetectorInfos.
        /// </summary>
        IRCPeakDetectorFractionInfo[] m_PeakDetectorInfos;
        EFractionTriggerReason m_StartReason;
        double m_StartTime;
        /// <summary>
        /// Volume and VolumeSpecified are separate fields, and setting Volume leaves
        /// VolumeSpecified unchanged, so both must be assigned for the flag to match a supplied
        /// volume.
        /// </summary>
        double m_Volume;
        bool m_VolumeSpecified;
        #endregion

        #region IRCAnalyticalFractionResultData Members

        public EFractionTriggerReason EndReason
        {
            get
            {
                return m_EndReason;
            }
            set
            {
                m_EndReason = value;
            }
        }


        /// <summary>
        /// Nothing ties EndTime to StartTime, so an end before the start is stored as given.
        /// </summary>
        public double EndTime
        {
            get
            {
                return m_EndTime;
            }
            set
            {
                m_EndTime = value;
            }
        }

        public int FractionID
        {
            get
            {
                return m_FractionID;
            }
            set
            {
                m_FractionID = value;
            }
        }

        public string Location
        {
            get
            {
                return m_Location;
            }
            set
            {
                m_Location = value;
            }
        }

        public IRCPeakDetectorFractionInfo[] PeakDetectorInfos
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

        public EFractionTriggerReason StartReason
        {
            get
            {
                return m_StartReason;
            }
            set
            {
                m_StartReason = value;
            }
        }

        public double StartTime
        {
            get
            {
                return m_StartTime;
            }
            set
            {
                m_StartTime = value;
            }
        }

        public double Volume
        {
            get
            {
                return m_Volume;
            }
            set
            {
                m_Volume = value;
            }
        }

        public bool VolumeSpecified
        {
            get
            {
                return m_VolumeSpecified;
            }
            set
            {
                m_VolumeSpecified = value;
            }
        }

        #endregion
    }
}
