/*
 * Method part for signal settings that holds one ISignalSpecShort, the same type a timetable
 * signal entry uses, so both carry UseSignal, ID and Wavelength.
 */
using Agilent.DriverBase.DriverBaseBO;
	
namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// To Configure the signals of vwd
    /// </summary>
    public interface IVwdMethodSignals:
            Agilent.DriverBase.DriverBaseBO.IMethodPart, 
            Agilent.DriverBase.DriverBaseBO.IConfigDependentBusinessObject, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithFullDefault, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithLimits, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObject, 
            System.ComponentModel.INotifyPropertyChanged, 
            System.ComponentModel.IDataErrorInfo
    {
        /// <summary>
        /// The property is get-only, so a caller edits the returned object.
        /// </summary>
        ISignalSpecShort Signal { get; }
        
    }
}
