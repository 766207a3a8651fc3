/*
 * Transfers the solvent purge settings of a sampler method through two commands. SBUS carries
 * three purge flags, and SBPA carries purge duration and flow. Both directions act only when
 * NSBFSettingsSpecified is set. Solvent 3 is always marked for purge: on read its field is
 * ignored, and on write its flag is always 1.
 */
using System.Globalization;
using System.Collections.Specialized;
using System.Collections.Generic;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    // Handles NSBF Configurations
    internal class NSBFSettings : ComplexInstructionsBase<SamplerMethod>
    {
        private string SolventInstr = "SBUS";
        private string PurgeParamInstr = "SBPA";

        // Constructor(s)
        public NSBFSettings()
            : base()
        {
        }

        // Base Overridden Methods
        protected override void ProcessF2M(
            SamplerMethod MethodObj, NameValueCollection FWCmds)
        {
            var methodConfig = MethodObj.Configuration;
            var config = methodConfig.DeviceCapability;
            
            if (MethodObj.NSBFSettingsSpecified)
            {
                string val;
                val = FWCmds[SolventInstr];

                if (val != null)
                {
                    string Cmd = val;
                    string[] wordarray = Cmd.Split(',');

                    // Three fields are required. Only the exact text "1" sets a flag to true, and
                    // the third field's value is not looked at.
                    if (wordarray.Length == 3)
                    {
                        MethodObj.NSBFSettings.Solvent1_DoPurge =
                            (wordarray[0] == "1")? true : false;
                        MethodObj.NSBFSettings.Solvent2_DoPurge =
                            (wordarray[1] == "1") ? true : false;
                        // Forced to true regardless of the reply, matching the constant 1 sent for
                        // solvent 3 on write.
                        MethodObj.NSBFSettings.Solvent3_DoPurge = true;
                    }
                }

                val = FWCmds[PurgeParamInstr];

                if (val != null)
                {
                    string Cmd = val;
                    string[] wordarray = Cmd.Split(',');

                    // Duration then flow, parsed with the invariant culture. Another field count
                    // leaves both unchanged, and a non-numeric field throws FormatException.
                    if (wordarray.Length == 2)
                    {
                        MethodObj.NSBFSettings.PurgeDuration =
                            System.Convert.ToDouble(
                            wordarray[0],
                            System.Globalization.CultureInfo.InvariantCulture);

                        MethodObj.NSBFSettings.PurgeFlow =
                            System.Convert.ToDouble(
                            wordarray[1],
                            System.Globalization.CultureInfo.InvariantCulture);
                    }
                }
            }
        }

        protected override void ProcessM2F(
            SamplerMethod MethodObj, List<string> FWCmds)
        {
            var methodConfig = MethodObj.Configuration;
            var config = methodConfig.DeviceCapability;

            if (MethodObj.NSBFSettingsSpecified)
            {
                string cmd = SolventInstr + " ";

                cmd +=
                    (MethodObj.NSBFSettings.Solvent1_DoPurge) ? "1" : "0";
                cmd += ",";
                cmd +=
                    (MethodObj.NSBFSettings.Solvent2_DoPurge) ? "1" : "0";

                // Sanity - Always forcibly purge third solvent
                cmd += ",";
                // The third flag is always 1, so solvent 3 is purged whatever its setting holds.
                cmd += "1";

                FWCmds.Add(cmd);

                // PurgeParamInstr

                cmd = PurgeParamInstr + " ";
                // f0 rounds the duration to a whole number and f1 gives the flow one decimal. For
                // example, 3.6 and 0.24 give SBPA 4,0.2.
                cmd += string.Format(CultureInfo.InvariantCulture,
                                     "{0:f0},{1:f1}",
                                     MethodObj.NSBFSettings.PurgeDuration,
                                     MethodObj.NSBFSettings.PurgeFlow);

                FWCmds.Add(cmd);
            }
        }
    }
}
