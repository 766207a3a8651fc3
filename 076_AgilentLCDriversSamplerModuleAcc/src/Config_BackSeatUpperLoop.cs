/*
 * Transfers the back seat and back loop capillary values through the two-field LOP2 command. The
 * values are read from firmware only on dual-loop samplers and are sent only when a back seat is
 * installed. Both directions use the invariant culture, so a decimal point is always expected and
 * produced.
 */
using System.Globalization;
using System.Collections.Specialized;
using System.Collections.Generic;

using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    internal class Config_BackSeatUpperLoop : ComplexInstructionsBase<SamplerConfig>
    {
        private string BackSeatUpperLoopInstr = "LOP2";

        // Constructor(s)
        public Config_BackSeatUpperLoop()
            : base()
        {
        }

        // Base Overridden Methods
        protected override void ProcessF2M(
            SamplerConfig ConfigObj, NameValueCollection FWCmds)
        {
            if (ConfigObj.DeviceCapability.SupportedSamplerCapabilities.IsDualLoop)
            {
                string val;
                val = FWCmds[BackSeatUpperLoopInstr];

                if (val != null)
                {
                    string Cmd = val;
                    string[] wordarray = Cmd.Split(',');
                    double tmp1, tmp2;

                    // Exactly two fields are required. Other counts leave both capillary values
                    // unchanged.
                    if (wordarray.Length == 2)
                    {
                        // Each field is parsed with the invariant culture, so a reply of 0.17,0.50
                        // gives 0.17 and 0.5. A field that is not a number throws FormatException.
                        tmp1 =
                            System.Convert.ToDouble(
                                wordarray[0],
                                System.Globalization.CultureInfo.InvariantCulture) as System.Double? ?? 0;
                        tmp2 =
                            System.Convert.ToDouble(
                                wordarray[1],
                                System.Globalization.CultureInfo.InvariantCulture) as System.Double? ?? 0;

                        ConfigObj.BackSeatCapillary = tmp1;
                        ConfigObj.BackLoopCapillary = tmp2;
                    }
                }
            }
        }

        protected override void ProcessM2F(
            SamplerConfig ConfigObj, List<string> FWCmds)
        {
            if (ConfigObj.IsBackSeatInstalled)
            {
                // Both values are written with two decimals and rounded beyond that. For example,
                // 0.17 and 0.5 produce LOP2 0.17,0.50.
                FWCmds.Add(
                    BackSeatUpperLoopInstr
                        + " "
                        + ConfigObj.BackSeatCapillary.ToString("0.00", CultureInfo.InvariantCulture)
                        + ","
                        + ConfigObj.BackLoopCapillary.ToString("0.00", CultureInfo.InvariantCulture));
            }
        }
    }
}
