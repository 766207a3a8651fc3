/*
 * Translates the collection order between the configuration and the SCHE firmware instruction. The
 * codes used are 1 TimeBased, 2 SaveFractions, 3 Stoichiometric and 4 Both, so a value survives a
 * round trip: Both is written as "SCHE 4" and reading 4 gives Both again. A reply of 0 leaves the
 * configured order untouched. Any other code not listed falls back to TimeBased both on reading
 * and on writing, and a download is requested only when the two orders differ.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;
using System.Globalization;

namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
{
    class Config_CollectionOrder : ComplexInstructionsBase<FractionCollectorConfig>
    {
        // Set collection and thresholding priorities	SCHE,1|3|4|2
        string CollectionOrderInstr = "SCHE";

        protected override void ProcessF2M(FractionCollectorConfig ConfigObj, NameValueCollection FWCmds)
        {
            if (FWCmds[CollectionOrderInstr] != null)
            {
                string[] cmds = FWCmds[CollectionOrderInstr].Split(',');
                // Only a single-field reply is parsed; anything else leaves CollectionOrder as it
                // was.
                if (cmds.Length == 1)
                {
                    int index = Convert.ToInt32(cmds[0], CultureInfo.InvariantCulture);

                    switch (index)
	                {
                        // Zero is accepted but changes nothing, so the earlier order stays in
                        // place.
                        case 0:
                            break;
                        case 1:
                            ConfigObj.CollectionOrder = CollectionOrderEnum.TimeBased;
                            break;
                        case 4:
                            ConfigObj.CollectionOrder = CollectionOrderEnum.Both;
                            break;
                        case 3:
                            ConfigObj.CollectionOrder = CollectionOrderEnum.Stoichiometric;
                            break;
                        case 2:
                            ConfigObj.CollectionOrder = CollectionOrderEnum.SaveFractions;
                            break;
                        default:
                            ConfigObj.CollectionOrder = CollectionOrderEnum.TimeBased;
                            break;
	                }
                }
            }
        }

        protected override void ProcessM2F(FractionCollectorConfig ConfigObj, List<string> FWCmds)
        {
            switch (ConfigObj.CollectionOrder)
            {
                case CollectionOrderEnum.Both:
                    FWCmds.Add(CollectionOrderInstr + " " + "4");
                    break;
                case CollectionOrderEnum.Stoichiometric:
                    FWCmds.Add(CollectionOrderInstr + " " + "3");
                    break;
                case CollectionOrderEnum.SaveFractions:
                    FWCmds.Add(CollectionOrderInstr + " " + "2");
                    break;
                // TimeBased and any order not listed above both send code 1.
                case CollectionOrderEnum.TimeBased:
                default:
                    FWCmds.Add(CollectionOrderInstr + " " + "1");
                    break;
            }
        }
        protected override bool IsDownloadNecessary(FractionCollectorConfig downloadData, FractionCollectorConfig deviceData)
        {
            if (downloadData.CollectionOrder != deviceData.CollectionOrder)
	        {
                return true;		 
	        }
            return false;
        }
    }
}
