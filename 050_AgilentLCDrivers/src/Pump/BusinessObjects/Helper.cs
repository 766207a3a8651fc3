/*
 * Collects static helpers for the pump business objects, chiefly mappers between the Serializer
 * enums and the business object enums in both directions. Other helpers tie a volume to an entry
 * in a list of predefined volume types, round values, and turn a method's solvent or a config's
 * installed mixer into a string. Every mapper throws ArgumentException on a value it does not
 * list, so a member added to an enum on one side must be added to both directions. The volume
 * lookups treat an entry whose PredefinedVolumeSpecified is false as the user-defined fallback
 * entry.
 */
using System;
using System.ComponentModel;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects {
    internal static class Helper {
        /// <summary>
        /// Maps channels A to D from the Serializer enum by name; any other value, such as an
        /// undefined cast integer, throws.
        /// </summary>
        internal static SolventChannelEnum MapSolventChannel( Agilent.LCDrivers.Pump.Serializer.SolventChannelEnum src ) {
            switch( src ) {
                case Serializer.SolventChannelEnum.Channel_A: {
                return SolventChannelEnum.Channel_A;
            }
                case Serializer.SolventChannelEnum.Channel_B: {
                    return SolventChannelEnum.Channel_B;
                }
                case Serializer.SolventChannelEnum.Channel_C: {
                    return SolventChannelEnum.Channel_C;
                }
                case Serializer.SolventChannelEnum.Channel_D: {
                    return SolventChannelEnum.Channel_D;
                }
                default: throw new ArgumentException(string.Format("Enum value {0} not supported", src));
            }
        }

        /// <summary>
        /// Reverse of the mapping above, with the same four channels and the same ArgumentException
        /// for anything else.
        /// </summary>
        internal static Serializer.SolventChannelEnum MapSolventChannel( SolventChannelEnum src ) {
            switch( src ) {
                case SolventChannelEnum.Channel_A: {
                return Serializer.SolventChannelEnum.Channel_A;
            }
                case SolventChannelEnum.Channel_B: {
                    return Serializer.SolventChannelEnum.Channel_B;
                }
                case SolventChannelEnum.Channel_C: {
                    return Serializer.SolventChannelEnum.Channel_C;
                }
                case SolventChannelEnum.Channel_D: {
                    return Serializer.SolventChannelEnum.Channel_D;
                }
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src));
            }
        }

        /// <summary>
        /// Only Channel1 and Channel2 are mapped; any other value throws ArgumentException.
        /// </summary>
        internal static SelectedSolventChannelEnum MapSelectedSolventChannel( Serializer.SelectedSolventChannelEnum src ) {
            switch( src ) {
                case Serializer.SelectedSolventChannelEnum.Channel1: {
                return SelectedSolventChannelEnum.Channel1;
            }
                case Serializer.SelectedSolventChannelEnum.Channel2: {
                    return SelectedSolventChannelEnum.Channel2;
                }
                default: throw new ArgumentException(string.Format("Enum value {0} not supported", src));
            }
        }

        /// <summary>
        /// Reverse of the selected-channel mapping above, with the same two members.
        /// </summary>
        internal static Serializer.SelectedSolventChannelEnum MapSelectedSolventChannel( SelectedSolventChannelEnum src ) {
            switch( src ) {
                case SelectedSolventChannelEnum.Channel1: {
                return Serializer.SelectedSolventChannelEnum.Channel1;
            }
                case SelectedSolventChannelEnum.Channel2: {
                    return Serializer.SelectedSolventChannelEnum.Channel2;
                }
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src));
            }
        }

        /// <summary>
        /// Names match one to one except Serializer None, which becomes NoCheck. The reverse mapper
        /// turns NoCheck back into None, so a round trip keeps the value.
        /// </summary>
        internal static MixerTypeEnum MapMixerType( Serializer.MixerTypeEnum src ) {
            switch( src ) {
                case Serializer.MixerTypeEnum.None: {
                return MixerTypeEnum.NoCheck;
            }
                case Serializer.MixerTypeEnum.StdJetWeaver: {
                    return MixerTypeEnum.StdJetWeaver;
                }
                case Serializer.MixerTypeEnum.TFAJetWeaver: {
                    return MixerTypeEnum.TFAJetWeaver;
                }
                case Serializer.MixerTypeEnum.CustomMixer: {
                    return MixerTypeEnum.CustomMixer;
                }
                case Serializer.MixerTypeEnum.NoMixerInstalled: {
                    return MixerTypeEnum.NoMixerInstalled;
                }
                case Serializer.MixerTypeEnum.V380JetWeaver: {
                    return MixerTypeEnum.V380JetWeaver;
                }
                case Serializer.MixerTypeEnum.AnyMixer: {
                    return MixerTypeEnum.AnyMixer;
                }
                case Serializer.MixerTypeEnum.UseNoMixer: {
                    return MixerTypeEnum.UseNoMixer;
                }
                default: throw new ArgumentException(string.Format("Enum value {0} not supported", src));
            }
        }

        /// <summary>
        /// Reverse mixer mapping: NoCheck is written out as Serializer None, and every other member
        /// keeps its name.
        /// </summary>
        internal static Serializer.MixerTypeEnum MapMixerType( MixerTypeEnum src ) {
            switch( src ) {
                case MixerTypeEnum.NoCheck: {
                return Serializer.MixerTypeEnum.None;
            }
                case MixerTypeEnum.StdJetWeaver: {
                    return Serializer.MixerTypeEnum.StdJetWeaver;
                }
                case MixerTypeEnum.TFAJetWeaver: {
                    return Serializer.MixerTypeEnum.TFAJetWeaver;
                }
                case MixerTypeEnum.CustomMixer: {
                    return Serializer.MixerTypeEnum.CustomMixer;
                }
                case MixerTypeEnum.NoMixerInstalled: {
                    return Serializer.MixerTypeEnum.NoMixerInstalled;
                }
                case MixerTypeEnum.V380JetWeaver: {
                    return Serializer.MixerTypeEnum.V380JetWeaver;
                }
                case MixerTypeEnum.AnyMixer: {
                    return Serializer.MixerTypeEnum.AnyMixer;
                }
                case MixerTypeEnum.UseNoMixer: {
                    return Serializer.MixerTypeEnum.UseNoMixer;
                }
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src));
            }
        }

        /// <summary>
        /// Maps the three flow sensor types FS1, FS2 and FS3 by name; any other value throws.
        /// </summary>
        internal static FlowSensorEnum MapFlowSensorType(Serializer.FlowSensorTypeEnum src) {
            switch(src) {
                case Agilent.LCDrivers.Pump.Serializer.FlowSensorTypeEnum.FS1_20microl: {
                    return FlowSensorEnum.FS1_20microl;
                }
                case Agilent.LCDrivers.Pump.Serializer.FlowSensorTypeEnum.FS2_100microl: {
                    return FlowSensorEnum.FS2_100microl;
                }
                case Agilent.LCDrivers.Pump.Serializer.FlowSensorTypeEnum.FS3_4microl: {
                    return FlowSensorEnum.FS3_4microl;
                }
                default: throw new ArgumentException(string.Format("Enum value {0} not supported", src));
            }
        }

        /// <summary>
        /// Reverse flow sensor mapping with the same three members.
        /// </summary>
        internal static Serializer.FlowSensorTypeEnum MapFlowSensorType(FlowSensorEnum src) {
            switch(src) {
                case FlowSensorEnum.FS1_20microl: {
                    return Serializer.FlowSensorTypeEnum.FS1_20microl;
                }
                case FlowSensorEnum.FS2_100microl: {
                    return Serializer.FlowSensorTypeEnum.FS2_100microl;
                }
                case FlowSensorEnum.FS3_4microl: {
                    return Serializer.FlowSensorTypeEnum.FS3_4microl;
                }
                default: throw new ArgumentException(string.Format("Enum value {0} not supported", src));
            }
        }

        /// <summary>
        /// Maps NotUsed, Solvent1 to Solvent4 and the four additive channels by name; anything else
        /// throws ArgumentException.
        /// </summary>
        internal static VirtualChannelEnum MapVirtualChannel( Agilent.LCDrivers.Pump.Serializer.VirtualChannelEnum src ) {
            switch( src ) {
                case Serializer.VirtualChannelEnum.NotUsed: {
                return VirtualChannelEnum.NotUsed;
            }
                case Serializer.VirtualChannelEnum.Solvent1: {
                    return VirtualChannelEnum.Solvent1;
                }
                case Serializer.VirtualChannelEnum.Solvent2: {
                    return VirtualChannelEnum.Solvent2;
                }
                case Serializer.VirtualChannelEnum.Solvent3: {
                    return VirtualChannelEnum.Solvent3;
                }
                case Serializer.VirtualChannelEnum.Solvent4: {
                    return VirtualChannelEnum.Solvent4;
                }
                case Serializer.VirtualChannelEnum.Solvent1Additive: {
                    return VirtualChannelEnum.Solvent1Additive;
                }
                case Serializer.VirtualChannelEnum.Solvent2Additive: {
                    return VirtualChannelEnum.Solvent2Additive;
                }
                case Serializer.VirtualChannelEnum.Solvent3Additive: {
                    return VirtualChannelEnum.Solvent3Additive;
                }
                case Serializer.VirtualChannelEnum.Solvent4Additive: {
                    return VirtualChannelEnum.Solvent4Additive;
                }
                default: throw new ArgumentException(string.Format("Enum value {0} not supported", src));
            }
        }

        /// <summary>
        /// Reverse virtual channel mapping with the same nine members.
        /// </summary>
        internal static Serializer.VirtualChannelEnum MapVirtualChannel( VirtualChannelEnum src ) {
            switch( src ) {
                case VirtualChannelEnum.NotUsed: {
                return Serializer.VirtualChannelEnum.NotUsed;
            }
                case VirtualChannelEnum.Solvent1: {
                    return Serializer.VirtualChannelEnum.Solvent1;
                }
                case VirtualChannelEnum.Solvent2: {
                    return Serializer.VirtualChannelEnum.Solvent2;
                }
                case VirtualChannelEnum.Solvent3: {
                    return Serializer.VirtualChannelEnum.Solvent3;
                }
                case VirtualChannelEnum.Solvent4: {
                    return Serializer.VirtualChannelEnum.Solvent4;
                }
                case VirtualChannelEnum.Solvent1Additive: {
                    return Serializer.VirtualChannelEnum.Solvent1Additive;
                }
                case VirtualChannelEnum.Solvent2Additive: {
                    return Serializer.VirtualChannelEnum.Solvent2Additive;
                }
                case VirtualChannelEnum.Solvent3Additive: {
                    return Serializer.VirtualChannelEnum.Solvent3Additive;
                }
                case VirtualChannelEnum.Solvent4Additive: {
                    return Serializer.VirtualChannelEnum.Solvent4Additive;
                }
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src));
            }
        }

        /// <summary>
        /// Finds the identifier for a volume, returning false with an empty identifier when no
        /// volume is specified. Otherwise the first predefined entry whose PredefinedVolume equals
        /// dVolume exactly wins, and failing that the entry without a predefined volume supplies
        /// the identifier. Example: with entries A=5, B=10 and U unspecified, dVolume 10 gives B,
        /// while 7 gives U and still returns true.
        /// </summary>
        internal static bool GetVolumeIdentifierBasedOnVolume(bool bVolumeSpecified, double dVolume, BindingList<PredefinedVolumeType> predefinedVolumeTypes, out string strVolumeIdentifier) {
            strVolumeIdentifier = string.Empty;
            if(bVolumeSpecified) {
                // remember not specified one in order to use it as default
                PredefinedVolumeType itemNotPredefined = null;
                bool bFound = false;
                foreach(PredefinedVolumeType type in predefinedVolumeTypes) {
                    // An entry without a predefined volume is never compared; the last such entry
                    // seen before the loop stops becomes the fallback.
                    if(type.PredefinedVolumeSpecified == false) {
                        itemNotPredefined = type;
                    } else if(type.PredefinedVolume == dVolume) {
                        strVolumeIdentifier = type.PredefinedVolumeIdentifier;
                        bFound = true;
                        break;
                    }
                }

                // Returns false only when nothing matched and the list has no unspecified entry;
                // strVolumeIdentifier then stays empty.
                if(bFound == false) {
                    // use the one not predefined
                    if(itemNotPredefined != null) {
                        strVolumeIdentifier = itemNotPredefined.PredefinedVolumeIdentifier;
                    } else {
                        // just for safety reason, should never happen
                        return false;
                    }
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Runs the same search as GetVolumeIdentifierBasedOnVolume but without the specified flag.
        /// It fills the out entry from the matching or fallback item through CopyFrom instead of
        /// returning an identifier.
        /// </summary>
        internal static bool GetPredefinedVolumeTypeBasedOnVolume(double dVolume, BindingList<PredefinedVolumeType> predefinedVolumeTypes, out PredefinedVolumeType predefinedVolumeType) {
            // The out value is a new object created here, so it is non-null even when false is
            // returned and nothing was copied into it.
            predefinedVolumeType = new PredefinedVolumeType(null);
            // remember not specified one in order to use it as default
            PredefinedVolumeType itemNotPredefined = null;
            bool bFound = false;
            foreach(PredefinedVolumeType type in predefinedVolumeTypes) {
                if(type.PredefinedVolumeSpecified == false) {
                    itemNotPredefined = type;
                } else if(type.PredefinedVolume == dVolume) {   
                    // Fills the new object from the match, then the loop stops, so later entries,
                    // including any later unspecified one, are not looked at.
                    predefinedVolumeType.CopyFrom(type);
                    bFound = true;
                    break;
                }
            }

            // Falls back to the unspecified entry when no exact volume matched; if there is none,
            // control reaches the final return false.
            if(bFound == false) {
                // use the one not predefined
                if(itemNotPredefined != null) {
                    predefinedVolumeType.CopyFrom(itemNotPredefined);
                    return true;
                }
            } else {
                return true;
            }

            // just for safety reason, should never happen
            return false;
        }

        /// <summary>
        /// Looks up the predefined volume for a selected identifier. Identifiers compare
        /// case-insensitively with the invariant culture, entries without a predefined volume are
        /// skipped, and the first match returns true. Otherwise dVolume stays 0.0 and false is
        /// returned, so 0.0 on its own does not signal failure.
        /// </summary>
        internal static bool GetCorrespondingPredefinedVolume(bool bSelectedVolumeIdentifierSpecified, string strSelectedVolumeIdentifier, BindingList<PredefinedVolumeType> predefinedVolumeTypes, out double dVolume) {
            dVolume = 0.0;
            if(bSelectedVolumeIdentifierSpecified) {
                foreach(PredefinedVolumeType type in predefinedVolumeTypes) {
                    if(type.PredefinedVolumeSpecified) {
                        if(string.Compare(strSelectedVolumeIdentifier, type.PredefinedVolumeIdentifier, true, System.Globalization.CultureInfo.InvariantCulture) == 0) {
                            dVolume = type.PredefinedVolume;
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Tells whether the selected identifier names the entry without a predefined volume, which
        /// is the one that takes user-defined volumes. The loop does not stop at a match, so with
        /// duplicate identifiers the last one decides; no identifier or no match gives false.
        /// </summary>
        internal static bool AllowsSelectedVolumeTypeUserdefinedVolumes(bool bSelectedVolumeIdentifierSpecified, string strSelectedVolumeIdentifier, BindingList<PredefinedVolumeType> predefinedVolumeTypes) {
            bool bAllowsUserdefinedVolumes = false;
            if(bSelectedVolumeIdentifierSpecified) {
                foreach(PredefinedVolumeType type in predefinedVolumeTypes) {
                    if(string.Compare(strSelectedVolumeIdentifier, type.PredefinedVolumeIdentifier, true, System.Globalization.CultureInfo.InvariantCulture) == 0) {
                        bAllowsUserdefinedVolumes = (type.PredefinedVolumeSpecified == false);
                    }
                }
            }

            return bAllowsUserdefinedVolumes;
        }

        /// <summary>
        /// Math.Round with its default midpoint rule rounds halves to the even neighbour: 2.5 with
        /// 0 places gives 2, and 3.5 gives 4. An nDecimalPlace outside 0 to 15 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static double NormalizeDoubleValue(double dValue, int nDecimalPlace) {
            return Math.Round(dValue, nDecimalPlace);
        }

        /// <summary>
        /// Builds a solvent name: a specified generic mode wins and gives Aqueous or Organic, and
        /// any other generic mode gives an empty string. Otherwise a pure solvent description
        /// yields the part of its name before "V.", and every other case returns empty.
        /// </summary>
        internal static string GetSolventNameFromExtendedSolvent(MethodExtendedSolvent solvent) {
            // First Check if Generic Solvent used... use that name
            if(solvent.GenericModeSpecified) {
                switch(solvent.GenericMode) {
                    case Agilent.LCDrivers.Pump.BusinessObjects.GenericSolventEnum.Aqueous: {
                        return "Aqueous";
                    }
                    case Agilent.LCDrivers.Pump.BusinessObjects.GenericSolventEnum.Organic: {
                        return "Organic";
                    }
                    default: {
                        return string.Empty;
                    }
                }
            } else if(solvent.SolventDescriptionSpecified && solvent.SolventDescription.Definition.IsPure) {
                // Get the actual solvent name
                // the name we want starts before the VolumeIndex 'V'
                int nIndex = solvent.SolventDescription.Definition.Name.IndexOf("V.");
                // Example: for "Water V.5", IndexOf gives 6 and Substring(0, 5) yields "Water". An
                // index of -1 (no "V."), 0 or 1 would give a negative or zero length, so empty is
                // returned instead.
                if(nIndex <= 1) {
                    // there should always be a character to skip, so we want at least >= 2
                    return string.Empty;
                }

                // trim last char which is a space
                return solvent.SolventDescription.Definition.Name.Substring(0, (nIndex - 1));
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the mixer text for a config. It is empty when no mixer is specified or
        /// NoMixerInstalled is set, and it is the custom mixer string when one is given. Otherwise
        /// it is the firmware string of the first supported mixer type equal to the installed one,
        /// or empty when none matches.
        /// </summary>
        internal static string GetMixerFromTargetPumpConfig(PumpConfig config) {
            if(config.InstalledMixerSpecified == false) {
                return string.Empty;
            }

            // This is checked before MixerType, so a custom string is returned even if the type
            // says NoMixerInstalled.
            if(config.InstalledMixer.CustomMixerSpecified) {
                return config.InstalledMixer.CustomMixer;
            }

            if(config.InstalledMixer.MixerType == MixerTypeEnum.NoMixerInstalled) {
                return string.Empty;
            }

            // Entries are matched by type only, and the first match wins.
            foreach(SupportedMixerType sm in config.DeviceCapability.SupportedPumpCapabilities.SupportedMixerTypes) {
                if(sm.MixerType == config.InstalledMixer.MixerType) {
                    return sm.MixerFwString;
                }
            }

            return string.Empty;
        }
    }
}
