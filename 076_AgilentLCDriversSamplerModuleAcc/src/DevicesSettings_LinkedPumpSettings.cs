/*
 * Maps a sampler's linked-pump settings between firmware instruction values and
 * SamplerDeviceSettings, and acts only when the capabilities report IsHipAls. Reading takes the
 * PICV value as the list of available pumps and the VCFG value as the linked pump. Writing sends
 * only VCFG, so the available-pumps list only ever flows from the firmware into the settings.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    class DevicesSettings_LinkedPumpSettings : ComplexInstructionsBase<SamplerDeviceSettings>
    {
        private string AvailablePumpsInstr = "PICV";
        private string LinkedPumpInstr = "VCFG";

        protected override void ProcessF2M(SamplerDeviceSettings MethodObj, NameValueCollection FWCmds)
        {
            ISamplerConfiguration samplerConfiguration = (ISamplerConfiguration)MethodObj.Configuration;
            SamplerDeviceCapabilityType capability = (SamplerDeviceCapabilityType)samplerConfiguration.DeviceCapability;
            if (capability.SupportedSamplerCapabilities.IsHipAls)
            {
                string availablePumpsCmd = FWCmds[AvailablePumpsInstr];
                // Quote marks are stripped from the two ends only, and the list is split on both
                // commas and semicolons with empty entries dropped, so "A,,B;C" yields three
                // pumps.
                string[] results = availablePumpsCmd.Trim('\"').Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
                // Cleared first so that a repeated read replaces the list instead of appending to
                // it.
                MethodObj.LinkedPumpSettings.AvailablePumps.Clear();
                foreach (string p in results)
                {
                    MethodObj.LinkedPumpSettings.AvailablePumps.Add(p);
                }

                string linkedPumpCmds = FWCmds[LinkedPumpInstr];
                MethodObj.LinkedPumpSettings.LinkedPump = linkedPumpCmds.Trim('\"');
            }
        }

        protected override void ProcessM2F(SamplerDeviceSettings MethodObj, List<string> FWCmds)
        {
            ISamplerConfiguration samplerConfiguration = (ISamplerConfiguration)MethodObj.Configuration;
            SamplerDeviceCapabilityType capability = (SamplerDeviceCapabilityType)samplerConfiguration.DeviceCapability;
            if (capability.SupportedSamplerCapabilities.IsHipAls)
            {
                // The pump name is wrapped in quote marks, which is the form the read path strips
                // off again.
                FWCmds.Add(LinkedPumpInstr + " \"" + MethodObj.LinkedPumpSettings.LinkedPump + "\"");
            }
        }
    }
}
