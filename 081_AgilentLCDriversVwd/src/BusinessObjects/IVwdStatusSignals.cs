/*
 * Status counterpart of IVwdMethodSignals that holds one get-only ISignalStatus reading with
 * channel, wavelength and mAU.
 */
using Agilent.DriverBase.DriverBaseBO;
	
namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Actual signals of VWD
    /// </summary>
    public interface IVwdStatusSignals:
            Agilent.DriverBase.DriverBaseBO.IStatusPart, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObject, 
            System.ComponentModel.INotifyPropertyChanged, 
            System.ComponentModel.IDataErrorInfo
    {
        ISignalStatus Signal { get; }
        
    }
}
