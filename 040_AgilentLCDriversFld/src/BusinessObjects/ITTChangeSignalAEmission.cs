/*
 * Declares a timetable entry that changes signal A's emission setting through a get-only
 * IFldSignal, matching the Emission child of IFldSignalA.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// TTChangeSignalAEmission Business Object interface for Fld.
    /// </summary>
    public interface ITTChangeSignalAEmission : ITimetableEntry, IMethodPart, IConfigDependentBusinessObject,
        IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits,
        IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        IFldSignal FldSignal { get; }
    }
}
