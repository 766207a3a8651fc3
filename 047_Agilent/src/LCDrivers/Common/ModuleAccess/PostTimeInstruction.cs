using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FWInstructionBuilder;
using System.Globalization;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// This class sets the Postrun time via instructions
    /// </summary>
    public sealed class PostTimeInstruction : ComplexInstructionsBase<LCMethodBaseType>
    {
        #region Private fields
        /// <summary>
        /// Instruction name for the post time
        /// </summary>
        private const string InstructionName = "POST";
        #endregion

        #region Helper functions
        /// <summary>
        /// Formats and returns the POST Instruction
        /// </summary>
        /// <param name="postTimeDescription">Post Time Value</param>
        /// <returns>POST Instruction sent to LC Pump with Post Time Parameters Values</returns>
        public static string GetInstruction(PostTimeParams postTimeDescription)
        {
            double postTime = 0;

            // A mode other than Set sends 0, which stands for post time off.
            if (postTimeDescription.PostTimeMode == PostTimeModeEnum.PostTime_Set)
                postTime = postTimeDescription.PostTimeValue;

            // Always has two decimals in invariant culture, for example 2.5 becomes "POST 2.50".
            string instruction = InstructionName + ' ' + postTime.ToString("f2", CultureInfo.InvariantCulture);

            return instruction;
        }
        #endregion

        #region Implementing abstract members of ComplexInstructionsBase

        /// <summary>
        /// Updates the method object with the Post Time configuration
        /// </summary>
        /// <param name="MethodObj">An instance of the method object</param>
        /// <param name="FWCmds">An key value pair of instructions from FW</param>
        protected override void ProcessF2M(LCMethodBaseType MethodObj, System.Collections.Specialized.NameValueCollection FWCmds)
        {
            string PostTime = FWCmds[InstructionName];

            if (PostTime != string.Empty)
            {
                double postTimeValue = Convert.ToDouble(PostTime, CultureInfo.InvariantCulture);

                // Zero or a negative value means off. The stored value is reset to its default so
                // the old number is not kept.
                if (postTimeValue > 0)
                {
                    MethodObj.PostTime.PostTimeMode = PostTimeModeEnum.PostTime_Set;
                    MethodObj.PostTime.PostTimeValue = postTimeValue;
                }
                else
                {
                    MethodObj.PostTime.PostTimeMode = PostTimeModeEnum.PostTime_Off;
                    MethodObj.PostTime.PostTimeValue = MethodObj.PostTime.Default.PostTimeValue;
                }
            }
        }
        /// <summary>
        /// Creates instructions for POst Time value and updates the same to the FWCmds list
        /// </summary>
        /// <param name="MethodObj">An instance of the method object</param>
        /// <param name="FWCmds">A list of instructions for FW</param>
        protected override void ProcessM2F(LCMethodBaseType MethodObj, List<string> FWCmds)
        {
            string postTime = PostTimeInstruction.GetInstruction(MethodObj.PostTime);

            // GetInstruction always returns text, so this check never skips the command.
            if (postTime != string.Empty)
                FWCmds.Add(postTime);
        }
        #endregion
    }
}
