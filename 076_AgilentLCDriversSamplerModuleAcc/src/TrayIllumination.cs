using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    /// <summary>
    /// This class parses the tray illumination instruction.
    /// </summary>
    internal class TrayIllumination : ComplexInstructionsBase<SamplerDeviceSettings>
    {
        /// <summary>
        /// The name of the instruction
        /// </summary>
        private const string InstructionName = "LGHT";

        /// <summary>
        /// Builds the 'Method Object'
        /// </summary>
        /// <param name="MethodObj">Method object</param>
        /// <param name="FWCmds">FW commands</param>
        protected override void ProcessF2M(SamplerDeviceSettings MethodObj, NameValueCollection FWCmds)
        {
            // This is a direct cast to SamplerConfig, not to the interface, so any other
            // configuration type throws InvalidCastException.
            SamplerConfig sampConfig = (SamplerConfig)MethodObj.Configuration;
            if (sampConfig.IsTrayIlluminationInstalled == true)
            {

                string strValue = FWCmds[InstructionName];

                // Only "1" switches the light on; a missing LGHT command reads as off.
                if (strValue != null && strValue == "1")
                {
                    MethodObj.LightOn = true;
                }
                else
                {
                    MethodObj.LightOn = false;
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
            SamplerConfig sampConfig = (SamplerConfig)MethodObj.Configuration;

            // No LGHT command is sent when tray illumination is not installed, matching
            // ProcessF2M.
            if (sampConfig.IsTrayIlluminationInstalled == true)
            {

                if (MethodObj.LightOn == true)
                {
                    FWCmds.Add(InstructionName + " 1");
                }
                else
                {
                    FWCmds.Add(InstructionName + " 0");
                }
            }
        }
    }
}
