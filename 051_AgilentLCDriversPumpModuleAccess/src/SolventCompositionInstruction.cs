/*
 * Converts a fixed solvent composition between a PumpMethod and one firmware line of three
 * comma-separated percentages for the channels after the first. The first channel takes the
 * remainder to 100. HighPressureModifier pumps use CCMP instead of COMP. When QuickMix is
 * specified and enabled, both directions go through the QuickMix object, which maps between real
 * channel percentages and the virtual channels the method holds. IsDownloadNecessary compares a
 * modified method with the one read back from the device. It returns false when the composition is
 * unchanged and otherwise leaves the decision to the base class.
 */
namespace Agilent.LCDrivers.Pump.ModuleAccess {
    using Agilent.LCDrivers.FWInstructionBuilder;
    using Agilent.LCDrivers.Pump.BusinessObjects;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Globalization;

    /// <summary>
    /// Defines the solvent composition FW command.
    /// </summary>
    internal class SolventCompositionInstruction : ComplexInstructionsBase<PumpMethod> {
        /// <summary>
        /// Fixed composition COMP instruction
        /// </summary>
        private const string FixedCompositionInstr = "COMP";

        /// <summary>
        /// Used instead of COMP when the pump's device type is HighPressureModifier, both when
        /// reading and when writing.
        /// </summary>
        private const string FixedPrepPumpCompositionInstr = "CCMP";

        /// <summary>
        /// Define whether download is necessary
        /// </summary>
        /// <param name="downloadData">Method read after modification</param>
        /// <param name="deviceData">current method read back</param>
        /// <returns>Boolean flag</returns>
        protected override bool IsDownloadNecessary(PumpMethod downloadData, PumpMethod deviceData) {
            // Collects whether any composition value differs; only when something differs does the
            // base class get to decide, otherwise the method returns false at once.
            bool changed = false;

            // A change in whether QuickMix is specified or enabled counts as a change without
            // comparing any channel.
            if (downloadData.QuickMixSpecified != deviceData.QuickMixSpecified || downloadData.QuickMix.Enabled != deviceData.QuickMix.Enabled) {
                changed = true;
            } else if (downloadData.QuickMixSpecified && downloadData.QuickMix.Enabled) {
                // Channel and virtual-channel counts are compared first so the index loops below
                // can use downloadData's counts to index deviceData as well.
                if (downloadData.QuickMix.SolventComposition.QuickMixSolventChannels.Count != deviceData.QuickMix.SolventComposition.QuickMixSolventChannels.Count) {
                    changed = true;
                } else if (downloadData.QuickMix.Setup.VirtualChannels.Count != deviceData.QuickMix.Setup.VirtualChannels.Count) {
                    changed = true;
                } else {
                    for (int i = 0; i < downloadData.QuickMix.SolventComposition.QuickMixSolventChannels.Count; i++) {
                        // A channel that is unused on both sides counts as equal whatever its
                        // Percent, so 30 versus 0 on an unused channel is no change.
                        if (downloadData.QuickMix.SolventComposition.QuickMixSolventChannels[i].Used != deviceData.QuickMix.SolventComposition.QuickMixSolventChannels[i].Used) {
                            changed = true;
                        } else if (downloadData.QuickMix.SolventComposition.QuickMixSolventChannels[i].Used && deviceData.QuickMix.SolventComposition.QuickMixSolventChannels[i].Used &&
                            (downloadData.QuickMix.SolventComposition.QuickMixSolventChannels[i].Percent != deviceData.QuickMix.SolventComposition.QuickMixSolventChannels[i].Percent)) {
                            changed = true;
                        }
                    }

                    for (int i = 0; i < downloadData.QuickMix.Setup.VirtualChannels.Count; i++) {
                        // Every listed virtual-channel property must match; the first mismatch
                        // ends the loop.
                        if (downloadData.QuickMix.Setup.VirtualChannels[i].VirtualSolventChannel != deviceData.QuickMix.Setup.VirtualChannels[i].VirtualSolventChannel ||
                            downloadData.QuickMix.Setup.VirtualChannels[i].ExtendedSolventTypeDescription != deviceData.QuickMix.Setup.VirtualChannels[i].ExtendedSolventTypeDescription ||
                            downloadData.QuickMix.Setup.VirtualChannels[i].FinalConcentrationSpecified != deviceData.QuickMix.Setup.VirtualChannels[i].FinalConcentrationSpecified ||
                            downloadData.QuickMix.Setup.VirtualChannels[i].ConcentrationModeSpecified != deviceData.QuickMix.Setup.VirtualChannels[i].ConcentrationModeSpecified ||
                            downloadData.QuickMix.Setup.VirtualChannels[i].StockConcentrationSpecified != deviceData.QuickMix.Setup.VirtualChannels[i].StockConcentrationSpecified ||
                            downloadData.QuickMix.Setup.VirtualChannels[i].FinalConcentration != deviceData.QuickMix.Setup.VirtualChannels[i].FinalConcentration ||
                            downloadData.QuickMix.Setup.VirtualChannels[i].StockConcentration != deviceData.QuickMix.Setup.VirtualChannels[i].StockConcentration ||
                            downloadData.QuickMix.Setup.VirtualChannels[i].ConcentrationMode != deviceData.QuickMix.Setup.VirtualChannels[i].ConcentrationMode) {

                            changed = true;
                            break;
                        }
                    }
                }
            } else if (downloadData.SolventComposition.Count != deviceData.SolventComposition.Count) {
                changed = true;
            } else {
                for (int i = 0; i < downloadData.SolventComposition.Count; i++) {
                    // HighPressureModifier pumps compare Percentage regardless of Used, while
                    // other pumps compare Percentage only when the channel is used on both sides.
                    if (downloadData.Configuration.DeviceCapability.SupportedPumpCapabilities.DeviceType == DeviceTypeEnum.HighPressureModifier) {
                        if (downloadData.SolventComposition[i].Percentage != deviceData.SolventComposition[i].Percentage) {
                            changed = true;
                        }
                    } else {
                        if (downloadData.SolventComposition[i].Used != deviceData.SolventComposition[i].Used) {
                            changed = true;
                        } else if (downloadData.SolventComposition[i].Used && deviceData.SolventComposition[i].Used &&
                            (downloadData.SolventComposition[i].Percentage != deviceData.SolventComposition[i].Percentage)) {

                            changed = true;
                        }
                    }
                }
            }

            if (!changed) {
                return false;
            }

            return base.IsDownloadNecessary(downloadData, deviceData);
        }

