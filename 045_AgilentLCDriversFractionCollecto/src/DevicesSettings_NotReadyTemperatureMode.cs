/*
 * Maps the not-ready temperature mode between the NRMD instruction and
 * FractionCollectorDeviceSettings. Both directions act only when the capability reports thermostat
 * support and the configuration reports a thermostat installed. Both reach that information by
 * casting Configuration and DeviceCapability, which throws InvalidCastException if they are of
 * another type.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;
using System.Collections.Specialized;

namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
{
    class DevicesSettings_NotReadyTemperatureMode : ComplexInstructionsBase<FractionCollectorDeviceSettings>
    {
        protected override void ProcessF2M(FractionCollectorDeviceSettings MethodObj, NameValueCollection FWCmds)
        {
            IFractionCollectorConfiguration config = (IFractionCollectorConfiguration)MethodObj.Configuration;
            IFractionCollectorDeviceCapability capability = (IFractionCollectorDeviceCapability)config.DeviceCapability;

            if ((capability.SupportedFractionCollectorCapabilities.IsThermostatSupported == true) && (config.IsThermostatInstalled == true))
            {
                // Once the gate passes, the mode is reset to RoomTemperature even if NRMD is
                // absent from the reply. Only the exact text "1" selects AmbientPlus10C, so "2" or
                // " 1" also mean room temperature.
                MethodObj.NotReadyTemperatureMode = NotReadyTemperatureModeEnum.RoomTemperature;
                string notreadyTempModeStr = FWCmds[NotReadyTemperatureModeInstr];
                if (notreadyTempModeStr != null && notreadyTempModeStr == "1")
                {
                    MethodObj.NotReadyTemperatureMode = NotReadyTemperatureModeEnum.AmbientPlus10C;
                }
            }
        }

        protected override void ProcessM2F(FractionCollectorDeviceSettings MethodObj, List<string> FWCmds)
        {

            IFractionCollectorConfiguration config = (IFractionCollectorConfiguration)MethodObj.Configuration;
            IFractionCollectorDeviceCapability capability = (IFractionCollectorDeviceCapability)config.DeviceCapability;
            if ((capability.SupportedFractionCollectorCapabilities.IsThermostatSupported == true) && (config.IsThermostatInstalled == true))
            {
                // A thermostat that is off forces "NRMD 0" even when the mode is AmbientPlus10C. A
                // mode matching neither branch adds nothing.
                if (MethodObj.NotReadyTemperatureMode == NotReadyTemperatureModeEnum.RoomTemperature
                 || MethodObj.SetTemperature.SetTemperatureMode == SetTemperatureModeEnum.ThermostatOff)
                {
                    FWCmds.Add(NotReadyTemperatureModeInstr + " 0");
                }
                else if(MethodObj.NotReadyTemperatureMode == NotReadyTemperatureModeEnum.AmbientPlus10C)
                {
                    FWCmds.Add(NotReadyTemperatureModeInstr + " 1");
                }
            }
        }

        private string NotReadyTemperatureModeInstr = "NRMD";
    } // class DevicesSettings_NotReadyTemperatureMode
} // namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
