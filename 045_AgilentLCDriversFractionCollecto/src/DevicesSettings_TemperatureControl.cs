/*
 * Maps the thermostat set temperature between the TEMP instruction and
 * FractionCollectorDeviceSettings. Both directions act only when the thermostat is supported and
 * installed. The value -274 marks the thermostat-off mode in both directions; any other value is a
 * real set temperature.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
{
    class DevicesSettings_TemperatureControl : ComplexInstructionsBase<FractionCollectorDeviceSettings> 
    {
        protected override void ProcessF2M(FractionCollectorDeviceSettings MethodObj, NameValueCollection FWCmds)
        {
            IFractionCollectorConfiguration config = (IFractionCollectorConfiguration)MethodObj.Configuration;
            IFractionCollectorDeviceCapability capability = (IFractionCollectorDeviceCapability)config.DeviceCapability;

            if ((capability.SupportedFractionCollectorCapabilities.IsThermostatSupported == true) && (config.IsThermostatInstalled == true))
            {
                string tempStr = FWCmds[this.TemperatureInstr];
                // A missing TEMP leaves both SetTemperatureMode and Temperature unchanged.
                if (tempStr == null)
                {
                    return;
                }
                // The text must be an integer: Convert.ToInt32 throws FormatException on "25.5".
                // The same text is then parsed again as a double for storage.
                int Val = System.Convert.ToInt32(tempStr, System.Globalization.CultureInfo.InvariantCulture);
                if (Val == -274)
                {
                    MethodObj.SetTemperature.SetTemperatureMode = SetTemperatureModeEnum.ThermostatOff;
                }
                else
                {
                    MethodObj.SetTemperature.SetTemperatureMode = SetTemperatureModeEnum.SetTemperature;
                    MethodObj.SetTemperature.Temperature = System.Convert.ToDouble(tempStr, System.Globalization.CultureInfo.InvariantCulture);
                }
            }
        }

        protected override void ProcessM2F(FractionCollectorDeviceSettings MethodObj, List<string> FWCmds)
        {
            IFractionCollectorConfiguration config = (IFractionCollectorConfiguration)MethodObj.Configuration;
            IFractionCollectorDeviceCapability capability = (IFractionCollectorDeviceCapability)config.DeviceCapability;

            if ((capability.SupportedFractionCollectorCapabilities.IsThermostatSupported == true) && (config.IsThermostatInstalled == true))
            {
                // Nothing is sent unless SetTemperatureSpecified is true.
                if (MethodObj.SetTemperatureSpecified == true)
                {
                    if (MethodObj.SetTemperature.SetTemperatureMode == SetTemperatureModeEnum.ThermostatOff)
                    {
                        FWCmds.Add(this.TemperatureInstr + " " + (-274).ToString("f0", System.Globalization.CultureInfo.InvariantCulture));
                    }
                    else
                    {
                        // "f0" rounds to a whole number, so 4.6 is sent as "TEMP 5". This matches
                        // the integer parse that ProcessF2M needs when reading the value back.
                        FWCmds.Add(this.TemperatureInstr + " " + MethodObj.SetTemperature.Temperature.ToString("f0", System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
            }

        }

        private string TemperatureInstr = "TEMP";
    } // class DevicesSettings_TemperatureControl
} // namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
