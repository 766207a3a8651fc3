/*
 * Timetable entry for one spectral signal, built on the same base interfaces as the other
 * timetable entries.
 */
namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Define a TT entry for a spectral signal
    /// </summary>
    public interface ITTChangeSignal:
            Agilent.DriverBase.DriverBaseBO.ITimetableEntry, 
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
        /// This is the same ISignalSpecShort type as IVwdMethodSignals.Signal, so a timed change
        /// and the method's signal settings share UseSignal, ID and Wavelength. The property is
        /// get-only, so values change on the returned object.
        /// </summary>
        ISignalSpecShort Signal { get; }
        
    }
}
