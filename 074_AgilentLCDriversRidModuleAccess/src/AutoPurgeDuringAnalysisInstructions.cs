/*
 * Translates the RidMethod auto-purge-during-analysis setting to and from the firmware TPRG
 * command. ProcessF2M reads the TPRG value from the firmware command collection and fills the
 * method's AutoPurgeDuringAnalysis object. ProcessM2F writes that object back as a "TPRG
 * purgeTime,wait" line. A purge time of zero means "off" in both directions, so a method sent with
 * auto purge off reads back as off.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

using Agilent.LCDrivers.Rid.BusinessObjects;

using Agilent.LCDrivers.FWInstructionBuilder;
using System.Globalization;

namespace Agilent.LCDrivers.Rid.ModuleAccess
{
    class AutoPurgeDuringAnalysisInstructions : ComplexInstructionsBase<RidMethod>
    {
        string AutoPurgeDuringAnalysisCommand = "TPRG";

        protected override void ProcessF2M(RidMethod MethodObj, System.Collections.Specialized.NameValueCollection FWCmds)
        {
            // Null when the firmware reported no TPRG value, and the method object is then left
            // untouched.
            string AutoPurgeDuringAnalysis = FWCmds[AutoPurgeDuringAnalysisCommand];
            if (AutoPurgeDuringAnalysis != null)
            {
                string input = AutoPurgeDuringAnalysis;
                string[] Params = input.Split(',');

                // Expects at least two comma-separated numbers in invariant format. For example,
                // "2.5,1" gives PurgeTime 2.5 and WaitAfterPurge 1.
                double PurgeTime = Convert.ToDouble(Params[0], CultureInfo.InvariantCulture);
                double WaitAfterPurge = Convert.ToDouble(Params[1], CultureInfo.InvariantCulture);
                // A zero purge time means auto purge is off, and the stored purge and wait times
                // keep their previous values.
                if (PurgeTime.Equals(0))
                {
                    MethodObj.AutoPurgeDuringAnalysis.AutoPurgeOn = false;
                    return;
                }

                MethodObj.AutoPurgeDuringAnalysis.AutoPurgeOn = true;
                MethodObj.AutoPurgeDuringAnalysis.PurgeTime = PurgeTime;
                MethodObj.AutoPurgeDuringAnalysis.WaitAfterPurge = WaitAfterPurge;
            }
        }

        protected override void ProcessM2F(RidMethod MethodObj, List<string> FWCmds)
        {
            // Off is sent as "TPRG 0,0", which ProcessF2M maps back to off.
            if (MethodObj.AutoPurgeDuringAnalysis.AutoPurgeOn)
                FWCmds.Add(string.Format(CultureInfo.InvariantCulture, "{0} {1},{2}", AutoPurgeDuringAnalysisCommand, 
                                                                                      MethodObj.AutoPurgeDuringAnalysis.PurgeTime.ToString(CultureInfo.InvariantCulture), 
                                                                                      MethodObj.AutoPurgeDuringAnalysis.WaitAfterPurge.ToString(CultureInfo.InvariantCulture)));
            else
                FWCmds.Add(string.Format(CultureInfo.InvariantCulture, "{0} {1},{2}", AutoPurgeDuringAnalysisCommand, 0, 0));
        }

    }
}
