/*
 * Declares the container of per-pump device settings, exposed as a read-only binding list of
 * IPumpSubDeviceSettingType entries.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using System.ComponentModel;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public interface IPumpSubDeviceSettingsType : IDeviceSettingsPart, IBusinessObjectWithUnits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        IReadOnlyBindingList<IPumpSubDeviceSettingType> PumpSubDeviceSetting { get; }
    }
}