        /// <summary>
        /// Processing F2M
        /// </summary>
        /// <param name="methodObj">The method object</param>
        /// <param name="fwCmds">The name value collection of firmware command</param>
        protected override void ProcessF2M(PumpMethod methodObj, NameValueCollection fwCmds) {
            string comp = null;

            // The readback key follows the device type, CCMP for HighPressureModifier pumps and
            // COMP for all others; a missing readback leaves the method unchanged.
            if (methodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.DeviceType == DeviceTypeEnum.HighPressureModifier) {
                comp = fwCmds[FixedPrepPumpCompositionInstr];
            } else {
                comp = fwCmds[FixedCompositionInstr];
            }

            if (comp != null) {
                // The readback lists the percentages of the channels after the first, separated by
                // commas.
                string[] split = comp.Split(new char[] { ',' });
                if (methodObj.QuickMixSpecified && methodObj.QuickMix.Enabled) {
                    // Index 0 holds the first channel as 100 minus the listed values; for
                    // "30,20,10" the array becomes 40, 30, 20, 10 before conversion to virtual
                    // channels.
                    double[] solventCompositions = new double[split.Length + 1];
                    solventCompositions[0] = 100;
                    for (int i = 0; i < split.Length; i++) {
                        solventCompositions[i + 1] = Convert.ToDouble(split[i], CultureInfo.InvariantCulture);
                        solventCompositions[0] -= solventCompositions[i + 1];
                    }

                    // The virtual result is copied by index into QuickMixSolventChannels, so it
                    // must have at least as many entries as that list.
                    double[] virtualCompositions = methodObj.QuickMix.CalculateVirtualSolventComposition(solventCompositions);
                    for (int i = 0; i < methodObj.QuickMix.SolventComposition.QuickMixSolventChannels.Count; i++) {
                        methodObj.QuickMix.SolventComposition.QuickMixSolventChannels[i].Percent = virtualCompositions[i];
                    }
                } else {
                    double totalPercentage = 0.0;
                    // split[i] fills SolventComposition[i + 1], so the readback needs at least
                    // Count - 1 values; with four channels, "30,20,-1" marks the second and third
                    // channels used at 30 and 20 and the fourth unused at 0.
                    for (int i = 0; i < methodObj.SolventComposition.Count - 1; i++) {
                        double percentage = Convert.ToDouble(split[i], CultureInfo.InvariantCulture);
                        methodObj.SolventComposition[i + 1].SelectedSolventChannel = SelectedSolventChannelEnum.A;
                        // Negative values such as -1 mark a channel as unused; zero still counts
                        // as used.
                        if (percentage >= 0) {
                            methodObj.SolventComposition[i + 1].Used = true;
                            methodObj.SolventComposition[i + 1].Percentage = percentage;
                            totalPercentage += percentage;
                        } else {
                            methodObj.SolventComposition[i + 1].Used = false;
                            methodObj.SolventComposition[i + 1].Percentage = 0;
                        }
                    }

                    // In this branch the first channel is marked used on channel A; its Percentage
                    // is not set here.
                    methodObj.SolventComposition[0].Used = true;
                    methodObj.SolventComposition[0].SelectedSolventChannel = SelectedSolventChannelEnum.A;
                }
            }
        }

