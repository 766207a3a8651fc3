/*
 * Maps the collection mode between the configuration and the VOWP firmware instruction. Reading a
 * reply turns 0 into None and any other integer into SingleShot. Writing sends 0 or 1 back, and a
 * download is needed only when the two collection modes differ.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;
using System.Globalization;

namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
{
    class Config_CollectionMode : ComplexInstructionsBase<FractionCollectorConfig>
    {
        //VOWP,0|1
        private string CollectionModeInstr = "VOWP";

        protected override void ProcessF2M(FractionCollectorConfig ConfigObj, NameValueCollection FWCmds)
        {
            // A missing VOWP entry leaves CollectionMode unchanged. A reply with more than one
            // field is ignored as well.
            if (FWCmds[CollectionModeInstr] != null)
            {
                string[] cmds = FWCmds[CollectionModeInstr].Split(',');
                if (cmds.Length == 1)
                {
                    // A non-numeric field makes Convert throw a FormatException.
                    int index = Convert.ToInt32(cmds[0], CultureInfo.InvariantCulture);

                    if (index == 0)
                    {
                        ConfigObj.CollectionMode = CollectionModeEnum.None; 
                    }
                    else
                    {
                        ConfigObj.CollectionMode = CollectionModeEnum.SingleShot;
                    }
                }
            }
        }

        protected override void ProcessM2F(FractionCollectorConfig ConfigObj, List<string> FWCmds)
        {
            // Enum values other than None and SingleShot add no command.
            switch (ConfigObj.CollectionMode)
            {
                case CollectionModeEnum.None:
                    FWCmds.Add(CollectionModeInstr + " " + "0");
                    break;
                case CollectionModeEnum.SingleShot:
                    FWCmds.Add(CollectionModeInstr + " " + "1");
                    break;
            }
        }
        protected override bool IsDownloadNecessary(FractionCollectorConfig downloadData, FractionCollectorConfig deviceData)
        { 
            if (downloadData.CollectionMode != deviceData.CollectionMode)
	        {
                return true;		 
	        }
            return false;
        }
    }
}
