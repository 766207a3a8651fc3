/*
 * Maps the at-power-on thermostat setting of the sampler device settings to and from the APON
 * firmware instruction. Both directions act only when the configuration reports an installed
 * thermostat. Reading defaults the setting to false and sets it to true only for the exact reply
 * "1". Writing always emits "APON 1" or "APON 0".
 */
using System.Collections.Generic;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using System.Collections.Specialized;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    /// <summary>
    /// Power On Thermostat
    /// </summary>
    class PowerOnThermostat : ComplexInstructionsBase<SamplerDeviceSettings>
    {
        #region Instruction Access Properties

        /// <summary>
        /// Get the PowerOnThermo instruction string
        /// </summary>
        private string PowerOnThermostatInstr = "APON";
        #endregion

        protected override void ProcessF2M(SamplerDeviceSettings MethodObj, NameValueCollection FWCmds)
        {
            ISamplerConfiguration samcfg = (ISamplerConfiguration)MethodObj.Configuration;
            // Without a thermostat, the setting keeps whatever value it already had.
            if (samcfg.IsThermostatInstalled)
            {
                // Set it to some value
                MethodObj.AtPowerOn_PowerOnThermostat = false;

                // A missing APON key yields null, which leaves the false default in place.
                string power_on_thermo = FWCmds[PowerOnThermostatInstr];

                if (power_on_thermo != null)
                {
                    // The match is exact, so replies such as "2" or " 1" count as off.
                    if (power_on_thermo == "1")
                        MethodObj.AtPowerOn_PowerOnThermostat = true;
                }
            }
        }


        protected override void ProcessM2F(SamplerDeviceSettings MethodObj, List<string> FWCmds)
        {
            ISamplerConfiguration samcfg = (ISamplerConfiguration)MethodObj.Configuration;
            if (samcfg.IsThermostatInstalled)
            {
                // When a thermostat is installed, exactly one APON line is added, carrying either
                // 1 or 0.
                if (MethodObj.AtPowerOn_PowerOnThermostat)
                    FWCmds.Add(PowerOnThermostatInstr + " 1");
                else
                    FWCmds.Add(PowerOnThermostatInstr + " 0");
            }
        }
    }
}
