/*
 * Reads the flexcubes the device offers and the one linked to the sampler, and writes the linked
 * one back. Both directions act only when the configuration reports an installed flexcube.
 */
using System.Collections.Generic;
using System.Collections.Specialized;

using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    internal class DevicesSettings_LinkedFlexcubeSettings : ComplexInstructionsBase<SamplerDeviceSettings>
    {
        private string AvailableFlexcubesInstr = "PICF";
        private string LinkedFlexcubeInstr = "FCFG";

        protected override void ProcessF2M(SamplerDeviceSettings MethodObj, NameValueCollection FWCmds)
        {
            var configs = (ISamplerConfiguration)MethodObj.Configuration;
            if (configs.FlexCubeInstalled)
            {
                // available 
                string val;
                val = FWCmds[AvailableFlexcubesInstr];
                //COM can't return multi-dimension array,
                //have to use the string to simplify process
                string[] name = val.Trim('\"').Split(new[] { ',', ';' }, System.StringSplitOptions.RemoveEmptyEntries);
                // The list is cleared before refilling so it holds exactly the latest reply
                // instead of accumulating names.
                MethodObj.LinkedFlexcubeSettings.AvailableFlexcubes.Clear();
                foreach (var flexCube in name)
                {
                    MethodObj.LinkedFlexcubeSettings.AvailableFlexcubes.Add(flexCube);
                }

                // linked
                val = FWCmds[LinkedFlexcubeInstr];
                // Stored without its surrounding quotes. The write side adds them back.
                MethodObj.LinkedFlexcubeSettings.LinkedFlexcube = val.Trim('\"');
            }
        }

        protected override void ProcessM2F(SamplerDeviceSettings MethodObj, List<string> FWCmds)
        {
            var configs = (ISamplerConfiguration)MethodObj.Configuration;
            if (configs.FlexCubeInstalled)
            {
                // Only the linked flexcube is sent, wrapped in double quotes, such as FCFG "FC1".
                // The available list is read-only.
                FWCmds.Add(LinkedFlexcubeInstr + " \"" + MethodObj.LinkedFlexcubeSettings.LinkedFlexcube + "\"");
            }
        }
    }
}
