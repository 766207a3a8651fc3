/*
 * Converts the method's post-time setting to and from the firmware POST instruction. ProcessM2F
 * builds the command text with GetInstruction and appends it, and ProcessF2M parses the firmware
 * value back into PostTime, where zero stands for any mode other than On.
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
    public sealed class PostTimeInstruction : ComplexInstructionsBase<LCMethodBaseType>
    {
        const string InstructionName = "POST";
        public static string GetInstruction(PostTimeParams postTimeDescription)
        {
            // Any mode other than On is sent as 0. The "f2" invariant format gives two decimals on
            // any locale, so a value of 1.234 becomes "POST 1.23".
            double posttime = 0;
            if (postTimeDescription.PostTimeMode == PostTimeModeEnum.On)
            {
                posttime = postTimeDescription.PostTimeValue;
            }
            // to make sure that re-built equals the original method
            var result = "POST " + posttime.ToString("f2", CultureInfo.InvariantCulture);

            return result;
        }

        protected override void ProcessF2M(LCMethodBaseType MethodObj, NameValueCollection FWCmds)
        {
            var instr = FWCmds[InstructionName];
            if (instr != string.Empty)
            {
                var posttime = Convert.ToDouble(instr, CultureInfo.InvariantCulture);
                // An On setting with value 0 is sent as "POST 0.00", so it reads back as
                // LikeSolvent with the default value.
                if (posttime > 0)
                {
                    MethodObj.PostTime.PostTimeMode = PostTimeModeEnum.On;
                    MethodObj.PostTime.PostTimeValue = posttime;
                }
                else
                {
                    MethodObj.PostTime.PostTimeMode = PostTimeModeEnum.LikeSolvent;
                    MethodObj.PostTime.PostTimeValue = MethodObj.PostTime.Default.PostTimeValue;
                }
            }
        }

        protected override void ProcessM2F(LCMethodBaseType MethodObj, List<string> FWCmds)
        {
            var instr = GetInstruction(MethodObj.PostTime);
            if (instr != String.Empty)
            {
                FWCmds.Add(instr);
            }
        }
    }
}
