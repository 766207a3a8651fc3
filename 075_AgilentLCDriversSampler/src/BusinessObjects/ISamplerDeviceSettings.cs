/*
 * Sampler device settings that extend the LC settings. They hold power-on thermostat and
 * injection-valve-position choices, missing-vial and not-ready temperature handling, and light and
 * thermostat switches. Read-only nested parts cover set temperature and the linked pump and
 * Flexcube.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface ISamplerDeviceSettings : ILCDeviceSettings
    {
        bool AtPowerOn_PowerOnThermostat { get; set; }
        bool IgnoreMissingVial { get; set; }
        NotReadyTemperatureModeEnum NotReadyTemperaturMode { get; set; }
        ISetTemperature SetTemperature { get; }
        bool LightOn { get; set; }
        bool ThermostatOn { get; set; }
        ILinkedPump LinkedPumpSettings { get; }
        ILinkedFlexcube LinkedFlexcubeSettings { get; }
        InjectionValvePositionAfterPowerOnEnum InjectionValvePositionAfterPowerOn { get; set; }
    }
}
