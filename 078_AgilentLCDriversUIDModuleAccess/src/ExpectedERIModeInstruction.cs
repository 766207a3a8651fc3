/*
 * Maps the method's expected ERI mode to and from the firmware string that the device capability
 * lists for it. Both directions search Configuration.DeviceCapability.SupportedERIModes, so a mode
 * the device does not list can be neither written nor read back.
 */
namespace Agilent.LCDrivers.UID.ModuleAccess
{
    using Agilent.LCDrivers.FWInstructionBuilder;
    using Agilent.LCDrivers.UID.BusinessObjects;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System;
    using System.Globalization;


    /// <summary>
    /// External Ready input instruction
    /// </summary>
    public class ExpectedERIModeInstruction : ComplexInstructionsBase<UIDMethod>
    {
        private const string InstructionName = "ERI:MODE";
        private const string InstructionFormatString = "ERI:MODE \"{0}\"";

        /// <summary>
        /// Converts FW to Method.
        /// </summary>
        /// <param name="MethodObj">Method to be converted to.</param>
        /// <param name="FWCmds">FW commands</param>
        protected override void ProcessF2M(UIDMethod MethodObj, NameValueCollection FWCmds)
        {
            string s = FWCmds[InstructionName];
            // A missing ERI:MODE key leaves ExpectedERIMode unchanged; quote characters are
            // removed before matching.
            if (s != null)
            {
                s = s.Replace("\"", "");
                // IGNORED is the result when the reply matches none of the supported mode strings.
                MethodObj.ExpectedERIMode = ERIModeEnum.IGNORED;
                foreach (SupportedERIModeType erimode in MethodObj.Configuration.DeviceCapability.SupportedERIModes)
                {
                    // Matching ignores letter case, and the first supported mode that matches
                    // wins.
                    if (string.Compare(s, erimode.ERIModeFwString, true, CultureInfo.InvariantCulture) == 0)
                    {
                        MethodObj.ExpectedERIMode = erimode.ERIMode;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Converts Method to FW.
        /// </summary>
        /// <param name="MethodObj">Config source</param>
        /// <param name="FWCmds">FW commands</param>
        protected override void ProcessM2F(UIDMethod MethodObj, List<string> FWCmds)
        {
            // If the expected mode is not among the supported modes, mode stays empty and ERI:MODE
            // "" is sent.
            string mode = "";
            foreach (SupportedERIModeType erimode in MethodObj.Configuration.DeviceCapability.SupportedERIModes)
            {
                if (erimode.ERIMode == MethodObj.ExpectedERIMode)
                {
                    mode = erimode.ERIModeFwString;
                    break;
                }
            }
            FWCmds.Add(string.Format(InstructionFormatString, mode));
        }
    }
}
