using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    /// <summary>
    /// This class parses the Thermostat power instruction.
    /// </summary>
    internal class ThermostatPower : ComplexInstructionsBase<SamplerDeviceSettings>
    {
        /// <summary>
        /// The name of the instruction
        /// </summary>
        private const string InstructionName = "THRM:PWR";

        /// <summary>
        /// Builds the 'Method Object'
        /// </summary>
        /// <param name="MethodObj">Method object</param>
        /// <param name="FWCmds">FW commands</param>
        protected override void ProcessF2M(SamplerDeviceSettings MethodObj, NameValueCollection FWCmds)
        {
            ISamplerConfiguration sampConfig = (ISamplerConfiguration)MethodObj.Configuration;
            // Power state is read only when a thermostat is installed; otherwise ThermostatOn
            // keeps its previous value.
            if (sampConfig.IsThermostatInstalled == true)
            {

                string strValue = FWCmds[InstructionName];

                // Only "1" turns the thermostat on; a missing THRM:PWR command reads as off.
                if (strValue != null && strValue == "1")
                {
                    MethodObj.ThermostatOn = true;
                }
                else
                {
                    MethodObj.ThermostatOn = false;
                }
            }
        }

        /// <summary>
        /// Builds the FW commands for the 'Method Object'
        /// </summary>
        /// <param name="MethodObj">Method object</param>
        /// <param name="FWCmds">FW command string</param>
        protected override void ProcessM2F(SamplerDeviceSettings MethodObj, List<string> FWCmds)
        {
            ISamplerConfiguration sampConfig = (ISamplerConfiguration)MethodObj.Configuration;

            // Without an installed thermostat no THRM:PWR command is sent, matching the read side.
            if (sampConfig.IsThermostatInstalled == true)
            {

                if (MethodObj.ThermostatOn == true)
                {
                    // This literal duplicates InstructionName, so a rename must change both.
                    FWCmds.Add("THRM:PWR 1");
                }
                else
                {
                    FWCmds.Add("THRM:PWR 0");
                }
            }
        }
    }
}
