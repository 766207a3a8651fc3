namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;

    /// <summary>
    ///  Interface definition
    /// </summary>
    public interface IDadDiag : Agilent.LCDrivers.LCBaseBO.ILCDiag
    {
        /// <summary>
        /// property declaration
        /// </summary>
        IRunStartStop RunStart { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool RunStartSpecified { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        IRunStartStop RunStop { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool RunStopSpecified { get; }

        /// <summary>
        /// method declaration
        /// </summary>
        void NotifyRunStart();

        /// <summary>
        /// method declaration
        /// </summary>
        void NotifyRunStop();
    }
}
