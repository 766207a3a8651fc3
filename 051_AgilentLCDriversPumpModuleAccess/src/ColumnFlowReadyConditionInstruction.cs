/*
 * Maps the method's column flow ready condition to and from the "FNRL" instruction, only when
 * IsColumnFlowReadyConditionSupported is set. A single integer encodes both the mode and the
 * deviation: -1 means Off, and any other integer means On with that deviation. ProcessF2M decodes
 * the reply this way. ProcessM2F sends the deviation for On and -1 for any other mode.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;

using Agilent.LCDrivers.Pump.BusinessObjects;

using Agilent.LCDrivers.FWInstructionBuilder;
using System.Globalization;

namespace Agilent.LCDrivers.Pump.ModuleAccess
{
    class ColumnFlowReadyConditionInstruction : ComplexInstructionsBase<PumpMethod>
    {
        #region CONSTANTS
        private const string ColumnFlowReadyConditionInstr = "FNRL";
        private const string ColumnFlowReadyConditionFormatString = "FNRL {0}";
        #endregion CONSTANTS

        #region Firmware To Method
        protected override void ProcessF2M(PumpMethod MethodObj, NameValueCollection FWCmds)
        {
            if (MethodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.IsColumnFlowReadyConditionSupported)
            {
                // A missing key leaves the condition unchanged. Text that is not an integer makes
                // Convert.ToInt32 throw a FormatException.
                string value = FWCmds[ColumnFlowReadyConditionInstr];
                int enumIndex = 0;
                if (value != null)
                {
                    enumIndex = Convert.ToInt32(value, CultureInfo.InvariantCulture);
                    switch (enumIndex)
                    {
                        // "FNRL -1" gives Off and leaves the deviation as it was. "FNRL 5" gives
                        // On with deviation 5, and 0 gives On with deviation 0.
                        case -1:
                            MethodObj.ColumnFlowReadyCondition.ColumnFlowReadyConditionMode = ColumnFlowReadyConditionModeEnum.Off;
                            break;
                        default:
                            MethodObj.ColumnFlowReadyCondition.ColumnFlowReadyConditionMode = ColumnFlowReadyConditionModeEnum.On;
                            MethodObj.ColumnFlowReadyCondition.Deviation = enumIndex;
                            break;
                    }
                }
            }
        }
        #endregion

        #region Method To Firmware
        protected override void ProcessM2F(PumpMethod MethodObj, List<string> FWCmds)
        {
            if (MethodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.IsColumnFlowReadyConditionSupported)
            {
                switch (MethodObj.ColumnFlowReadyCondition.ColumnFlowReadyConditionMode)
                {
                    case ColumnFlowReadyConditionModeEnum.On:
                        // If On were stored with a deviation of -1, it would be sent as "FNRL -1"
                        // and read back as Off.
                        FWCmds.Add(string.Format(CultureInfo.InvariantCulture, ColumnFlowReadyConditionFormatString, MethodObj.ColumnFlowReadyCondition.Deviation));
                        break;
                    // Every mode other than On is sent as -1.
                    default:
                        FWCmds.Add(string.Format(CultureInfo.InvariantCulture, ColumnFlowReadyConditionFormatString, "-1"));
                        break;
                }
            }
        }
        #endregion
    }
}
