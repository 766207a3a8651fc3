/*
 * Carries the method's two ERI voltage output flags, 5 V and 24 V, to and from the ERI:NEED5 and
 * ERI:NEED24 instructions as 1 or 0. Both flags are handled the same way, with GetNeedValue doing
 * the parsing on read.
 */
namespace Agilent.LCDrivers.UID.ModuleAccess
{
    using Agilent.LCDrivers.FWInstructionBuilder;
    using Agilent.LCDrivers.UID.BusinessObjects;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;

    /// <summary>
    /// Need 5 and need 24 instructions for ERI
    /// </summary>
    class NeedVoltageOutInstructions : ComplexInstructionsBase<UIDMethod>
    {
        private const string VoltageOut5VInstructionName = "ERI:NEED5";
        private const string VoltageOut24VInstructionName = "ERI:NEED24";

        private const string VoltageOut5VInstructionFormatString = "ERI:NEED5 {0}";
        private const string VoltageOut24VInstructionFormatString = "ERI:NEED24 {0}";

        /// <summary>
        /// Converts FW to Method.
        /// </summary>
        /// <param name="MethodObj">Method to be converted to.</param>
        /// <param name="FWCmds">FW commands</param>
        protected override void ProcessF2M(UIDMethod MethodObj, NameValueCollection FWCmds)
        {
            // A missing reply does not keep the old flag here: GetNeedValue returns false and that
            // value overwrites it.
            MethodObj.VoltageOutPorts.Need5VOutPort = GetNeedValue(FWCmds, VoltageOut5VInstructionName);
            MethodObj.VoltageOutPorts.Need24VOutPort = GetNeedValue(FWCmds, VoltageOut24VInstructionName);
        }

        /// <summary>
        /// Converts Method to FW.
        /// </summary>
        /// <param name="MethodObj">Config source</param>
        /// <param name="FWCmds">FW commands</param>
        protected override void ProcessM2F(UIDMethod MethodObj, List<string> FWCmds)
        {
            // Flags are written as 1 or 0, which GetNeedValue reads back as true or false.
            FWCmds.Add(string.Format(VoltageOut5VInstructionFormatString,
                MethodObj.VoltageOutPorts.Need5VOutPort ? 1 : 0)); 

            FWCmds.Add(string.Format(VoltageOut24VInstructionFormatString,
                MethodObj.VoltageOutPorts.Need24VOutPort ? 1 : 0)); 
        }

        /// <summary>
        /// Returns true only for a reply that holds a non-zero integer after trimming; for example,
        /// "2" gives true, while "0", "x", an empty reply or a missing key give false.
        /// </summary>
        private bool GetNeedValue(NameValueCollection FWCmds, string instructionName)
        {
            int i;
            string voltageOutString = FWCmds[instructionName];
            bool needValue = false;
            if (!string.IsNullOrEmpty(voltageOutString))
            {
                string needBool = voltageOutString.Trim();
                if (!string.IsNullOrEmpty(needBool) && int.TryParse(needBool, out i))
                {
                    if (i != 0)
                    {
                        needValue = true;
                    }
                }
            }

            return needValue;
        }
    }
}
