/*
 * Round-trips the NSAJ value with FractionCollectorMethod.ContactControlAdjustment. Both
 * directions are gated by ContactControlAdjustmentSpecified.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
{
    class Method_ContactControlAdjustment : ComplexInstructionsBase<FractionCollectorMethod> 
    {
        protected override void ProcessF2M(FractionCollectorMethod MethodObj, NameValueCollection FWCmds)
        {
            string value = FWCmds[InstructionName];

            // Reading never sets the Specified flag. If the flag is false, the device value is
            // ignored.
            if (value != null && MethodObj.ContactControlAdjustmentSpecified == true)
            {
                MethodObj.ContactControlAdjustment = System.Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        protected override void ProcessM2F(FractionCollectorMethod MethodObj, List<string> FWCmds)
        {
            string cmd = string.Empty;
            if (MethodObj.ContactControlAdjustmentSpecified == true)
            {
                // Written with one decimal in invariant culture, so 1.26 is sent as "NSAJ 1.3".
                cmd = InstructionName + " " + MethodObj.ContactControlAdjustment.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture);
                FWCmds.Add(cmd);
            }
        }

        private const string InstructionName = "NSAJ"; // Needle Surface Adjustment

    } // class Method_ContactControlAdjustment
} // namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
