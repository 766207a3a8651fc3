namespace Agilent.LCDrivers.Pump.ModuleAccess {
    using Agilent.LCDrivers.FWInstructionBuilder;
    using Agilent.LCDrivers.Pump.BusinessObjects;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;

    /// <summary>
    /// Class for MXCK instruction
    /// </summary>
    public class RequiredMixerInstruction : ComplexInstructionsBase<PumpMethod> {
        /// <summary>
        /// MXCK instruction
        /// </summary>
        private const string MixerCheckInstr = "MXCK";

        /// <summary>
        /// Processing F2M
        /// </summary>
        /// <param name="MethodObj">The method object</param>
        /// <param name="FWCmds">The name value collection of firmware command</param>
        protected override void ProcessF2M(PumpMethod MethodObj, NameValueCollection FWCmds) {
            // MXCK arrives quoted, for example "\"XYZ\"", so the quotes are stripped before it is
            // compared with the firmware strings.
            string str = FWCmds[MixerCheckInstr];
            if (str != null) {
                str = str.Replace("\"", "");
                // An empty tag, or one made of a single space, means no mixer check is required.
                if (string.IsNullOrEmpty(str) || str == " ") {
                    MethodObj.ExpectedMixerType = MixerTypeEnum.Unavailable;
                    return;
                }

                // Reset first so that a tag matching no supported mixer can be told apart from a
                // match after the loop.
                MethodObj.ExpectedMixerType = MixerTypeEnum.Unavailable;
                foreach (var mixer in MethodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.SupportedMixerTypes) {
                    if (str.Equals(mixer.MixerFwString)) {
                        MethodObj.ExpectedMixerType = mixer.MixerType;
                        break;
                    }
                }

                // An unrecognised tag is treated as a custom mixer name. CustomMixerType is copied
                // from the installed mixer when one is specified; otherwise it takes the received
                // tag.
                if (MethodObj.ExpectedMixerType == MixerTypeEnum.Unavailable) {
                    MethodObj.ExpectedMixerType = MixerTypeEnum.CustomMixer;

                    if (MethodObj.Configuration.InstalledMixerSpecified && MethodObj.Configuration.InstalledMixer.CustomMixerSpecified) {
                        MethodObj.CustomMixerType = MethodObj.Configuration.InstalledMixer.CustomMixer;
                    } else {
                        MethodObj.CustomMixerType = str;
                    }
                }
            }
        }

        /// <summary>
        /// Processing M2F
        /// </summary>
        /// <param name="MethodObj">The method object</param>
        /// <param name="FWCmds">The string list of firmware command</param>
        protected override void ProcessM2F(PumpMethod MethodObj, List<string> FWCmds) {
            // MXCK is written only when mixer tag checking is supported, and then it is always
            // written, with an empty quoted tag when no mixer is expected.
            if (MethodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.IsMixerTagCheckSupported) {
                string mixerTag = "";

                if (MethodObj.ExpectedMixerType != MixerTypeEnum.Unavailable) {
                    if (MethodObj.ExpectedMixerType == MixerTypeEnum.CustomMixer) {
                        // A custom mixer sends its own name as the tag, which matches how
                        // ProcessF2M falls back to CustomMixer.
                        mixerTag = MethodObj.CustomMixerType;
                    } else {
                        foreach (var mixer in MethodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.SupportedMixerTypes) {
                            if (MethodObj.ExpectedMixerType == mixer.MixerType) {
                                mixerTag = mixer.MixerFwString;
                                break;
                            }
                        }
                    }
                }

                FWCmds.Add(MixerCheckInstr + " \"" + mixerTag + "\"");
            }
        }
    }
}
