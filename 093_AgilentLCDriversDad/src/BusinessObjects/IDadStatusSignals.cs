namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;

    /// <summary>
    ///  Interface definition
    /// </summary>
    public interface IDadStatusSignals : Agilent.DriverBase.DriverBaseBO.IStatusPart
    {
        /// <summary>
        /// property declaration
        /// </summary>
        Agilent.DriverBase.DriverLibrary.IReadOnlyBindingList<ISignalStatus> Signal { get; }

    }
}
