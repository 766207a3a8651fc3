/*
 * Declares a timetable entry that changes one multi-wavelength excitation signal. It carries a
 * get-only IFldSignal, so the signal's ID, wavelength mode and value are edited on that child
 * object.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// TTChangeMultiWavelengthSignalExcitation Business Object interface for Fld.
    /// </summary>
    public interface ITTChangeMultiWavelengthSignalExcitation : ITimetableEntry, IMethodPart, IConfigDependentBusinessObject,
        IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits,
        IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        IFldSignal FldSignal { get; }
    }
}
