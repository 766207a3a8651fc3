/*
 * Declares a timetable entry that changes baseline behaviour. Its one settable property takes
 * BaselineBehaviourModeEnum: Append 0, Free 1 or Zero 2. IFldMethod.BaselineBehaviourMode uses the
 * same type.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Fld.Serializer;


namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// TTChangeBaseline Business Object interface for Fld.
    /// </summary>
    public interface ITTChangeBaseline : ITimetableEntry, IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits,
        IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject,
        INotifyPropertyChanged, IDataErrorInfo
    {
        BaselineBehaviourModeEnum BaselineVariables { get; set; }
    }
}
