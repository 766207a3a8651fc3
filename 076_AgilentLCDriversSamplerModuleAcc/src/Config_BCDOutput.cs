/*
 * Translates the BCD output settings between the firmware's two-field NCFG reply and the sampler
 * configuration, in both directions. Either direction acts only when an external contacts board is
 * installed, so without the board nothing is read or sent. Reading maps each field to an enum, and
 * writing sends both enums as integers.
 */
using System.Globalization;
using System.Collections.Specialized;
using System.Collections.Generic;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    // Handles BCD Output Config
    internal class Config_BCDOutput : ComplexInstructionsBase<SamplerConfig>
    {
        private string BCDOutputConfigInstr = "NCFG";

        // Constructor(s)
        public Config_BCDOutput()
            : base()
        {
        }

        // Base Overridden Methods
        protected override void ProcessF2M(
            SamplerConfig MethodObj, NameValueCollection FWCmds)
        {
            if (MethodObj.IsExternalContactsBoardInstalled)
            {
                string val;
                val = FWCmds[BCDOutputConfigInstr];

                if (val != null)
                {
                    string Cmd = val;
                    string[] wordarray = Cmd.Split(',');

                    // Exactly two fields are required. Any other count leaves both usage and
                    // format unchanged.
                    if (wordarray.Length == 2)
                    {
                        // Only the exact text "1" selects On. "0", " 1" with a space, or any other
                        // text selects Off. The format field follows the same rule for LongFormat.
                        MethodObj.BCDUsage =
                            (wordarray[0] == "1")
                                ? BCDUsageEnum.On
                                : BCDUsageEnum.Off;

                        MethodObj.BCDFormat =
                            (wordarray[1] == "1")
                                ? BCDFormatEnum.LongFormat
                                : BCDFormatEnum.ShortFormat;
                    }
                }
            }
        }

        protected override void ProcessM2F(
            SamplerConfig MethodObj, List<string> FWCmds)
        {
            if (MethodObj.IsExternalContactsBoardInstalled)
            {
                // Each enum is converted to its underlying integer and formatted with the
                // invariant culture, producing a command of the form NCFG usage,format. Reading
                // then compares each field against "1", so the enums' numeric values decide what
                // round-trips.
                FWCmds.Add(
                    BCDOutputConfigInstr
                        + " "
                        + System.Convert.ToInt32(
                            MethodObj.BCDUsage, CultureInfo.InvariantCulture)
                        .ToString(CultureInfo.InvariantCulture)
                        + ","
                        + System.Convert.ToInt32(
                            MethodObj.BCDFormat, CultureInfo.InvariantCulture)
                        .ToString(CultureInfo.InvariantCulture));
            }
        }
    }
}
