using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    /// <summary>
    /// RidDiagGen (Async)
    /// </summary>
    public interface IRidDiag : ILCDiag
    {
        #region Public interface

        /// <summary>
        /// Gets the field Start Run.
        /// </summary>
        /// <value>The RunStart.</value>
        IRunStartStop RunStart
        {
            get;
        }

        /// <summary>
        /// False until a run-start snapshot exists.
        /// </summary>
        bool RunStartSpecified { get; }

        /// <summary>
        /// Gets the field Stop Run.
        /// </summary>
        /// <value>The RunStop.</value>
        IRunStartStop RunStop
        {
            get;
        }

        /// <summary>
        /// False until a run-stop snapshot exists.
        /// </summary>
        bool RunStopSpecified { get; }

        /// <summary>
        /// Notification hooks for the start and end of a run.
        /// </summary>
        void NotifyRunStart();
        void NotifyRunStop();

        #endregion
    }
}
