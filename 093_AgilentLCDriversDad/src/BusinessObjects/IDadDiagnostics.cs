namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;
    using Agilent.LCDrivers.LCBaseBO;

    /// <summary>
    ///  Interface definition
    /// </summary>
    public interface IDadDiagnostics : Agilent.DriverBase.DriverBaseBO.IDeviceCapabilitiesPart
    {
        /// <summary>
        /// property declaration
        /// </summary>
        Agilent.DriverBase.DriverLibrary.IReadOnlyBindingList<ILCIntensityTestLimits> IntensityLimits { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        Agilent.DriverBase.DriverLibrary.IReadOnlyBindingList<ILCHolmiumTestLimits> HolmiumLimits { get; }

    }
}
