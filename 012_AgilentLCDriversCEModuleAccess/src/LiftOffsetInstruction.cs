/*
 * Copies the method's lift offset to and from the firmware LOFS setting.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;

using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.CE.ModuleAccess
{
    internal class LiftOffsetInstruction : ComplexInstructionsBase<CEMethod>
    {
        private const String InstructionName = "LOFS";

        protected override void ProcessF2M(CEMethod MethodObj, NameValueCollection FWCmds)
        {
            String fwValue = FWCmds[InstructionName];
            // A reply without LOFS leaves LiftOffset unchanged. Otherwise the value is read with a
            // '.' decimal point.
            if (fwValue != null)
            {                   
                double lo = Convert.ToDouble(fwValue,CultureInfo.InvariantCulture);
                MethodObj.LiftOffset = lo;
            }
        }

        protected override void ProcessM2F(CEMethod MethodObj, List<String> FWCmds)
        {
            // The offset is sent rounded to whole units, so 12.6 becomes LOFS 13 and a fractional
            // offset does not survive a round trip.
            FWCmds.Add("LOFS " + string.Format(CultureInfo.InvariantCulture, "{0:f0}", MethodObj.LiftOffset));
        }
    }
}
