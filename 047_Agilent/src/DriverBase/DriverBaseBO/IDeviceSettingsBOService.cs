/*
 * Service creating a device-settings business object from a configuration business object.
 */
using System.Resources;
using Agilent.DriverBase.BaseObjects;

namespace Agilent.DriverBase.DriverBaseBO
{
    public interface IDeviceSettingsBOService : IBOService
    {
        IGenericDeviceSettingsBO Create(IGenericConfigBO configBO);
    }
}
