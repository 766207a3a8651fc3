namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;

    /// <summary>
    ///  Interface definition
    /// </summary>
    public interface IDadMethodSignals : Agilent.DriverBase.DriverBaseBO.IMethodPart
    {
        /// <summary>
        /// property declaration
        /// </summary>
        Agilent.DriverBase.DriverLibrary.IReadOnlyBindingList<ISignalSpec> Signal { get; }

    }
}
