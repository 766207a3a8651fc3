/*
 * Holds four fraction collection settings, each paired with a flag telling whether that setting
 * was given. A value and its flag are independent fields, and each setter changes only its own
 * field. A caller that supplies a setting must therefore also set the matching Specified flag, and
 * a reader should check that flag before trusting the value.
 */
namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
{
    /// <summary>
    /// Wrapper class that contains fraction collection information
    /// </summary>
    public class FractionCollectionInfoType
    {
        /// <summary>
        /// Starts every setting as not given, with the booleans false and the start location an
        /// empty string rather than null, so a fresh instance never returns null from
        /// StartLocation.
        /// </summary>
        public FractionCollectionInfoType()
        {
            m_abortOnOverfillSpecified = false;
            m_abortOnOverfill = false;
            m_enableRecoverySpecified = false;
            m_enableRecovery = false;
            m_reuseFirstPositionOfLastRunSpecified = false;
            m_reuseFirstPositionOfLastRun = false;
            m_startLocationSpecified = false;
            m_startLocation = string.Empty;
        }

        private bool m_abortOnOverfillSpecified;
        /// <summary>
        /// Only records whether AbortOnOverfill holds a given value, and assigning AbortOnOverfill
        /// neither sets nor clears it.
        /// </summary>
        public bool AbortOnOverfillSpecified
        {
            get { return m_abortOnOverfillSpecified; }
            set { m_abortOnOverfillSpecified = value; }
        }

        private bool m_abortOnOverfill;
        public bool AbortOnOverfill
        {
            get { return m_abortOnOverfill; }
            set { m_abortOnOverfill = value; }
        }

        private bool m_enableRecoverySpecified;
        public bool EnableRecoverySpecified
        {
            get { return m_enableRecoverySpecified; }
            set { m_enableRecoverySpecified = value; }
        }

        private bool m_enableRecovery;
        public bool EnableRecovery
        {
            get { return m_enableRecovery; }
            set { m_enableRecovery = value; }
        }

        private bool m_reuseFirstPositionOfLastRunSpecified;
        public bool ReuseFirstPositionOfLastRunSpecified
        {
            get { return m_reuseFirstPositionOfLastRunSpecified; }
            set { m_reuseFirstPositionOfLastRunSpecified = value; }
        }

        private bool m_reuseFirstPositionOfLastRun;
        public bool ReuseFirstPositionOfLastRun
        {
            get { return m_reuseFirstPositionOfLastRun; }
            set { m_reuseFirstPositionOfLastRun = value; }
        }

        private bool m_startLocationSpecified;
        public bool StartLocationSpecified
        {
            get { return m_startLocationSpecified; }
            set { m_startLocationSpecified = value; }
        }

        private string m_startLocation;
        /// <summary>
        /// The setter stores whatever it receives, null included, and leaves StartLocationSpecified
        /// unchanged.
        /// </summary>
        public string StartLocation
        {
            get { return m_startLocation; }
            set { m_startLocation = value; }
        }
    }
}
