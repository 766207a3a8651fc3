/*
 * Converts the method's stop-time setting to and from the firmware STPT instruction. ProcessM2F
 * builds the command text with GetInstruction and appends it, and ProcessF2M parses the firmware
 * value back into StopTime, where zero stands for any mode other than On.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Globalization;

using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    public class StopTimeInstruction : ComplexInstructionsBase<LCMethodBaseType>
    {
        const string InstructionName = "STPT";
        public static string GetInstruction(StopTimeParams stopTimeDescription)
        {
            // Any mode other than On is sent as 0. The "f2" invariant format gives two decimals on
            // any locale, so a value of 12.5 becomes "STPT 12.50".
            double stopTime = 0;
            if (stopTimeDescription.StopTimeMode == StopTimeModeEnum.On)
            {
                stopTime = stopTimeDescription.StopTimeValue;
            }
            // to make sure that re-built equals the original method
            var result = "STPT " + stopTime.ToString("f2", CultureInfo.InvariantCulture);

            return result;
        }

        protected override void ProcessF2M(LCMethodBaseType MethodObj, NameValueCollection FWCmds)
        {
            var instr = FWCmds[InstructionName];
            if (instr != string.Empty)
            {
                var stopTime = Convert.ToDouble(instr, CultureInfo.InvariantCulture);
                // An On setting with value 0 is sent as "STPT 0.00", so it reads back as
                // LikeCurrent with the default value.
                if (stopTime > 0)
                {
                    MethodObj.StopTime.StopTimeMode = StopTimeModeEnum.On;
                    MethodObj.StopTime.StopTimeValue = stopTime;
                }
                else
                {
                    MethodObj.StopTime.StopTimeMode = StopTimeModeEnum.LikeCurrent;
                    MethodObj.StopTime.StopTimeValue = MethodObj.StopTime.Default.StopTimeValue;
                }
            }
        }

        protected override void ProcessM2F(LCMethodBaseType MethodObj, List<string> FWCmds)
        {
            var instr = GetInstruction(MethodObj.StopTime);
            if (instr != String.Empty)
            {
                FWCmds.Add(instr);
            }
        }
    }
}
