/*
 * Converts the sampler's thermostat set temperature to and from the TEMP instruction, and acts
 * only when the thermostat is supported and installed. In both directions the value -274 marks
 * AmbientMode, and any other value selects Temperature mode with that number as the setpoint.
 * Writing also requires SetTemperatureSpecified and a thermostat not controlled by the method, and
 * it rounds the setpoint to a whole number.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using System.Collections.Specialized;
using System.Globalization;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    class DevicesSettings_TemperatureControl : ComplexInstructionsBase<SamplerDeviceSettings>
    {
        private string TemperatureInstr = "TEMP";

        protected override void ProcessF2M(SamplerDeviceSettings MethodObj, NameValueCollection FWCmds)
        {
            ISamplerConfiguration samplerConfiguration = (ISamplerConfiguration)MethodObj.Configuration;
            ISamplerDeviceCapability capability = (ISamplerDeviceCapability)samplerConfiguration.DeviceCapability;
            if (capability.SupportedSamplerCapabilities.IsThermostatSupported && samplerConfiguration.IsThermostatInstalled)
            {
                string temperatureCmd = FWCmds[TemperatureInstr];
                // A missing TEMP entry leaves the set temperature exactly as it was.
                if (temperatureCmd == null)
                {
                    return;
                }
                // The value is parsed as an integer first, so it must be a whole-number string.
                // The value -274 selects AmbientMode without touching Temperature.
                int temperature = Convert.ToInt32(temperatureCmd, CultureInfo.InvariantCulture);
                if (temperature == -274)
                {
                    MethodObj.SetTemperature.SetTemperatureMode = SetTemperatureModeEnum.AmbientMode;
                }
                else
                {
                    MethodObj.SetTemperature.SetTemperatureMode = SetTemperatureModeEnum.Temperature;
                    MethodObj.SetTemperature.Temperature = Convert.ToDouble(temperatureCmd, CultureInfo.InvariantCulture);
                }
            }
        }

        protected override void ProcessM2F(SamplerDeviceSettings MethodObj, System.Collections.Generic.List<string> FWCmds)
        {
            ISamplerConfiguration samplerConfiguration = (ISamplerConfiguration)MethodObj.Configuration;
            ISamplerDeviceCapability capability = (ISamplerDeviceCapability)samplerConfiguration.DeviceCapability;
            if (capability.SupportedSamplerCapabilities.IsThermostatSupported && samplerConfiguration.IsThermostatInstalled && MethodObj.SetTemperatureSpecified && !samplerConfiguration.IsThermostatControlledByMethod)
            {
                if (MethodObj.SetTemperature.SetTemperatureMode == SetTemperatureModeEnum.AmbientMode)
                {
                    FWCmds.Add(TemperatureInstr + " -274");
                }
                else
                {
                    // Format f0 rounds to no decimals, so 4.6 becomes TEMP 5 and 3.2 becomes TEMP
                    // 3.
                    FWCmds.Add(TemperatureInstr + " " + MethodObj.SetTemperature.Temperature.ToString("f0", CultureInfo.InvariantCulture));
                }
            }
        }
    }
}
