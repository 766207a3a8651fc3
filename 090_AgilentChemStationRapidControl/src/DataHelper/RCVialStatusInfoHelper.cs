using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary>
    /// RCVialStatusInfo data type
    /// </summary>
    public class RCVialStatusInfoHelper : DataHelperBase, IRCVialStatusInfo
    {
        #region Public RCVialStatusInfoHelper Members
        /// <summary>
        /// Default constructor.
        /// </summary>
        public RCVialStatusInfoHelper()
        {
        }

        /// <summary>
        /// Constructor with initialize parameters.
        /// </summary>
        /// <param name="VialName">Vial name</param>
        /// <param name="Status">Status</param>
        public RCVialStatusInfoHelper(string VialName, ERCVialStatus Status)
        {
            // The status is stored as given, without any check against the defined ERCVialStatus
            // values.
            this.VialName = VialName;
            VialStatus = Status;
        }

        /// <summary>
        /// Constructor with source object for copying.
        /// Signature defined by extern requirements.
        /// </summary>
        /// <param name="source">Source object</param>
        public RCVialStatusInfoHelper(object source)
        {
            // The source must implement IRCVialStatusInfo, because the copy runs over that
            // interface and throws ArgumentException otherwise.
            CopyFrom(source);
        }
        #endregion Public RCVialStatusInfoHelper Members

        #region IRCVialStatusInfo Members

        /// <summary>
        /// User-specified vial name.
        /// </summary>
        public string VialName
        {
            get;
            set;
        }

        /// <summary>
        /// Vial status.
        /// </summary>
        public ERCVialStatus VialStatus
        {
            get;
            set;
        }
        #endregion IRCVialStatusInfo Members
    }
}
