/*
 * Translates the replenish execution mode to and from the firmware flag PRLL, where 0 means not
 * parallel.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;
using System.Globalization;

namespace Agilent.LCDrivers.CE.ModuleAccess
{
    class ReplenishExecutionModeInstruction : ComplexInstructionsBase<CEMethod>
    {
        private const string InstructionName = "PRLL";

        protected override void ProcessF2M(CEMethod MethodObj, NameValueCollection FWCmds)
        {
            string s = FWCmds[InstructionName];
            if (s != null)
            {
                // Convert.ToInt32 throws on a non-integer value; any integer other than 0, such as
                // 1 or 2, is read as parallel.
                int g = Convert.ToInt32(s, CultureInfo.InvariantCulture);
                if (g == 0)
                    MethodObj.ReplenishExecutionMode = ReplenishExecutionModeEnum.ReplenishExecutionModeNotParallel;
                else
                    MethodObj.ReplenishExecutionMode = ReplenishExecutionModeEnum.ReplenishExecutionModeParallel;
            }
        }

        protected override void ProcessM2F(CEMethod MethodObj, List<string> FWCmds)
        {
            // Only NotParallel writes 0 and every other enum value writes 1, so reading a written
            // method back yields either NotParallel or Parallel.
            if (MethodObj.ReplenishExecutionMode == ReplenishExecutionModeEnum.ReplenishExecutionModeNotParallel)
            {
                FWCmds.Add("PRLL 0");
            }
            else
            {
                FWCmds.Add("PRLL 1");
            }
        }
    }
}
