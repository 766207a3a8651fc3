/*
 * Links the configuration to the active pump through the CCV firmware instruction. A reply is
 * resolved to a device, and writing sends that pump's module identifier in quotes. Both sides are
 * compared by identifier to decide whether a download is needed.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
{
    class Config_CurrentClusterPump : ComplexInstructionsBase<FractionCollectorConfig>
    {
        // Identify active CPC-X pump, CCV[,"moduletype:serial"]
        private string CurrentPumpClusterInstr = "CCV";
        
        protected override void ProcessF2M(FractionCollectorConfig ConfigObj, NameValueCollection FWCmds)
        {
            if (FWCmds[CurrentPumpClusterInstr] != null)
            {
                LCDeviceType device = FractionCollectorModuleAccess.GetDeviceType(FWCmds[CurrentPumpClusterInstr],
                                                                                  ConfigObj);

                // A reply that resolves to no device keeps the pump already linked instead of
                // clearing it.
                if (device != null)
                {
                    ConfigObj.LinkedPump = device;
                }
            }
        }

        protected override void ProcessM2F(FractionCollectorConfig ConfigObj, List<string> FWCmds)
        {
            // With no linked pump the command is still sent, as CCV "".
            string linkedPump = string.Empty;
            if (ConfigObj.LinkedPump != null)
            {
                linkedPump = ConfigObj.LinkedPump.ModuleIdentifier;
            }
            FWCmds.Add(CurrentPumpClusterInstr + string.Format(" \"{0}\"", linkedPump));

        }

        /// <summary>
        /// A null pump counts as an empty identifier, so null on one side and an empty identifier
        /// on the other compare equal and need no download.
        /// </summary>
        protected override bool IsDownloadNecessary(FractionCollectorConfig downloadData, FractionCollectorConfig deviceData)
        {
            string downloadLinkedPump = string.Empty;
            string deviceLinkedPump = string.Empty;
           
            if (downloadData.LinkedPump != null)
            {
                downloadLinkedPump = downloadData.LinkedPump.ModuleIdentifier;
            }
            if (deviceData.LinkedPump != null)
            {
                deviceLinkedPump = deviceData.LinkedPump.ModuleIdentifier;
            }

            if (downloadLinkedPump != deviceLinkedPump)
	        {
                return true;		
	        }

            return false;
        }
    }
}
