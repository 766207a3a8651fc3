/*
 * Extends the LC device capability with two read-only lists of spectrum properties, one for
 * spectra and one for the spectra monitor, plus the supported FLD capabilities.
 */
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    #region Using Directives


    using Agilent.DriverBase.DriverLibrary;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;

    #endregion Using Directives

    /// <summary>
    /// IFldDeviceCapability
    /// </summary>
    public interface IFldDeviceCapability : ILCDeviceCapability
    {
        IReadOnlyBindingList<ISpectrumProperties> Spectra { get; }
        IReadOnlyBindingList<ISpectrumProperties> SpectraMonitor { get; }

        ISupportedFldCapabilities SupportedFldCapabilities { get; }
    }
}
