/*
 * Maps the configuration flags that decide whether the 5V and 24V voltage outputs are on at start
 * to and from the ERI:ON5 and ERI:ON24 firmware commands. ProcessF2M reads each reply by
 * instruction name from the collection and turns it into a flag. ProcessM2F appends one command
 * per port carrying 1 or 0.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.Shared;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.BusinessObjects;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.UID.ModuleAccess
{
    internal class VoltageOutPortsInstructions : ComplexInstructionsBase<UIDConfig>
    {
        private const string VoltageOut5VInstructionName = "ERI:ON5";
        private const string VoltageOut24VInstructionName = "ERI:ON24";

        private const string VoltageOut5VInstructionFormatString = "ERI:ON5 {0}";
        private const string VoltageOut24VInstructionFormatString = "ERI:ON24 {0}";

        #region ComplexInstruction<UIDConfig> Members

        protected override void ProcessF2M(UIDConfig ConfigObj, NameValueCollection FWCmds)
        {
            // A missing reply gives a null value, which the helper treats as disabled instead of
            // throwing.
            ConfigObj.VoltageOutPorts.VoltageOut5VEnabledAtStart = GetVoltageOutPortEnabledState(FWCmds[VoltageOut5VInstructionName]);
            ConfigObj.VoltageOutPorts.VoltageOut24VEnabledAtStart = GetVoltageOutPortEnabledState(FWCmds[VoltageOut24VInstructionName]);
        }

        protected override void ProcessM2F(UIDConfig ConfigObj, List<string> FWCmds)
        {
            // The 5V command is always appended before the 24V one; for example, 5V on and 24V off
            // give "ERI:ON5 1" then "ERI:ON24 0".
            FWCmds.Add(String.Format(VoltageOut5VInstructionFormatString, (ConfigObj.VoltageOutPorts.VoltageOut5VEnabledAtStart ? 1 : 0)));
            FWCmds.Add(String.Format(VoltageOut24VInstructionFormatString, (ConfigObj.VoltageOutPorts.VoltageOut24VEnabledAtStart ? 1 : 0)));
        }

        #endregion

        #region Helper Methods
        /// <summary>
        /// Any integer other than zero counts as enabled, so "2" or "-1" both give true. Null,
        /// empty, whitespace-only or non-numeric replies give false.
        /// </summary>
        private bool GetVoltageOutPortEnabledState(String response)
        {
            int lVal = 0;
            bool isEnabled = false;
            if (!string.IsNullOrEmpty(response))
            {
                string trimmedResp = response.Trim();
                if (!string.IsNullOrEmpty(trimmedResp) && Int32.TryParse(trimmedResp, out lVal) && (lVal != 0))
                {
                    isEnabled = true;
                }
            }
            return isEnabled;
        }
        #endregion
    }
}
