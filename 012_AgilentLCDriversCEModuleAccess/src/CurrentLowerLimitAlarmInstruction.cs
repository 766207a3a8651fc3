using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;

using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.CE.BusinessObjects;

namespace Agilent.LCDrivers.CE.ModuleAccess
{
    /// <summary>
    /// Defines the complex Current Lower Limit Alarm instruction translation.
    /// </summary>
    class CurrentLowerLimitAlarmInstruction : ComplexInstructionsBase<CEMethod>
    {
        #region Private Data Members

        /// <summary>
        /// The name of the Limit value firmware command.
        /// </summary>
        private const string InstructionName = "LCUR";

        /// <summary>
        /// The name of the OnOff firmware command.
        /// </summary>
        private const string InstructionOnName = "LCURON";

        #endregion

        #region Overriden methods

        /// <summary>
        /// Overriden. Implements the mechanics of converting the instruction values from the firmware
        /// format to the method object. 
        /// </summary>
        /// <param name="MethodObj">The method object to be updated.</param>
        /// <param name="fwCmds">The instructions from the firmware to be converted to method object format.</param>
        protected override void ProcessF2M(CEMethod MethodObj, NameValueCollection fwCmds)
        {
            // detrmine if the firmware command exists first.
            string onValue = fwCmds[InstructionOnName];
            // Both the on flag and the limit must be present, or the alarm settings are left
            // untouched.
            string valueValue = fwCmds[InstructionName];

            if (onValue != null && valueValue != null)
            {
                // The flag is parsed as a double first, so replies like "1.0" are accepted;
                // Convert.ToInt32 rounds half to even, so "0.4" counts as off and "0.6" as on.
                Int32 onInstruction = Convert.ToInt32(Convert.ToDouble(onValue, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                if (onInstruction == 0)
                {
                    // When the alarm is off, the reported limit is never parsed and the method
                    // default replaces it.
                    MethodObj.CurrentLowerLimitAlarm.CurrentLowerLimitAlarmMode = CurrentLowerLimitAlarmModeEnum.Off;
                    MethodObj.CurrentLowerLimitAlarm.CurrentLowerLimitValue = MethodObj.Default.CurrentLowerLimitAlarm.CurrentLowerLimitValue;
                }
                else
                {
                    // The limit is parsed only in the on branch, so a reply that is not a number
                    // throws only when the alarm is on.
                    double valueInstruction = Convert.ToDouble(valueValue, CultureInfo.InvariantCulture);
                    MethodObj.CurrentLowerLimitAlarm.CurrentLowerLimitAlarmMode = CurrentLowerLimitAlarmModeEnum.On;
                    MethodObj.CurrentLowerLimitAlarm.CurrentLowerLimitValue = valueInstruction;
                }
            }
        }

        /// <summary>
        /// Overriden. Implements the mechanics of converting the instruction values from the method
        /// object format to the firmware format. 
        /// </summary>
        /// <param name="MethodObj">The method object to be translated.</param>
        /// <param name="FWCmds">The instructions to send to the firmware.</param>
        protected override void ProcessM2F(CEMethod MethodObj, List<String> FWCmds)
        {
            // The on flag is sent before the limit, and each branch always writes these two lines.
            if (MethodObj.CurrentLowerLimitAlarm.CurrentLowerLimitAlarmMode == CurrentLowerLimitAlarmModeEnum.On)
            {
                FWCmds.Add("LCURON 1"); // is "on"
                FWCmds.Add("LCUR " + String.Format(CultureInfo.InvariantCulture, "{0:f2}", MethodObj.CurrentLowerLimitAlarm.CurrentLowerLimitValue));
            }
            else
            {
                FWCmds.Add("LCURON 0"); // is "off"
                // When the alarm is off, the limit is sent as "LCUR 0.00" no matter what is
                // stored, and reading it back restores the default rather than zero.
                FWCmds.Add("LCUR " + String.Format(CultureInfo.InvariantCulture, "{0:f2}", 0));
            }
                                
        }
        #endregion
    }
}
