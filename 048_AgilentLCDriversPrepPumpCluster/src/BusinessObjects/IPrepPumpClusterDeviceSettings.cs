using Agilent.DriverBase.DriverBaseBO;
using System.ComponentModel;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    /// <summary>
    /// Device settings for the whole cluster, holding per-channel seal wash, bottle fillings, purge
    /// and pump power.
    /// </summary>
    public interface IPrepPumpClusterDeviceSettings : IDeviceSettings, IDeviceSettingsPart, IBusinessObjectWithUnits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        IPumpSubDeviceSettingsType PumpSubDeviceSettings { get; }

        IBottleFillingsType BottleFillings { get; }

        bool BottleSolventLimitErrorOn { get; set; }

        IBottleSolventNotReadyLimitType BottleSolventNotReadyLimit { get; }

        /// <summary>
        /// Each Specified flag marks whether its optional part is present, so an unspecified part
        /// can be told apart from one holding default values.
        /// </summary>
        bool BottleFillingsSpecified { get; set; }

        IPurgeType Purge { get; }

        bool PurgeSpecified { get; set; }

        /// <summary>
        /// Uses the device settings enum, which knows only Off and On, unlike the status
        /// PumpPowerEnum that also has Standby and Init.
        /// </summary>
        DeviceSettingsPumpPowerEnum PumpPower { get; set; }

        bool PumpPowerSpecified { get; set; }
    }
}
