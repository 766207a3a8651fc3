/*
 * Translates a pump's primary-channel selection between a PumpMethod and firmware text in both
 * directions. ProcessF2M reads a numeric code from the firmware readbacks into PrimaryChannel, and
 * ProcessM2F turns PrimaryChannel back into one command line appended to the outgoing list. The
 * instruction depends on the stroke type in the device capabilities. Double-stroke pumps use PMCH
 * with codes 0 to 4, quaternary-stroke pumps use QPCH with codes -1 to 3, and both follow the
 * order A1, B1, A2, B2, AllPumpheads. For any other stroke type neither direction does anything.
 */
namespace Agilent.LCDrivers.Pump.ModuleAccess {
    using Agilent.LCDrivers.FWInstructionBuilder;
    using Agilent.LCDrivers.Pump.BusinessObjects;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Globalization;

    /// <summary>
    /// Defines the PrimaryChannel FW command.
    /// </summary>
    internal class PrimaryChannelInstruction : ComplexInstructionsBase<PumpMethod> {

        /// <summary>
        /// primary channel member of PMCH instruction
        /// </summary>
        private const string PrimaryChannelInstr = "PMCH";

        /// <summary>
        /// Instruction used instead of PMCH on quaternary-stroke pumps; its codes run one lower
        /// than PMCH for the same channel, so B2 is PMCH 3 but QPCH 2.
        /// </summary>
        private const string QuatPrimaryChannelInstr = "QPCH";

        /// <summary>
        /// Processes the F2M
        /// </summary>
        /// <param name="methodObj">object of PumpMethod class</param>
        /// <param name="fwCmds">Firmware commands</param>
        protected override void ProcessF2M(PumpMethod methodObj, NameValueCollection fwCmds) {
            // Reading needs both primary-channel support and a double or quaternary stroke type;
            // if either check fails, PrimaryChannel keeps whatever value it already had.
            if (methodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.IsPrimaryChannelSupported && methodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.StrokeType == StrokeType.DoubleStroke) {
                string modePMCH = fwCmds[PrimaryChannelInstr];

                // A missing PMCH readback leaves the method unchanged; a present value that is not
                // an integer makes Convert.ToInt32 throw a FormatException.
                if (modePMCH != null) {
                    int PMCHValue = Convert.ToInt32(modePMCH, CultureInfo.InvariantCulture);
                    switch (PMCHValue) {
                        case 0:
                            methodObj.PrimaryChannel = PrimaryChannelEnum.A1;
                            break;
                        case 1:
                            methodObj.PrimaryChannel = PrimaryChannelEnum.B1;
                            break;
                        case 2:
                            methodObj.PrimaryChannel = PrimaryChannelEnum.A2;
                            break;
                        case 3:
                            methodObj.PrimaryChannel = PrimaryChannelEnum.B2;
                            break;
                        case 4:
                            methodObj.PrimaryChannel = PrimaryChannelEnum.AllPumpheads;
                            break;
                        // Codes outside 0 to 4 are ignored, so PrimaryChannel is not reset.
                        default:
                            break;
                    }
                }
            } else if (methodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.IsPrimaryChannelSupported && methodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.StrokeType == StrokeType.QuarternaryStroke) {
                // Same mapping as PMCH shifted down by one: a readback of 3 selects AllPumpheads
                // where PMCH would need 4.
                string modePMCH = fwCmds[QuatPrimaryChannelInstr];
                if (modePMCH != null) {
                    int PMCHValue = Convert.ToInt32(modePMCH, CultureInfo.InvariantCulture);
                    switch (PMCHValue) {
                        case -1:
                            methodObj.PrimaryChannel = PrimaryChannelEnum.A1;
                            break;
                        case 0:
                            methodObj.PrimaryChannel = PrimaryChannelEnum.B1;
                            break;
                        case 1:
                            methodObj.PrimaryChannel = PrimaryChannelEnum.A2;
                            break;
                        case 2:
                            methodObj.PrimaryChannel = PrimaryChannelEnum.B2;
                            break;
                        case 3:
                            methodObj.PrimaryChannel = PrimaryChannelEnum.AllPumpheads;
                            break;
                        default:
                            break;
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Processes the M2F
        /// </summary>
        /// <param name="methodObj">object of PumpMethod class</param>
        /// <param name="fwCmds">Firmware commands</param>
        protected override void ProcessM2F(PumpMethod methodObj, List<string> fwCmds) {
            // Writing is gated by PrimaryChannelSpecified and the stroke type; when the channel is
            // not specified, or the stroke type is neither double nor quaternary, nothing is added
            // to fwCmds.
            if (methodObj.PrimaryChannelSpecified && methodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.StrokeType == StrokeType.DoubleStroke) {
                // Starts at the A1 code so an enum value without a case still produces a command,
                // for example PMCH 0.
                string primaryChannelfwcmd = "0";

                switch (methodObj.PrimaryChannel) {
                    case PrimaryChannelEnum.A1:
                        primaryChannelfwcmd = "0";
                        break;
                    case PrimaryChannelEnum.B1:
                        primaryChannelfwcmd = "1";
                        break;
                    case PrimaryChannelEnum.A2:
                        primaryChannelfwcmd = "2";
                        break;
                    case PrimaryChannelEnum.B2:
                        primaryChannelfwcmd = "3";
                        break;
                    case PrimaryChannelEnum.AllPumpheads:
                        primaryChannelfwcmd = "4";
                        break;
                }

                // Produces a single line such as "PMCH 2" for A2.
                fwCmds.Add(PrimaryChannelInstr + " " + primaryChannelfwcmd);
            } else if (methodObj.PrimaryChannelSpecified && methodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.StrokeType == StrokeType.QuarternaryStroke) {
                // The A1 default here is -1 rather than 0, because quaternary codes start one
                // lower.
                string primaryChannelfwcmd = "-1";
                switch (methodObj.PrimaryChannel) {
                    case PrimaryChannelEnum.A1:
                        primaryChannelfwcmd = "-1";
                        break;
                    case PrimaryChannelEnum.B1:
                        primaryChannelfwcmd = "0";
                        break;
                    case PrimaryChannelEnum.A2:
                        primaryChannelfwcmd = "1";
                        break;
                    case PrimaryChannelEnum.B2:
                        primaryChannelfwcmd = "2";
                        break;
                    case PrimaryChannelEnum.AllPumpheads:
                        primaryChannelfwcmd = "3";
                        break;

                }
                // For B1 this appends "QPCH 0", which the double-stroke path writes as "PMCH 1".
                fwCmds.Add(QuatPrimaryChannelInstr + " " + primaryChannelfwcmd);
            }

            return;
        }

    }
}
