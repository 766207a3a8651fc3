/*
 * Declares a timetable entry that carries a settable flow value with unit, format and input-mask
 * strings, on top of the shared timetable and method part interfaces.
 */
using Agilent.DriverBase.DriverBaseBO;
using System.ComponentModel;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public interface ITTChangeFlow : ITimetableEntry, IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        double Flow { get; set; }

        string Flow_Unit { get; }

        string Flow_FormatString { get; }

        string Flow_InputMask { get; }
    }
}
