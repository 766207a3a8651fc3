namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    ///  Interface definition
    /// </summary>
    public interface ITTChangeSignal : Agilent.DriverBase.DriverBaseBO.ITimetableEntry
    {
        /// <summary>
        /// property declaration
        /// </summary>
        SignalSpecType Signal { get; set; }

    }
}
