/*
 * Declares a timetable entry that changes signal A's excitation setting through a get-only
 * IFldSignal, matching the Excitation child of IFldSignalA.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// TTChangeSignalAExcitation Business Object interface for Fld.
    /// </summary>
    public interface ITTChangeSignalAExcitation : ITimetableEntry, IMethodPart, IConfigDependentBusinessObject,
        IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits,
        IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        IFldSignal FldSignal { get; }
    }
}
