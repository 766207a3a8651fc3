/*
 * Moves the method's peakwidth between RidMethod and the firmware. ProcessF2M reads only the PKWD
 * value, while ProcessM2F sends the same Peakwidth number under both PKWD and DRAT.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using Agilent.LCDrivers.Rid.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.Rid.ModuleAccess
{
    class PeakwidthInstruction : ComplexInstructionsBase<RidMethod>
    {
        private string m_PeakwidthCommand = "PKWD";
        private string m_DatarateCommand = "DRAT";

        protected override void ProcessF2M(RidMethod MethodObj, NameValueCollection FWCmds)
        {
            string Peakwidth = FWCmds[m_PeakwidthCommand];
            if (Peakwidth != null)
            {
                // Parsed as an invariant-culture integer, and a missing PKWD leaves Peakwidth as
                // it was.
                MethodObj.Peakwidth = Convert.ToInt32(Peakwidth, CultureInfo.InvariantCulture);
            }
        }

        protected override void ProcessM2F(RidMethod MethodObj, List<string> FWCmds)
        {
            FWCmds.Add(m_PeakwidthCommand + " " + MethodObj.Peakwidth.ToString(CultureInfo.InvariantCulture));
            // DRAT is not read back in ProcessF2M, so only PKWD sets Peakwidth when reading.
            FWCmds.Add(m_DatarateCommand + " " + MethodObj.Peakwidth.ToString(CultureInfo.InvariantCulture));
        }

    }
}
