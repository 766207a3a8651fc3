/*
 * Capability root of the detector that joins two read-only spectrum lists, the supported-feature
 * flags and the diagnostic test limits.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
	
namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Capabilities of VWD instrument
    /// </summary>
    public interface IVwdDeviceCapability:
            Agilent.LCDrivers.LCBaseBO.ILCDeviceCapability, 
            Agilent.DriverBase.DriverBaseBO.IDeviceCapability, 
            Agilent.DriverBase.DriverBaseBO.IDeviceCapabilitiesPart, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObject, 
            System.ComponentModel.INotifyPropertyChanged, 
            System.ComponentModel.IDataErrorInfo
    {
        /// <summary>
        /// Spectra and SpectraMonitor share the ISpectrumProperties type. Both are read-only
        /// binding lists, so entries can't be added or removed through this interface.
        /// </summary>
        IReadOnlyBindingList<ISpectrumProperties> Spectra { get; }
        
        IReadOnlyBindingList<ISpectrumProperties> SpectraMonitor { get; }
        
        /// <summary>
        /// Holds the feature flags, such as whether prepare mode, the lamp tag or the cell tag is
        /// supported.
        /// </summary>
        ISupportedVwdCapabilities SupportedVwdCapabilities { get; }
        
        IVwdDiagnostics Diagnostics { get; }
        
    }
}
