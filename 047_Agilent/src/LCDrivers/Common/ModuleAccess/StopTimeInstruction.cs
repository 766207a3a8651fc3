/*
 * Converts a method's stop time to and from a firmware "STPT" instruction. GetInstruction formats
 * the text, ProcessM2F adds it to the outgoing command list, and ProcessF2M reads the STPT entry
 * from firmware name/value commands to set the method's stop-time mode and value.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Forms;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.LCBaseBO;
using System.Globalization;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    public class StopTimeInstruction : ComplexInstructionsBase<LCMethodBaseType>
    {
        private const string InstructionName = "STPT";

        public static string GetInstruction(StopTimeParams stopTimeDescription)
        {
            // Any mode other than StopTime_Set sends 0.00, which ProcessF2M reads back as no
            // limit.
            double value = 0.0;

            if (stopTimeDescription.StopTimeMode == StopTimeModeEnum.StopTime_Set)
            {
                value = stopTimeDescription.StopTimeValue;
            }

            // Gives "STPT 12.50" for a set time of 12.5; the invariant culture keeps a period as
            // the decimal separator in every locale.
            string instrWithArg =
                String.Format("{0} {1}", StopTimeInstruction.InstructionName, value.ToString("f2", CultureInfo.InvariantCulture));

            return instrWithArg;
        }

        protected override void ProcessF2M(LCMethodBaseType MethodObj, NameValueCollection FWCmds)
        {
            string stopTimeStr = FWCmds[StopTimeInstruction.InstructionName] as string;
            // An empty value leaves the method's stop time as it was.
            if (stopTimeStr != String.Empty)
            {
                double stopTimeNum = Convert.ToDouble(stopTimeStr, CultureInfo.InvariantCulture);
                // Zero or a negative time means no limit, and the stored value falls back to the
                // default.
                if (stopTimeNum > 0)
                {
                    MethodObj.StopTime.StopTimeMode = StopTimeModeEnum.StopTime_Set;
                    MethodObj.StopTime.StopTimeValue = stopTimeNum;
                }
                else
                {
                    MethodObj.StopTime.StopTimeMode = StopTimeModeEnum.StopTime_NoLimit;
                    MethodObj.StopTime.StopTimeValue = MethodObj.StopTime.Default.StopTimeValue;
                }
            }
        }

        protected override void ProcessM2F(LCMethodBaseType MethodObj, List<string> FWCmds)
        {
            string stopTimeStr = GetInstruction(MethodObj.StopTime);
            if (stopTimeStr != String.Empty)
            {
                FWCmds.Add(stopTimeStr);
            }            
        }
    }
}
