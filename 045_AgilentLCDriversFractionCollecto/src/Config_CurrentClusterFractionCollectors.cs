/*
 * Derives from ComplexInstructionsBase for FractionCollectorConfig and overrides both transfer
 * directions with empty bodies. As a result it reads nothing from firmware replies into the
 * configuration and adds no commands of its own, although it names the CCF and CCR instructions.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
{
    class Config_CurrentClusterFractionCollectors : ComplexInstructionsBase<FractionCollectorConfig>
    {
        // Set the system cluster fraction collector	CCF,"moduletype:serial; . . . . . .;moduletype:serial"
        private string CurrentFractionCollectorClusterInstr = "CCF";

        // Set the system cluster recovery fraction collector	CCR,"moduletype:serial; . . .;moduletype:serial"
        private string CurrentRecoveryFractionCollectorClusterInstr = "CCR";


        /// <summary>
        /// Leaves ConfigObj unchanged whatever FWCmds holds.
        /// </summary>
        protected override void ProcessF2M(FractionCollectorConfig ConfigObj, NameValueCollection FWCmds)
        {
        }

        protected override void ProcessM2F(FractionCollectorConfig ConfigObj, List<string> FWCmds)
        {
            
        }
    }
}
