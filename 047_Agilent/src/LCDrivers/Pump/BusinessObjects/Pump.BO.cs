/*
 * Converts values between the serializer's types and the pump business objects, and builds and
 * parses text keys for device and solvent lookups. The enum mappers come in pairs, one per
 * direction, and throw ArgumentException for any value without a case. The volume helpers search a
 * list of PredefinedVolumeType entries. An entry with a predefined volume is matched exactly, and
 * an entry without one is the user-defined fallback. The key builders join parts with "@@" and,
 * for samplers, "&&". The matching parsers split keys on those markers. The class holds no state,
 * so every call stands alone.
 */
using System;
using System.ComponentModel;
using Agilent.DriverBase.SharedObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;
using Agilent.LabDeviceToolkit.Common;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    #region Helper conversion functions

    internal static class Helper
    {
        /// <summary>
        /// Maps serializer channels A to D onto the business-object channel of the same name; any
        /// other value, such as an undefined integer cast to the enum, falls through to the
        /// exception below.
        /// </summary>
        internal static SolventChannelEnum MapSolventChannel(Serializer.SolventChannelEnum src)
        {
            switch (src)
            { 
                case Serializer.SolventChannelEnum.Channel_A: return SolventChannelEnum.Channel_A;
                case Serializer.SolventChannelEnum.Channel_B: return SolventChannelEnum.Channel_B;
                case Serializer.SolventChannelEnum.Channel_C: return SolventChannelEnum.Channel_C;
                case Serializer.SolventChannelEnum.Channel_D: return SolventChannelEnum.Channel_D;
            }
            // Reached only when no case returned; for an undefined numeric enum value, ToString()
            // puts the bare number in the message.
            throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
        }

        /// <summary>
        /// Inverse of the mapper above; both must be changed together when a channel is added to
        /// either enum, or that channel will throw in one direction.
        /// </summary>
        internal static Serializer.SolventChannelEnum MapSolventChannel(BusinessObjects.SolventChannelEnum src)
        {
            switch (src)
            {
                case BusinessObjects.SolventChannelEnum.Channel_A: return Serializer.SolventChannelEnum.Channel_A;
                case BusinessObjects.SolventChannelEnum.Channel_B: return Serializer.SolventChannelEnum.Channel_B;
                case BusinessObjects.SolventChannelEnum.Channel_C: return Serializer.SolventChannelEnum.Channel_C;
                case BusinessObjects.SolventChannelEnum.Channel_D: return Serializer.SolventChannelEnum.Channel_D;
            }
            throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
        }

        /// <summary>
        /// Only Channel1 and Channel2 are mapped; every other value throws.
        /// </summary>
        internal static SelectedSolventChannelEnum MapSelectedSolventChannel(Serializer.SelectedSolventChannelEnum src)
        {
            switch (src)
            {
                case Serializer.SelectedSolventChannelEnum.Channel1: return SelectedSolventChannelEnum.Channel1;
                case Serializer.SelectedSolventChannelEnum.Channel2: return SelectedSolventChannelEnum.Channel2;
            }
            throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
        }

        internal static Serializer.SelectedSolventChannelEnum MapSelectedSolventChannel(BusinessObjects.SelectedSolventChannelEnum src)
        {
            switch (src)
            {
                case BusinessObjects.SelectedSolventChannelEnum.Channel1: return Serializer.SelectedSolventChannelEnum.Channel1;
                case BusinessObjects.SelectedSolventChannelEnum.Channel2: return Serializer.SelectedSolventChannelEnum.Channel2;
            }
            throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
        }
        

        /// <summary>
        /// Serializer None becomes NoCheck, the one pair whose names differ; the other seven mixer
        /// types keep their names.
        /// </summary>
        internal static MixerTypeEnum MapMixerType(Serializer.MixerTypeEnum src)
        {
            switch (src)
            {
                case Serializer.MixerTypeEnum.None: return MixerTypeEnum.NoCheck;
                case Serializer.MixerTypeEnum.StdJetWeaver: return MixerTypeEnum.StdJetWeaver;                    
                case Serializer.MixerTypeEnum.TFAJetWeaver: return MixerTypeEnum.TFAJetWeaver;
                case Serializer.MixerTypeEnum.CustomMixer: return MixerTypeEnum.CustomMixer;
                case Serializer.MixerTypeEnum.NoMixerInstalled: return MixerTypeEnum.NoMixerInstalled;
                case Serializer.MixerTypeEnum.V380JetWeaver: return MixerTypeEnum.V380JetWeaver;
                case Serializer.MixerTypeEnum.AnyMixer: return MixerTypeEnum.AnyMixer;
                case Serializer.MixerTypeEnum.UseNoMixer: return MixerTypeEnum.UseNoMixer;
            }
            throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
        }

        /// <summary>
        /// Sends NoCheck back to None, so a value mapped there and back comes out unchanged.
        /// </summary>
        internal static Serializer.MixerTypeEnum MapMixerType(BusinessObjects.MixerTypeEnum src)
        {
            switch (src)
            {
                case MixerTypeEnum.NoCheck: return Serializer.MixerTypeEnum.None;
                case MixerTypeEnum.StdJetWeaver: return Serializer.MixerTypeEnum.StdJetWeaver;                    
                case MixerTypeEnum.TFAJetWeaver: return Serializer.MixerTypeEnum.TFAJetWeaver;
                case MixerTypeEnum.CustomMixer: return Serializer.MixerTypeEnum.CustomMixer;
                case MixerTypeEnum.NoMixerInstalled: return Serializer.MixerTypeEnum.NoMixerInstalled;
                case MixerTypeEnum.V380JetWeaver: return Serializer.MixerTypeEnum.V380JetWeaver;
                case MixerTypeEnum.AnyMixer: return Serializer.MixerTypeEnum.AnyMixer;
                case MixerTypeEnum.UseNoMixer: return Serializer.MixerTypeEnum.UseNoMixer;
            }
            throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
        }

        /// <summary>
        /// Three flow sensor types are mapped; an unlisted value throws.
        /// </summary>
        internal static FlowSensorEnum MapFlowSensorType(Serializer.FlowSensorTypeEnum src)
        {
            switch (src)
            {
                case Serializer.FlowSensorTypeEnum.FS1_20microl : return FlowSensorEnum.FS1_20microl;
                case Serializer.FlowSensorTypeEnum.FS2_100microl : return FlowSensorEnum.FS2_100microl;
                case Serializer.FlowSensorTypeEnum.FS3_4microl : return FlowSensorEnum.FS3_4microl;
            }
            throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
        }

        internal static Serializer.FlowSensorTypeEnum MapFlowSensorType(FlowSensorEnum src)
        {
            switch (src)
            {
                case FlowSensorEnum.FS1_20microl: return Serializer.FlowSensorTypeEnum.FS1_20microl;
                case FlowSensorEnum.FS2_100microl: return Serializer.FlowSensorTypeEnum.FS2_100microl;
                case FlowSensorEnum.FS3_4microl: return Serializer.FlowSensorTypeEnum.FS3_4microl;
            }
            throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
        }

        /// <summary>
        /// Maps NotUsed, the four solvents and their four additive variants, nine cases in all,
        /// with the same names on both sides.
        /// </summary>
        internal static VirtualChannelEnum MapVirtualChannel(Serializer.VirtualChannelEnum src)
        {
            switch (src)
            {
                case Serializer.VirtualChannelEnum.NotUsed: return VirtualChannelEnum.NotUsed;
                case Serializer.VirtualChannelEnum.Solvent1: return VirtualChannelEnum.Solvent1;
                case Serializer.VirtualChannelEnum.Solvent2: return VirtualChannelEnum.Solvent2;
                case Serializer.VirtualChannelEnum.Solvent3: return VirtualChannelEnum.Solvent3;
                case Serializer.VirtualChannelEnum.Solvent4: return VirtualChannelEnum.Solvent4;
                case Serializer.VirtualChannelEnum.Solvent1Additive: return VirtualChannelEnum.Solvent1Additive;
                case Serializer.VirtualChannelEnum.Solvent2Additive: return VirtualChannelEnum.Solvent2Additive;
                case Serializer.VirtualChannelEnum.Solvent3Additive: return VirtualChannelEnum.Solvent3Additive;
                case Serializer.VirtualChannelEnum.Solvent4Additive: return VirtualChannelEnum.Solvent4Additive;
            } 
            throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
        }

        internal static Serializer.VirtualChannelEnum MapVirtualChannel(VirtualChannelEnum src)
        {
            switch (src)
            {
                case VirtualChannelEnum.NotUsed: return Serializer.VirtualChannelEnum.NotUsed;
                case VirtualChannelEnum.Solvent1: return Serializer.VirtualChannelEnum.Solvent1;
                case VirtualChannelEnum.Solvent2: return Serializer.VirtualChannelEnum.Solvent2;
                case VirtualChannelEnum.Solvent3: return Serializer.VirtualChannelEnum.Solvent3;
                case VirtualChannelEnum.Solvent4: return Serializer.VirtualChannelEnum.Solvent4;
                case VirtualChannelEnum.Solvent1Additive: return Serializer.VirtualChannelEnum.Solvent1Additive;
                case VirtualChannelEnum.Solvent2Additive: return Serializer.VirtualChannelEnum.Solvent2Additive;
                case VirtualChannelEnum.Solvent3Additive: return Serializer.VirtualChannelEnum.Solvent3Additive;
                case VirtualChannelEnum.Solvent4Additive: return Serializer.VirtualChannelEnum.Solvent4Additive;
            }
            throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
        }

        /// <summary>
        /// Finds the identifier for a volume: the first entry whose predefined volume equals
        /// dVolume wins, else the user-defined entry's identifier is used, else it returns false.
        /// Example: with entries {20,"A"}, {40,"B"} and an unspecified entry "U", 40 gives "B" and
        /// true, 30 gives "U" and true, and without "U" 30 gives false.
        /// </summary>
        internal static bool GetVolumeIdentifierBasedOnVolume(
                                bool bVolumeSpecified,
                                double dVolume,
                                BindingList<PredefinedVolumeType> predefinedVolumeTypes,
                                out string strVolumeIdentifier)
        {
            // The out value stays empty on every false path, so callers must check the return
            // value before using it.
            strVolumeIdentifier = string.Empty;
            if (bVolumeSpecified)
            {
                PredefinedVolumeType userDefinedVolumeType = null;
                bool bFind = false;
                foreach(PredefinedVolumeType type in predefinedVolumeTypes)
                {
                    // Entries with no predefined volume are never compared; each one seen replaces
                    // the fallback, so the last one before a match or the list's end is used.
                    if (!type.PredefinedVolumeSpecified)
                    {
                        userDefinedVolumeType = type;
                        continue;
                    }
                    // Exact double equality: 19.9999 does not match an entry of 20 and falls
                    // through to the fallback.
                    if (type.PredefinedVolume == dVolume)
                    {
                        strVolumeIdentifier = type.PredefinedVolumeIdentifier;
                        bFind = true;
                        break;
                    }
                }
                if (!bFind)
                {
                    // If not find with the exact matching in standard (pre-defined) identifiers, use the user-defined volume id.
                    if (userDefinedVolumeType != null)
                    {
                        strVolumeIdentifier = userDefinedVolumeType.PredefinedVolumeIdentifier;
                    }
                    else
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                // An unspecified volume returns false at once without reading the list.
                return false;
            }
        }

        /// <summary>
        /// Same search as GetVolumeIdentifierBasedOnVolume, but it copies the whole matching entry
        /// instead of returning only its identifier, and it has no "specified" flag to check.
        /// </summary>
        internal static bool GetPredefinedVolumeTypeBasedOnVolume(
                                double dVolume,
                                BindingList<PredefinedVolumeType> predefinedVolumeTypes,
                                out PredefinedVolumeType predefinedVolumeType)
        {
            // A new object is created up front, so on a false return the caller gets this blank
            // instance and never null.
            predefinedVolumeType = new PredefinedVolumeType(null);
            PredefinedVolumeType userDefinedVolumeType = null;
            bool bFind = false;
            foreach (PredefinedVolumeType type in predefinedVolumeTypes)
            {
                if (!type.PredefinedVolumeSpecified)
                {
                    userDefinedVolumeType = type;
                    continue;
                }
                if (type.PredefinedVolume == dVolume)
                {
                    predefinedVolumeType.CopyFrom(type);
                    bFind = true;
                    break;
                }
            }
            if (!bFind)
            {
                // If not find with the exact matching in standard (pre-defined) identifiers, use the user-defined volume id.
                if (userDefinedVolumeType != null)
                {
                    // The user-defined volume type is the last type in the list in which PredefinedVolumeSpecified is false.
                    predefinedVolumeType.CopyFrom(userDefinedVolumeType);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Reverse lookup from identifier to volume, using a case-insensitive, culture-invariant
        /// compare, so "abc" matches "ABC".
        /// </summary>
        internal static bool GetCorrespondingPredefinedVolume(
                                bool bSelectedVolumeIdentifierSpecified,
                                string strSelectedVolumeIdentifier,
                                BindingList<PredefinedVolumeType> predefinedVolumeTypes,
                                out double dVolume)
        {
            // Zero is the out value on every false path, including a not-specified identifier and
            // an empty list.
            dVolume = 0;
            if (bSelectedVolumeIdentifierSpecified)
            {
                foreach (PredefinedVolumeType type in predefinedVolumeTypes)
                {
                    // User-defined entries carry no predefined volume, so an identifier naming one
                    // of them yields false with 0.
                    if (!type.PredefinedVolumeSpecified)
                    {
                        continue;
                    }
                    if (string.Compare(strSelectedVolumeIdentifier, type.PredefinedVolumeIdentifier, true, System.Globalization.CultureInfo.InvariantCulture) == 0)
                    {
                        dVolume = type.PredefinedVolume;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// True only when the entry whose identifier matches (case-insensitive) has no predefined
        /// volume, that is, it is the user-defined type. With no match, or an unspecified
        /// identifier, the result is false.
        /// </summary>
        internal static bool AllowsSelectedVolumeTypeUserdefinedVolumes(
                                bool bSelectedVolumeIdentifierSpecified,
                                string strSelectedVolumeIdentifier,
                                BindingList<PredefinedVolumeType> predefinedVolumeTypes)
        {
            bool bAllowUserDefinedVolume = false;
            if (bSelectedVolumeIdentifierSpecified)
            {
                foreach (PredefinedVolumeType type in predefinedVolumeTypes)
                {
                    // The loop has no break, so if several entries share the identifier, the last
                    // one decides.
                    if (string.Compare(strSelectedVolumeIdentifier, type.PredefinedVolumeIdentifier, true, System.Globalization.CultureInfo.InvariantCulture) == 0)
                    {
                        bAllowUserDefinedVolume = !type.PredefinedVolumeSpecified;
                    }
                }
            }
            return bAllowUserDefinedVolume;
        }

        /// <summary>
        /// Math.Round with no MidpointRounding argument rounds halves to even: 0.125 to 2 places
        /// gives 0.12, not 0.13.
        /// </summary>
        internal static double NormalizeDoubleValue(double dValue, int nDecimalPlace)
        {
            return Math.Round(dValue, nDecimalPlace);
        }

        /// <summary>
        /// Generic mode takes precedence over a solvent description: Aqueous and Organic return
        /// fixed names, and any other generic mode returns empty.
        /// </summary>
        internal static string GetSolventNameFromExtendedSolvent(MethodExtendedSolvent solvent)
        {
            if (solvent.GenericModeSpecified)
            {
                if (solvent.GenericMode == GenericSolventEnum.Aqueous)
                {
                    return "Aqueous";
                }
                if (solvent.GenericMode == GenericSolventEnum.Organic)
                {
                    return "Organic";
                }
                return string.Empty;
            }
            // Only a pure solvent description yields a name; a non-pure definition or no
            // description gives an empty string.
            if (solvent.SolventDescriptionSpecified)
            {
                if (solvent.SolventDescription.Definition.IsPure)
                {
                    // Example: for "Water V.01", "V." is at index 6, so Substring(0, 5) gives
                    // "Water", dropping the character just before "V.".
                    int nIndex = solvent.SolventDescription.Definition.Name.IndexOf("V.");
                    // Needs at least two characters before "V."; a name with no "V." (index -1) or
                    // with it at index 0 or 1 returns empty.
                    if (nIndex > 1)
                    {
                        return solvent.SolventDescription.Definition.Name.Substring(0, nIndex - 1);
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
            }
            return string.Empty;
        }

        internal static string GetKeyFromPumpDescID(IDescriptionID descID)
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}@@{1}", descID.ModuleType, descID.Version);
        }

        internal static string GetSamplerKeyFromDescID(IDescriptionID descID, double syringeVolume)
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}@@{1}&&{2}",
                descID.ModuleType, descID.Version, syringeVolume);
        }

        internal static string GetSolventCombinationKeyFormat(string solvent1, string solvent2)
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}@@{1}", solvent1, solvent2);
        }

        internal static IDescriptionID GetPumpDescriptionIDFromKey(string key)
        {
            // Splits at the first "@@" and gives the whole remainder to Version, so a sampler key
            // here would yield a version ending in "&&40".
            int nIndex = key.IndexOf("@@");
            if (nIndex < 0)
            {
                // A key without "@@" yields null rather than throwing.
                return null;
            }

            DescriptionID descID = new DescriptionID();
            descID.ModuleType = key.Substring(0, nIndex);
            descID.Version = key.Substring((nIndex + 2), (key.Length - nIndex - 2));

            return descID;
        }

        internal static IDescriptionID GetSamplerDescriptionIDFromKey(string key)
        {
            int nIndex = key.IndexOf("@@");
            int nIndex2 = key.IndexOf("&&");
            // Returns null when "@@" is missing or first, when "&&" is missing or comes before
            // "@@", or when the version between them would be empty.
            if (nIndex < 1 || (nIndex2 <= (nIndex + 2)))
            {
                return null;
            }

            DescriptionID descID = new DescriptionID();
            descID.ModuleType = key.Substring(0, nIndex);
            // Trace for "M1@@2.0&&40": nIndex 2 and nIndex2 7 give ModuleType "M1" and Version
            // Substring(4, 3) = "2.0".
            descID.Version = key.Substring((nIndex + 2), (nIndex2 - nIndex -2 ));
            return descID;
        }

        /// <summary>
        /// Both out strings are empty when the key has no "@@". Otherwise the split is at the first
        /// "@@", so any later "@@" stays in solvent2.
        /// </summary>
        internal static void GetSolventsFromKey(string key, out string solvent1, out string solvent2)
        {
            solvent1 = string.Empty;
            solvent2 = string.Empty;
            int nIndex = key.IndexOf("@@");
            if (nIndex < 0)
            {
                return;
            }

            solvent1 = key.Substring(0, nIndex);
            solvent2 = key.Substring((nIndex + 2), (key.Length - nIndex - 2));
        }

        internal static double GetSyringeVolumeFromKey(string key)
        {
            // -1.0 is returned when no "&&" occurs at index 1 or later.
            double dSyringeVolume = -1.0;
            int nIndex = key.IndexOf("&&");
            if (nIndex < 1)
            {
                return dSyringeVolume;
            }

            dSyringeVolume = System.Convert.ToDouble(key.Substring((nIndex + 2), (key.Length - nIndex - 2)),
                System.Globalization.CultureInfo.InvariantCulture);
            return dSyringeVolume; 

        }
    }
    #endregion

}
