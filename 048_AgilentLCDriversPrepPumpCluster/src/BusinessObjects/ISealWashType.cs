/*
 * Declares the seal wash settings: an option, a single wash duration, a period and a period
 * duration, each numeric value with format, mask and unit strings.
 */
using Agilent.DriverBase.DriverBaseBO;
using System.ComponentModel;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public interface ISealWashType : IDeviceSettingsPart, IBusinessObjectWithUnits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>
        /// SealWashOptionEnum offers Off, SingleWash and PeriodicWash, which are also named On and
        /// PartialTime.
        /// </summary>
        SealWashOptionEnum Option { get; set; }

        double SingleWashDuration { get; set; }

        double Period { get; set; }

        double PeriodDuration { get; set; }

        string SingleWashDuration_FormatString { get; }

        string SingleWashDuration_InputMask { get; }

        string SingleWashDuration_Unit { get; }

        string Period_FormatString { get; }

        string Period_InputMask { get; }

        string Period_Unit { get; }

        string PeriodDuration_FormatString { get; }

        string PeriodDuration_InputMask { get; }

        string PeriodDuration_Unit { get; }
    }
}
