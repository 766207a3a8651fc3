/*
 * Transfers the sampler wait time through the MDWT command as a whole number. Reading always
 * assigns WaitTime when a reply is present, while writing sends it only when WaitTimeSpecified is
 * set.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;

using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    internal class Config_WaitTime : ComplexInstructionsBase<SamplerConfig>
    {
        private string WaitTimeParamsInstr = "MDWT";

        protected override void ProcessF2M(
            SamplerConfig MethodObj, NameValueCollection FWCmds)
        {
            string val;
            val = FWCmds[WaitTimeParamsInstr];

            if (val != null)
            {
                string Cmd = val;
                string[] wordarray = Cmd.Split(',');
                int tmp1;

                // Only the first comma-separated field is used, so a reply of 5,7 sets WaitTime to
                // 5. A non-integer field such as 5.5 throws FormatException.
                if (wordarray.Length >= 1)
                {
                    tmp1 =
                        System.Convert.ToInt32(
                            wordarray[0],
                            System.Globalization.CultureInfo.InvariantCulture) as System.Int32? ?? 0;

                    MethodObj.WaitTime = tmp1;
                }
            }
        }

        protected override void ProcessM2F(
            SamplerConfig MethodObj, List<string> FWCmds)
        {
            if (MethodObj.WaitTimeSpecified)
            {
                // Format "0" writes the value as a plain integer, for example MDWT 5.
                FWCmds.Add(
                        WaitTimeParamsInstr
                        + " "
                        + (MethodObj.WaitTime.ToString("0", CultureInfo.InvariantCulture))
                        );
            }
        }
    }
}
