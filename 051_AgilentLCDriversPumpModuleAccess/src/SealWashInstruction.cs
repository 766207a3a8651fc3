/*
 * Copies seal-wash settings between PumpDeviceSettings and firmware text, and does so only when
 * the configuration reports a seal wash installed. ProcessF2M reads the single wash duration from
 * SWPD, the period and its duration from SWPP, and the wash mode from the actual readback
 * ACT:SWPM. On pumps that support it, ProcessF2M also reads the run mode from SWPO. ProcessM2F
 * writes the same settings as SWPD, SWPP, SWP and SWPO lines, using the same numeric codes that
 * ProcessF2M decodes.
 */
namespace Agilent.LCDrivers.Pump.ModuleAccess {
    using Agilent.LCDrivers.FWInstructionBuilder;
    using Agilent.LCDrivers.Pump.BusinessObjects;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Globalization;

    /// <summary>
    /// Defines the seal wash FW command.
    /// </summary>
    internal class SealWashInstruction : ComplexInstructionsBase<PumpDeviceSettings> {
        /// <summary>
        /// Seal wash mode SWP instruction
        /// </summary>
        private const string SealWashMode = "SWP";

        /// <summary>
        /// Actual readback of the wash mode, read only in ProcessF2M; ProcessM2F writes the mode
        /// under SWP instead.
        /// </summary>
        private const string SealWashModeActual = "ACT:SWPM";

        private const string SealWashOnceInstr = "SWPD";

        private const string SealWashPeriodicInstr = "SWPP";

        private const string SealWashRunModeInstr = "SWPO";

        /// <summary>
        /// Processing F2M
        /// </summary>
        /// <param name="MethodObj">The method object</param>
        /// <param name="FWCmds">The name value collection of firmware command</param>
        protected override void ProcessF2M(PumpDeviceSettings MethodObj, NameValueCollection FWCmds) {
            // Without an installed seal wash neither method touches the settings or the command
            // list.
            if (MethodObj.Configuration.IsSealWashInstalled) {
                string instr = string.Empty;

                instr = FWCmds[SealWashOnceInstr];
                MethodObj.SealWash.SingleWashDuration = Convert.ToDouble(instr, CultureInfo.InvariantCulture);

                instr = FWCmds[SealWashPeriodicInstr];
                // SWPP must be present and hold exactly two comma-separated numbers, for example
                // "10,0.5" gives Period 10 and PeriodDuration 0.5; any other count of values
                // throws the exception below.
                string[] split = instr.Split(new char[] { ',' });
                if (split.Length != 2) {
                    throw new Exception("unexpected sealWashPeriodicParams");
                }
                MethodObj.SealWash.Period = Convert.ToDouble(split[0], CultureInfo.InvariantCulture);
                MethodObj.SealWash.PeriodDuration = Convert.ToDouble(split[1], CultureInfo.InvariantCulture);

                // Cannot use the desired setpoint readbacks for wash mode. It must be the actual readbacks
                string washmode = FWCmds[SealWashModeActual];
                // A null or unknown mode code matches no case and leaves Option unchanged.
                switch (washmode) {
                    case "0":
                        MethodObj.SealWash.Option = SealWashOptionEnum.Once;
                        break;
                    case "1":
                        MethodObj.SealWash.Option = SealWashOptionEnum.Periodic;
                        break;
                    case "2":
                        MethodObj.SealWash.Option = SealWashOptionEnum.Off;
                        break;
                    default:
                        break;
                }

                // Run mode is read only on pumps that support it, and a missing SWPO readback or a
                // code other than 0, 1 or 2 keeps the previous SealWashRunMode.
                if (MethodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.IsSealWashRunModeSupported) {
                    instr = FWCmds[SealWashRunModeInstr];
                    if (instr != null) {
                        switch (instr) {
                            case "0":
                                MethodObj.SealWashRunMode = SealWashRunModeEnum.NormalFlow;
                                break;
                            case "1":
                                MethodObj.SealWashRunMode = SealWashRunModeEnum.Washmode;
                                break;
                            case "2":
                                MethodObj.SealWashRunMode = SealWashRunModeEnum.Auto;
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Processing M2F
        /// </summary>
        /// <param name="MethodObj">The method object</param>
        /// <param name="FWCmds">The string list of firmware command</param>
        protected override void ProcessM2F(PumpDeviceSettings MethodObj, List<string> FWCmds) {
            if (MethodObj.Configuration.IsSealWashInstalled) {
                // Writes values in the invariant-culture form that ProcessF2M parses, for example
                // SingleWashDuration 2 gives "SWPD 2".
                FWCmds.Add(SealWashOnceInstr + " " + MethodObj.SealWash.SingleWashDuration.ToString(CultureInfo.InvariantCulture));
                // Period and PeriodDuration are joined by a comma in that order, matching the
                // split in ProcessF2M.
                string washPeriodiccmd = SealWashPeriodicInstr + " " + MethodObj.SealWash.Period.ToString(CultureInfo.InvariantCulture) +
                                      "," + MethodObj.SealWash.PeriodDuration.ToString(CultureInfo.InvariantCulture);
                FWCmds.Add(washPeriodiccmd);

                // Mode codes mirror the ACT:SWPM readback: Once 0, Periodic 1, Off 2; an Option
                // outside these adds no SWP line.
                switch (MethodObj.SealWash.Option) {
                    case SealWashOptionEnum.Once:
                        FWCmds.Add(SealWashMode + " 0");
                        break;
                    case SealWashOptionEnum.Periodic:
                        FWCmds.Add(SealWashMode + " 1");
                        break;
                    case SealWashOptionEnum.Off:
                        FWCmds.Add(SealWashMode + " 2");
                        break;
                    default:
                        break;
                }

                // SWPO uses NormalFlow 0, Washmode 1 and Auto 2, the same codes ProcessF2M
                // accepts.
                if (MethodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.IsSealWashRunModeSupported) {
                    switch (MethodObj.SealWashRunMode) {
                        case SealWashRunModeEnum.NormalFlow:
                            FWCmds.Add(SealWashRunModeInstr + " 0");
                            break;
                        case SealWashRunModeEnum.Washmode:
                            FWCmds.Add(SealWashRunModeInstr + " 1");
                            break;
                        case SealWashRunModeEnum.Auto:
                            FWCmds.Add(SealWashRunModeInstr + " 2");
                            break;
                        default:
                            break;
                    }
                }
            }
        }
    }
}
