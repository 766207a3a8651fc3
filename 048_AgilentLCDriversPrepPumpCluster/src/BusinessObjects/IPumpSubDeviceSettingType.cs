/*
 * Declares one pump's device settings: a settable pump channel and a seal wash part, with a
 * read-only flag saying whether the seal wash is specified.
 */
using Agilent.DriverBase.DriverBaseBO;
using System.ComponentModel;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public interface IPumpSubDeviceSettingType : IDeviceSettingsPart, IBusinessObjectWithUnits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        int PumpChannel { get; set; }

        ISealWashType SealWash { get; }

        bool SealWashSpecified { get; }
    }
}
