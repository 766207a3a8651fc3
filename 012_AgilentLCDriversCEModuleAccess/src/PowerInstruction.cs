/*
 * Copies the single power value between the method and the firmware command EPWR. Reading parses
 * the value with invariant culture and leaves the method untouched when EPWR is absent. Writing
 * formats it with three decimals.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Globalization;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.CE.ModuleAccess
{
    class PowerInstruction : ComplexInstructionsBase<CEMethod>
    {
        private const string InstructionName = "EPWR";
        protected override void ProcessF2M(CEMethod MethodObj, NameValueCollection FWCmds)
        {
            string s = FWCmds[InstructionName];
            if (s != null)
            {
                double d = Convert.ToDouble(s, CultureInfo.InvariantCulture);
                MethodObj.Power.PowerValue = d;
            }
        }

        protected override void ProcessM2F(CEMethod MethodObj, List<string> FWCmds)
        {
            // Three fixed decimals in invariant culture, so 12.5 becomes "EPWR 12.500".
            FWCmds.Add("EPWR " + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:f3}", MethodObj.Power.PowerValue));
        }
    }
}
