/*
 * Device settings part that pairs a temperature set mode with a temperature value.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface ISetTemperature : IDeviceSettingsPart
    {
        SetTemperatureModeEnum SetTemperatureMode { get; set; }
        double Temperature { get; set; }
    }
}
