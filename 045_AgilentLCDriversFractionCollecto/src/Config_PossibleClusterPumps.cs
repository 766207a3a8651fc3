/*
 * Fills ConfigObj.PossiblePumpPartners from the PCCV reply, parsed by GetDeviceTypes. ProcessM2F
 * sends nothing.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
{
    class Config_PossibleClusterPumps : ComplexInstructionsBase<FractionCollectorConfig> 
    {
        protected override void ProcessF2M(FractionCollectorConfig ConfigObj, NameValueCollection FWCmds)
        {
            string rawPumpTypes = FWCmds[this.PossiblePumpClusterPartnersInstr];

            if (rawPumpTypes != null)
            {
                LCDeviceType[] pumps = FractionCollectorModuleAccess.GetDeviceTypes(rawPumpTypes, ConfigObj);
                // Clearing happens before the null/empty check. A present key with no parsed pumps
                // therefore leaves the list empty, while a missing key keeps the old list. Order
                // and duplicates are kept as parsed.
                ConfigObj.PossiblePumpPartners.Clear();
                if ((pumps != null) && (pumps.Length > 0))
                {
                    foreach (LCDeviceType pump in pumps)
                        ConfigObj.PossiblePumpPartners.Add(pump);
                }
            }
        }

        protected override void ProcessM2F(FractionCollectorConfig ConfigObj, List<string> FWCmds){ }

        private string PossiblePumpClusterPartnersInstr = "PCCV";        

    } // class Config_PossibleClusterPumps
} // namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
