/*
 * Declares a timetable entry that carries a composition over channels A to D, each with format,
 * mask and unit strings.
 */
using Agilent.DriverBase.DriverBaseBO;
using System.ComponentModel;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public interface ITTChangeSolventComposition : ITimetableEntry, IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>
        /// PercentA has only a getter while B, C and D can be set, the same split as CompositionA
        /// to D in the purge settings.
        /// </summary>
        double PercentA { get; }

        double PercentB { get; set; }

        double PercentC { get; set; }

        double PercentD { get; set; }

        string PercentA_FormatString { get; }

        string PercentA_InputMask { get; }

        string PercentA_Unit { get; }

        string PercentB_FormatString { get; }

        string PercentB_InputMask { get; }

        string PercentB_Unit { get; }

        string PercentC_FormatString { get; }

        string PercentC_InputMask { get; }

        string PercentC_Unit { get; }

        string PercentD_FormatString { get; }

        string PercentD_InputMask { get; }

        string PercentD_Unit { get; }
    }
}
