namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;
    using Agilent.LCDrivers.LCBaseBO;

    /// <summary>
    ///  Interface definition
    /// </summary>
    public interface IDadDeviceCapability : Agilent.LCDrivers.LCBaseBO.ILCDeviceCapability
    {
        /// <summary>
        /// property declaration
        /// </summary>
        Agilent.DriverBase.DriverLibrary.IReadOnlyBindingList<ISpectrumProperties> Spectra { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        Agilent.DriverBase.DriverLibrary.IReadOnlyBindingList<ISpectrumProperties> SpectraMonitor { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        ISupportedDadCapabilities SupportedDadCapabilities { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        int NumberOfSignalsSupported { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        IDadDiagnostics Diagnostics { get; }

    }
}
