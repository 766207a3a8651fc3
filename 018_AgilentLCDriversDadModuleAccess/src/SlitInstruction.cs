/*
 * Reads and writes the slit width through the SLIT firmware instruction, but only when the method
 * already marks the slit width as specified. That flag is never changed here.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.Dad.BusinessObjects;
using System.Globalization;

namespace Agilent.LCDrivers.Dad.ModuleAccess
{
    class SlitInstruction : ComplexInstructionsBase<DadMethod>
    {
        const string InstructionName = "SLIT";

        protected override void ProcessF2M(DadMethod MethodObj, NameValueCollection FWCmds)
        {
            string param = FWCmds[InstructionName];

            // A reply is ignored while SlitwidthSpecified is false, and a value that is not an
            // integer throws FormatException.
            if ((param != null) && MethodObj.SlitwidthSpecified)
            {
                int slit = Convert.ToInt32(param, CultureInfo.InvariantCulture);

                MethodObj.Slitwidth = slit;
            }
        }

        protected override void ProcessM2F(DadMethod MethodObj, List<string> FWCmds)
        {
            if (MethodObj.SlitwidthSpecified)
            {
                // The value is written with the invariant culture, for example "SLIT 4".
                FWCmds.Add(InstructionName + " " + string.Format(CultureInfo.InvariantCulture, "{0}", MethodObj.Slitwidth));
            }
        }
    }
}
