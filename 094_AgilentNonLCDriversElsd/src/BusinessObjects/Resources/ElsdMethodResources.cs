/*
 * Serves the localized strings listed below from the embedded ElsdMethodResources set. One
 * ResourceManager is created on first use, and each property fetches the string whose key equals
 * its own name, in the culture held in resourceCulture. Setting Culture therefore changes every
 * later lookup in this class at once. Leaving it null makes lookups follow the calling thread's
 * CurrentUICulture.
 */
namespace Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    ///   A strongly-typed resource class for the entries of ElsdMethodResources.resx.
    /// </summary>
    internal class ElsdMethodResources
    {
        /// <summary>
        /// Null until ResourceManager is first read; after that it is shared by all properties for
        /// the life of the process.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// Static, so one value governs lookups from every thread. Null means the thread's
        /// CurrentUICulture is used.
        /// </summary>
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // ReferenceEquals compares references only, so no overloaded equality operator
                // runs.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name is the namespace plus the class name. It must match the
                    // embedded resources name, or every GetString throws
                    // MissingManifestResourceException.
                    resourceMan = new ResourceManager("Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources.ElsdMethodResources", typeof(ElsdMethodResources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// The value is not validated and may be null.
        /// </summary>
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            // Takes effect on the next property read; strings already fetched keep their earlier
            // language.
            set { resourceCulture = value; }
        }

        /// <summary>
        /// GetString searches resourceCulture, then its parent cultures, then the neutral
        /// resources. It returns null when no set holds the key.
        /// </summary>
        internal static string Enum_NoiseFilterEnumType_Item0_5_s
        {
            get { return ResourceManager.GetString("Enum_NoiseFilterEnumType_Item0_5_s", resourceCulture); }
        }

        /// <summary>
        /// The key literal equals the property name. Renaming the property leaves the lookup
        /// unchanged, but editing the literal needs a matching resx entry.
        /// </summary>
        internal static string Enum_NoiseFilterEnumType_Item10_s
        {
            get { return ResourceManager.GetString("Enum_NoiseFilterEnumType_Item10_s", resourceCulture); }
        }

        /// <summary>
        /// Properties are ordered by ordinal key text, so Item10_s comes before Item1_s and new
        /// keys belong in that order.
        /// </summary>
        internal static string Enum_NoiseFilterEnumType_Item1_s
        {
            get { return ResourceManager.GetString("Enum_NoiseFilterEnumType_Item1_s", resourceCulture); }
        }

        /// <summary>
        /// Each read performs a fresh lookup. A caller that keeps the result will not see a later
        /// Culture change.
        /// </summary>
        internal static string Enum_NoiseFilterEnumType_Item2_s
        {
            get { return ResourceManager.GetString("Enum_NoiseFilterEnumType_Item2_s", resourceCulture); }
        }

        /// <summary>
        /// Returns whatever the resource set holds, possibly an empty string; no formatting or
        /// trimming is applied here.
        /// </summary>
        internal static string Enum_NoiseFilterEnumType_Item3_s
        {
            get { return ResourceManager.GetString("Enum_NoiseFilterEnumType_Item3_s", resourceCulture); }
        }

        /// <summary>
        /// There is no setter, so these texts change only through the resx files.
        /// </summary>
        internal static string Enum_NoiseFilterEnumType_Item4_s
        {
            get { return ResourceManager.GetString("Enum_NoiseFilterEnumType_Item4_s", resourceCulture); }
        }

        /// <summary>
        /// A culture that lacks this key gets its parent culture's value rather than null.
        /// </summary>
        internal static string Enum_NoiseFilterEnumType_Item5_s
        {
            get { return ResourceManager.GetString("Enum_NoiseFilterEnumType_Item5_s", resourceCulture); }
        }

        internal static string Enum_NoiseFilterEnumType_Item6_s
        {
            get { return ResourceManager.GetString("Enum_NoiseFilterEnumType_Item6_s", resourceCulture); }
        }

        internal static string Enum_NoiseFilterEnumType_Item7_s
        {
            get { return ResourceManager.GetString("Enum_NoiseFilterEnumType_Item7_s", resourceCulture); }
        }

        internal static string Enum_NoiseFilterEnumType_Item8_s
        {
            get { return ResourceManager.GetString("Enum_NoiseFilterEnumType_Item8_s", resourceCulture); }
        }

        internal static string Enum_NoiseFilterEnumType_Item9_s
        {
            get { return ResourceManager.GetString("Enum_NoiseFilterEnumType_Item9_s", resourceCulture); }
        }

        /// <summary>
        /// Closes the twelve Enum_NoiseFilterEnumType keys: Item0_5_s, Item1_s to Item10_s, and
        /// Off.
        /// </summary>
        internal static string Enum_NoiseFilterEnumType_Off
        {
            get { return ResourceManager.GetString("Enum_NoiseFilterEnumType_Off", resourceCulture); }
        }

        /// <summary>
        /// First of sixteen Enum_SampleTimeEnumType keys. The String_SampleTime group further down
        /// has only thirteen and lacks the Item17, Item20 and Item25 entries.
        /// </summary>
        internal static string Enum_SampleTimeEnumType_Item1000_ms_1_Hz
        {
            get { return ResourceManager.GetString("Enum_SampleTimeEnumType_Item1000_ms_1_Hz", resourceCulture); }
        }

        internal static string Enum_SampleTimeEnumType_Item100_ms_10_Hz
        {
            get { return ResourceManager.GetString("Enum_SampleTimeEnumType_Item100_ms_10_Hz", resourceCulture); }
        }

        internal static string Enum_SampleTimeEnumType_Item1500_ms_0_67_Hz
        {
            get { return ResourceManager.GetString("Enum_SampleTimeEnumType_Item1500_ms_0_67_Hz", resourceCulture); }
        }

        /// <summary>
        /// There is no String_SampleTime_Item17_ms_1_60_Hz key in this class to pair with this one.
        /// </summary>
        internal static string Enum_SampleTimeEnumType_Item17_ms_1_60_Hz
        {
            get { return ResourceManager.GetString("Enum_SampleTimeEnumType_Item17_ms_1_60_Hz", resourceCulture); }
        }

        internal static string Enum_SampleTimeEnumType_Item2000_ms_0_5_Hz
        {
            get { return ResourceManager.GetString("Enum_SampleTimeEnumType_Item2000_ms_0_5_Hz", resourceCulture); }
        }

        internal static string Enum_SampleTimeEnumType_Item200_ms_5_Hz
        {
            get { return ResourceManager.GetString("Enum_SampleTimeEnumType_Item200_ms_5_Hz", resourceCulture); }
        }

        /// <summary>
        /// Also has no String_SampleTime counterpart, and neither does Item25_ms_1_40_Hz next.
        /// </summary>
        internal static string Enum_SampleTimeEnumType_Item20_ms_1_50_Hz
        {
            get { return ResourceManager.GetString("Enum_SampleTimeEnumType_Item20_ms_1_50_Hz", resourceCulture); }
        }

        internal static string Enum_SampleTimeEnumType_Item25_ms_1_40_Hz
        {
            get { return ResourceManager.GetString("Enum_SampleTimeEnumType_Item25_ms_1_40_Hz", resourceCulture); }
        }

        /// <summary>
        /// Returns null rather than throwing if the resx lacks this key but the resource set itself
        /// exists.
        /// </summary>
        internal static string Enum_SampleTimeEnumType_Item3000_ms_0_33_Hz
        {
            get { return ResourceManager.GetString("Enum_SampleTimeEnumType_Item3000_ms_0_33_Hz", resourceCulture); }
        }

        internal static string Enum_SampleTimeEnumType_Item300_ms_3_33_Hz
        {
            get { return ResourceManager.GetString("Enum_SampleTimeEnumType_Item300_ms_3_33_Hz", resourceCulture); }
        }

        internal static string Enum_SampleTimeEnumType_Item33_ms_30_Hz
        {
            get { return ResourceManager.GetString("Enum_SampleTimeEnumType_Item33_ms_30_Hz", resourceCulture); }
        }

        /// <summary>
        /// The culture used is the one set when this getter runs, not when the class was first
        /// touched.
        /// </summary>
        internal static string Enum_SampleTimeEnumType_Item400_ms_2_5_Hz
        {
            get { return ResourceManager.GetString("Enum_SampleTimeEnumType_Item400_ms_2_5_Hz", resourceCulture); }
        }

        internal static string Enum_SampleTimeEnumType_Item500_ms_2_Hz
        {
            get { return ResourceManager.GetString("Enum_SampleTimeEnumType_Item500_ms_2_Hz", resourceCulture); }
        }

        internal static string Enum_SampleTimeEnumType_Item50_ms_20_Hz
        {
            get { return ResourceManager.GetString("Enum_SampleTimeEnumType_Item50_ms_20_Hz", resourceCulture); }
        }

        internal static string Enum_SampleTimeEnumType_Item600_ms_1_67_Hz
        {
            get { return ResourceManager.GetString("Enum_SampleTimeEnumType_Item600_ms_1_67_Hz", resourceCulture); }
        }

        /// <summary>
        /// Last of the sixteen Enum_SampleTimeEnumType keys in ordinal order.
        /// </summary>
        internal static string Enum_SampleTimeEnumType_Item800_ms_1_25_Hz
        {
            get { return ResourceManager.GetString("Enum_SampleTimeEnumType_Item800_ms_1_25_Hz", resourceCulture); }
        }

        /// <summary>
        /// The only Property_ key in this class; it is looked up like the others and applies no
        /// formatting.
        /// </summary>
        internal static string Property_SampleTime
        {
            get { return ResourceManager.GetString("Property_SampleTime", resourceCulture); }
        }

        /// <summary>
        /// The StringFilter_ keys mirror the twelve Enum_NoiseFilterEnumType suffixes, but the off
        /// entry is spelled ItemOff here.
        /// </summary>
        internal static string StringFilter_Item0_5_s
        {
            get { return ResourceManager.GetString("StringFilter_Item0_5_s", resourceCulture); }
        }

        internal static string StringFilter_Item10_s
        {
            get { return ResourceManager.GetString("StringFilter_Item10_s", resourceCulture); }
        }

        internal static string StringFilter_Item1_s
        {
            get { return ResourceManager.GetString("StringFilter_Item1_s", resourceCulture); }
        }

        internal static string StringFilter_Item2_s
        {
            get { return ResourceManager.GetString("StringFilter_Item2_s", resourceCulture); }
        }

        internal static string StringFilter_Item3_s
        {
            get { return ResourceManager.GetString("StringFilter_Item3_s", resourceCulture); }
        }

        internal static string StringFilter_Item4_s
        {
            get { return ResourceManager.GetString("StringFilter_Item4_s", resourceCulture); }
        }

        internal static string StringFilter_Item5_s
        {
            get { return ResourceManager.GetString("StringFilter_Item5_s", resourceCulture); }
        }

        internal static string StringFilter_Item6_s
        {
            get { return ResourceManager.GetString("StringFilter_Item6_s", resourceCulture); }
        }

        internal static string StringFilter_Item7_s
        {
            get { return ResourceManager.GetString("StringFilter_Item7_s", resourceCulture); }
        }

        internal static string StringFilter_Item8_s
        {
            get { return ResourceManager.GetString("StringFilter_Item8_s", resourceCulture); }
        }

        internal static string StringFilter_Item9_s
        {
            get { return ResourceManager.GetString("StringFilter_Item9_s", resourceCulture); }
        }

        /// <summary>
        /// Its suffix is ItemOff, while the Enum_NoiseFilterEnumType group uses Off, so the
        /// suffixes of the two groups differ for this entry.
        /// </summary>
        internal static string StringFilter_ItemOff
        {
            get { return ResourceManager.GetString("StringFilter_ItemOff", resourceCulture); }
        }

        /// <summary>
        /// Suffixes 1 to 3 are separate keys. This class returns each part on its own and never
        /// joins them.
        /// </summary>
        internal static string String_AutoZeroAfterGainChange1
        {
            get { return ResourceManager.GetString("String_AutoZeroAfterGainChange1", resourceCulture); }
        }

        internal static string String_AutoZeroAfterGainChange2
        {
            get { return ResourceManager.GetString("String_AutoZeroAfterGainChange2", resourceCulture); }
        }

        internal static string String_AutoZeroAfterGainChange3
        {
            get { return ResourceManager.GetString("String_AutoZeroAfterGainChange3", resourceCulture); }
        }

        /// <summary>
        /// A pair of keys with suffixes 1 and 2, each fetched independently of the other.
        /// </summary>
        internal static string String_EnableAnalysisPressure1
        {
            get { return ResourceManager.GetString("String_EnableAnalysisPressure1", resourceCulture); }
        }

        internal static string String_EnableAnalysisPressure2
        {
            get { return ResourceManager.GetString("String_EnableAnalysisPressure2", resourceCulture); }
        }

        /// <summary>
        /// Like the pressure pair above, two independent keys with suffixes 1 and 2.
        /// </summary>
        internal static string String_EnableAnalysisTemperature1
        {
            get { return ResourceManager.GetString("String_EnableAnalysisTemperature1", resourceCulture); }
        }

        internal static string String_EnableAnalysisTemperature2
        {
            get { return ResourceManager.GetString("String_EnableAnalysisTemperature2", resourceCulture); }
        }

        /// <summary>
        /// Gain has two numbered keys, read separately.
        /// </summary>
        internal static string String_Gain1
        {
            get { return ResourceManager.GetString("String_Gain1", resourceCulture); }
        }

        internal static string String_Gain2
        {
            get { return ResourceManager.GetString("String_Gain2", resourceCulture); }
        }

        /// <summary>
        /// PostTimeMode has two keys, Off and Value. StopTimeMode below has three, AsPump,
        /// Unlimited and Value, with no Off.
        /// </summary>
        internal static string String_PostTimeMode_Off
        {
            get { return ResourceManager.GetString("String_PostTimeMode_Off", resourceCulture); }
        }

        internal static string String_PostTimeMode_Value
        {
            get { return ResourceManager.GetString("String_PostTimeMode_Value", resourceCulture); }
        }

        /// <summary>
        /// First of the thirteen String_SampleTime keys; each shares its suffix with an
        /// Enum_SampleTimeEnumType key above.
        /// </summary>
        internal static string String_SampleTime_Item1000_ms_1_Hz
        {
            get { return ResourceManager.GetString("String_SampleTime_Item1000_ms_1_Hz", resourceCulture); }
        }

        internal static string String_SampleTime_Item100_ms_10_Hz
        {
            get { return ResourceManager.GetString("String_SampleTime_Item100_ms_10_Hz", resourceCulture); }
        }

        internal static string String_SampleTime_Item1500_ms_0_67_Hz
        {
            get { return ResourceManager.GetString("String_SampleTime_Item1500_ms_0_67_Hz", resourceCulture); }
        }

        internal static string String_SampleTime_Item2000_ms_0_5_Hz
        {
            get { return ResourceManager.GetString("String_SampleTime_Item2000_ms_0_5_Hz", resourceCulture); }
        }

        internal static string String_SampleTime_Item200_ms_5_Hz
        {
            get { return ResourceManager.GetString("String_SampleTime_Item200_ms_5_Hz", resourceCulture); }
        }

        /// <summary>
        /// Ordinal ordering puts Item3000 before Item300 because '0' sorts below '_'.
        /// </summary>
        internal static string String_SampleTime_Item3000_ms_0_33_Hz
        {
            get { return ResourceManager.GetString("String_SampleTime_Item3000_ms_0_33_Hz", resourceCulture); }
        }

        internal static string String_SampleTime_Item300_ms_3_33_Hz
        {
            get { return ResourceManager.GetString("String_SampleTime_Item300_ms_3_33_Hz", resourceCulture); }
        }

        internal static string String_SampleTime_Item33_ms_30_Hz
        {
            get { return ResourceManager.GetString("String_SampleTime_Item33_ms_30_Hz", resourceCulture); }
        }

        internal static string String_SampleTime_Item400_ms_2_5_Hz
        {
            get { return ResourceManager.GetString("String_SampleTime_Item400_ms_2_5_Hz", resourceCulture); }
        }

        internal static string String_SampleTime_Item500_ms_2_Hz
        {
            get { return ResourceManager.GetString("String_SampleTime_Item500_ms_2_Hz", resourceCulture); }
        }

        internal static string String_SampleTime_Item50_ms_20_Hz
        {
            get { return ResourceManager.GetString("String_SampleTime_Item50_ms_20_Hz", resourceCulture); }
        }

        internal static string String_SampleTime_Item600_ms_1_67_Hz
        {
            get { return ResourceManager.GetString("String_SampleTime_Item600_ms_1_67_Hz", resourceCulture); }
        }

        /// <summary>
        /// Last String_SampleTime key; the 17, 20 and 25 suffixes never appear in this group.
        /// </summary>
        internal static string String_SampleTime_Item800_ms_1_25_Hz
        {
            get { return ResourceManager.GetString("String_SampleTime_Item800_ms_1_25_Hz", resourceCulture); }
        }

        /// <summary>
        /// First of the three StopTimeMode keys, which are ordered AsPump, Unlimited, Value.
        /// </summary>
        internal static string String_StopTimeMode_AsPump
        {
            get { return ResourceManager.GetString("String_StopTimeMode_AsPump", resourceCulture); }
        }

        internal static string String_StopTimeMode_Unlimited
        {
            get { return ResourceManager.GetString("String_StopTimeMode_Unlimited", resourceCulture); }
        }

        internal static string String_StopTimeMode_Value
        {
            get { return ResourceManager.GetString("String_StopTimeMode_Value", resourceCulture); }
        }

        /// <summary>
        /// The TT_ keys come in pairs for each kind: a ...Type key and a ..._Parameter key. For
        /// gain, offset and temperature the parameter key drops "Type", but for the noise filter it
        /// keeps it.
        /// </summary>
        internal static string TT_ChangeGainType
        {
            get { return ResourceManager.GetString("TT_ChangeGainType", resourceCulture); }
        }

        internal static string TT_ChangeGain_Parameter
        {
            get { return ResourceManager.GetString("TT_ChangeGain_Parameter", resourceCulture); }
        }

        internal static string TT_ChangeNoiseFilterType
        {
            get { return ResourceManager.GetString("TT_ChangeNoiseFilterType", resourceCulture); }
        }

        /// <summary>
        /// Spelled NoiseFilterType_Parameter, unlike TT_ChangeGain_Parameter,
        /// TT_ChangeOffset_Parameter and TT_ChangeTemperature_Parameter.
        /// </summary>
        internal static string TT_ChangeNoiseFilterType_Parameter
        {
            get { return ResourceManager.GetString("TT_ChangeNoiseFilterType_Parameter", resourceCulture); }
        }

        internal static string TT_ChangeOffsetType
        {
            get { return ResourceManager.GetString("TT_ChangeOffsetType", resourceCulture); }
        }

        internal static string TT_ChangeOffset_Parameter
        {
            get { return ResourceManager.GetString("TT_ChangeOffset_Parameter", resourceCulture); }
        }

        /// <summary>
        /// Pairs with TT_ChangeTemperature_Parameter below, following the gain and offset pattern.
        /// </summary>
        internal static string TT_ChangeTemperatureType
        {
            get { return ResourceManager.GetString("TT_ChangeTemperatureType", resourceCulture); }
        }

        internal static string TT_ChangeTemperature_Parameter
        {
            get { return ResourceManager.GetString("TT_ChangeTemperature_Parameter", resourceCulture); }
        }

        /// <summary>
        /// Last key. Like every getter here, it throws MissingManifestResourceException instead of
        /// returning null when not even the neutral resource set can be found.
        /// </summary>
        internal static string Validation_ErrorEntryLimit
        {
            get { return ResourceManager.GetString("Validation_ErrorEntryLimit", resourceCulture); }
        }
    }
}
