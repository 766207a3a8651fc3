/*
 * Declares a purge status: the purge state and the purge time state, each with a display string,
 * and a settable remaining time with format, mask and unit strings. Both the cluster status and
 * each pump's status entry hold one.
 */
using Agilent.DriverBase.DriverBaseBO;
using System.ComponentModel;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public interface IPurgeStatusType : IStatusPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        PurgeStateEnum PurgeState { get; set; }

        string PurgeState_DisplayValue { get; }

        PurgeTimeStateEnum PurgeTimeState { get; set; }

        string PurgeTimeState_DisplayValue { get; }

        double RemainingTime { get; set; }

        string RemainingTime_FormatString { get; }

        string RemainingTime_InputMask { get; }

        string RemainingTime_Unit { get; }
    }
}
