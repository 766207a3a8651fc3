/*
 * Declares a timetable entry that carries a high pressure limit as a raw value and as a
 * _DisplayValue, both settable, with unit, format and mask strings. Unlike the cluster method, it
 * has no low pressure limit.
 */
using Agilent.DriverBase.DriverBaseBO;
using System.ComponentModel;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public interface ITTChangePressure : ITimetableEntry, IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        double HighPressureLimit { get; set; }

        string HighPressureLimit_Unit { get; }

        string HighPressureLimit_FormatString { get; }

        string HighPressureLimit_InputMask { get; }

        double HighPressureLimit_DisplayValue { get; set; }
    }
}