        /// <summary>
        /// Processing M2F
        /// </summary>
        /// <param name="methodObj">The method object</param>
        /// <param name="fwCmds">The string list of firmware command</param>
        protected override void ProcessM2F(PumpMethod methodObj, List<string> fwCmds) {
            // Three slots for the second to fourth channels; -1 marks an unused channel for COMP,
            // while HighPressureModifier pumps fill unused slots with 0.
            string[] compositionStrings = new string[] { "-1", "-1", "-1" };

            string instruction = FixedCompositionInstr;
            if (methodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.DeviceType == DeviceTypeEnum.HighPressureModifier) {
                compositionStrings[0] = "0";
                compositionStrings[1] = "0";
                compositionStrings[2] = "0";
                instruction = FixedPrepPumpCompositionInstr;
            }

            if (methodObj.QuickMixSpecified && methodObj.QuickMix.Enabled) {
                double[] virtualCompositions = new double[methodObj.QuickMix.SolventComposition.QuickMixSolventChannels.Count];
                for (int i = 0; i < virtualCompositions.Length; i++) {
                    virtualCompositions[i] = methodObj.QuickMix.SolventComposition.QuickMixSolventChannels[i].Percent;
                }
                // CalculateRealSolventComposition maps the virtual percentages back to real
                // channels; index 0 is skipped since the firmware line carries only the channels
                // after the first.
                double[] solventCompositions = methodObj.QuickMix.CalculateRealSolventComposition(virtualCompositions);

                for (int i = 1; i < solventCompositions.Length; i++) {
                    // Each value is formatted with the matching real channel's
                    // Percentage_FormatString, so SolventComposition needs as many entries as the
                    // returned array, and at most four of them fit the three slots.
                    compositionStrings[i - 1] = solventCompositions[i].ToString(methodObj.SolventComposition[i].Percentage_FormatString, CultureInfo.InvariantCulture);
                }

            } else {
                // Unused channels keep their default slot value; used ones are written with their
                // own format string.
                for (int i = 1; i < methodObj.SolventComposition.Count; i++) {
                    if (methodObj.SolventComposition[i].Used) {
                        compositionStrings[i - 1] = methodObj.SolventComposition[i].Percentage.ToString(methodObj.SolventComposition[i].Percentage_FormatString, CultureInfo.InvariantCulture);
                    }
                }
            }

            // The line always carries three values, for example "COMP 30,20,-1" for a four-channel
            // method with the fourth channel unused.
            fwCmds.Add(instruction + " " + compositionStrings[0] + "," + compositionStrings[1] + "," + compositionStrings[2]);
        }
    }
}
