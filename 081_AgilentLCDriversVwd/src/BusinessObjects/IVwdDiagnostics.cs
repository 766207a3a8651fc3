using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
	
namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Diagnostics part of capabilities
    /// </summary>
    public interface IVwdDiagnostics:
            Agilent.DriverBase.DriverBaseBO.IDeviceCapabilitiesPart, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObject, 
            System.ComponentModel.INotifyPropertyChanged, 
            System.ComponentModel.IDataErrorInfo
    {
        /// <summary>
        /// Limits of the VWD intensity test (e.g. relative or absolute check)
        /// </summary>
        ILCIntensityTestLimits IntensityLimits { get; }
        
        /// <summary>
        /// Capabilities of Holmium tests
        /// </summary>
        IReadOnlyBindingList<ILCHolmiumTestLimits> HolmiumLimits { get; }
        
    }
}
