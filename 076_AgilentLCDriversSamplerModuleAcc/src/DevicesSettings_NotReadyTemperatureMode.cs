/*
 * Converts the sampler's not-ready temperature mode to and from the NRMD instruction, and acts
 * only when the thermostat is both supported and installed. Reading maps the value "1" to Ambient,
 * and maps anything else, including a missing value, to LastSetTemperature. Writing is also
 * skipped when the thermostat is controlled by the method, and it checks the set-temperature mode
 * held on the same settings object.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using System.Collections.Specialized;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    class DevicesSettings_NotReadyTemperatureMode : ComplexInstructionsBase<SamplerDeviceSettings>
    {
        private string NotReadyTemperatureModeInstr = "NRMD";

        protected override void ProcessF2M(SamplerDeviceSettings MethodObj, NameValueCollection FWCmds)
        {
            ISamplerConfiguration samplerConfiguration = (ISamplerConfiguration)MethodObj.Configuration;
            ISamplerDeviceCapability capability = (ISamplerDeviceCapability)samplerConfiguration.DeviceCapability;
            if (capability.SupportedSamplerCapabilities.IsThermostatSupported && samplerConfiguration.IsThermostatInstalled)
            {
                // The default is set first, so a missing NRMD entry or any value other than "1"
                // leaves LastSetTemperature in place.
                MethodObj.NotReadyTemperaturMode = NotReadyTemperatureModeEnum.LastSetTemperature;
                string nrmdCmd = FWCmds[NotReadyTemperatureModeInstr];
                if (nrmdCmd != null && nrmdCmd == "1")
                {
                    MethodObj.NotReadyTemperaturMode = NotReadyTemperatureModeEnum.Ambient;
                }
            }
        }

        protected override void ProcessM2F(SamplerDeviceSettings MethodObj, System.Collections.Generic.List<string> FWCmds)
        {
            ISamplerConfiguration samplerConfiguration = (ISamplerConfiguration)MethodObj.Configuration;
            ISamplerDeviceCapability capability = (ISamplerDeviceCapability)samplerConfiguration.DeviceCapability;
            if (capability.SupportedSamplerCapabilities.IsThermostatSupported && samplerConfiguration.IsThermostatInstalled && !samplerConfiguration.IsThermostatControlledByMethod)
            {
                // An AmbientMode set temperature forces NRMD 0 even when the not-ready mode is
                // Ambient, so NRMD 1 is sent only for Ambient combined with a non-ambient set
                // temperature.
                if (MethodObj.NotReadyTemperaturMode == NotReadyTemperatureModeEnum.LastSetTemperature || (MethodObj.SetTemperature.SetTemperatureMode == SetTemperatureModeEnum.AmbientMode))
                {
                    FWCmds.Add("NRMD 0");
                }
                else if (MethodObj.NotReadyTemperaturMode == NotReadyTemperatureModeEnum.Ambient)
                {
                    FWCmds.Add("NRMD 1");
                }
            }
        }
    }
}
