/*
 * Holds the settings of one detector method (temperature, gain, offset, sample time, noise filter,
 * autozero options and four nested parameter groups) and supplies the labelled option lists that
 * editors bind to. The base configuration creates instances through MyMethodConfiguration, either
 * plain for a given data type or combined from lower, upper, full-default and default-data
 * instances. Each constructor creates and registers the four nested groups. Values move to and
 * from Serializer.ElsdMethod through OnCopyToSerializer and OnCopyFromSerializer, which translate
 * enums through the MapSampleTime and MapAutozeroAfterGain pairs and Helper.MapNoiseFilterType.
 * OnCopyFrom copies another instance, and OnIsConsistentWithConfig rejects the three fastest
 * sample times unless the configured firmware version is "14".
 */
namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
   using System;using Agilent.DriverBase.DriverBaseBO;
     using System.Collections.Generic;using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;using Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources;using Agilent.NonLCDrivers.Elsd.Serializer;
      
      
 	/// <summary>
	/// Business Object used to store method data
	/// </summary>
	public sealed class ElsdMethod : MethodBaseType , IElsdMethod
	{
		
		#region enum part

        /// <summary>
        /// Builds the two stop-time choices in a new list on each call, so callers may reorder or
        /// trim it freely. The first entry's enum value is StopTimeModeEnum.StopTime_AsPump in both
        /// branches; asPumpInj only decides which resource text labels that entry.
        /// </summary>
        public static List<EnumerationValue> GetStopTimeModeEnumStringList(bool asPumpInj)
        {
            List<EnumerationValue> stopTimeModes = new List<EnumerationValue>();

            if (asPumpInj)
            {
                // With asPumpInj true the shared StopTime_AsPump value is shown with the as-pump
                // text.
                stopTimeModes.Add(new EnumerationValue(ElsdMethodResources.String_StopTimeMode_AsPump,
                        StopTimeModeEnum.StopTime_AsPump));
            }
            else
            {
                // With asPumpInj false the same StopTime_AsPump value is shown with the unlimited
                // text, so a binding that selects by value finds this entry in either case.
                stopTimeModes.Add(new EnumerationValue(ElsdMethodResources.String_StopTimeMode_Unlimited,
                        StopTimeModeEnum.StopTime_AsPump));

            }
            // Added after either branch, so the fixed-value choice is always the second of exactly
            // two entries.
            stopTimeModes.Add(new EnumerationValue(ElsdMethodResources.String_StopTimeMode_Value,
                                        StopTimeModeEnum.StopTime_Set));
            return stopTimeModes;
        }

        /// <summary>
        /// Returns the two post-time choices, off first and fixed value second, as a new list on
        /// each call.
        /// </summary>
        public static List<EnumerationValue> GetPostTimeModeEnumStringList()
        {
            List<EnumerationValue> postTimeModes = new List<EnumerationValue>();

            postTimeModes.Add(new EnumerationValue(ElsdMethodResources.String_PostTimeMode_Off,
                                    PostTimeMode.PostTime_Off));
            postTimeModes.Add(new EnumerationValue(ElsdMethodResources.String_PostTimeMode_Value,
                                    PostTimeMode.PostTime_Set));
            return postTimeModes;
        }

        /// <summary>
        /// Lists twelve noise-filter choices in this order: off, 0.5 s, then whole seconds from 1
        /// to 10. Each label is paired with its NoiseFilterEnumType member, so a binding stores the
        /// enum directly.
        /// </summary>
        public static List<EnumerationValue> GetNoiseFilterEnumTypeStringList()
        {

            List<EnumerationValue> noiseFilterValues = new List<EnumerationValue>();
            noiseFilterValues.Add(new EnumerationValue(ElsdMethodResources.Enum_NoiseFilterEnumType_Off,
                                                NoiseFilterEnumType.Off));
            // Only this label carries a fractional number, so only it gets the dot replaced by the
            // current culture's decimal separator. Under a culture whose separator is a comma, a
            // label reading 0.5 s would show as 0,5 s. The culture is read when the list is built,
            // so a later culture change needs a new call.
            noiseFilterValues.Add(new EnumerationValue(ElsdMethodResources.Enum_NoiseFilterEnumType_Item0_5_s.Replace(".",System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                                                NoiseFilterEnumType.Item0_5_s));
            noiseFilterValues.Add(new EnumerationValue(ElsdMethodResources.Enum_NoiseFilterEnumType_Item1_s,
                                                NoiseFilterEnumType.Item1_s));
            noiseFilterValues.Add(new EnumerationValue(ElsdMethodResources.Enum_NoiseFilterEnumType_Item2_s,
                                                NoiseFilterEnumType.Item2_s));
            noiseFilterValues.Add(new EnumerationValue(ElsdMethodResources.Enum_NoiseFilterEnumType_Item3_s,
                                                NoiseFilterEnumType.Item3_s));
            noiseFilterValues.Add(new EnumerationValue(ElsdMethodResources.Enum_NoiseFilterEnumType_Item4_s,
                                                NoiseFilterEnumType.Item4_s));
            noiseFilterValues.Add(new EnumerationValue(ElsdMethodResources.Enum_NoiseFilterEnumType_Item5_s,
                                                NoiseFilterEnumType.Item5_s));
            noiseFilterValues.Add(new EnumerationValue(ElsdMethodResources.Enum_NoiseFilterEnumType_Item6_s,
                                                NoiseFilterEnumType.Item6_s));
            noiseFilterValues.Add(new EnumerationValue(ElsdMethodResources.Enum_NoiseFilterEnumType_Item7_s,
                                                NoiseFilterEnumType.Item7_s));
            noiseFilterValues.Add(new EnumerationValue(ElsdMethodResources.Enum_NoiseFilterEnumType_Item8_s,
                                                NoiseFilterEnumType.Item8_s));
            noiseFilterValues.Add(new EnumerationValue(ElsdMethodResources.Enum_NoiseFilterEnumType_Item9_s,
                                                NoiseFilterEnumType.Item9_s));
            noiseFilterValues.Add(new EnumerationValue(ElsdMethodResources.Enum_NoiseFilterEnumType_Item10_s,
                                                NoiseFilterEnumType.Item10_s));
            return noiseFilterValues;
        }

        /// <summary>
        /// Returns the sample-time choices for a firmware version, ordered from shortest to longest
        /// time. The switch compares the whole string exactly. A value equal to "14" yields sixteen
        /// entries. Any other value yields thirteen, and that includes null, because a string
        /// switch with no null case sends it to default.
        /// </summary>
        public static List<EnumerationValue> GetSampleTimeEnumTypeStringList(string sFirmwareVersion)
        {
            List<EnumerationValue> sampleTimeValues = new List<EnumerationValue>();

            switch (sFirmwareVersion)
            {
                // This branch puts the 17, 20 and 25 ms entries ahead of the thirteen it shares
                // with the default branch. OnIsConsistentWithConfig rejects exactly those three
                // for any other firmware version, so this list and that check have to change
                // together.
                case "14":
                    // Every sample-time label gets the same dot-to-decimal-separator replacement
                    // as the 0.5 s filter label, because several carry fractional frequencies.
                    sampleTimeValues.Add(new EnumerationValue(ElsdMethodResources.Enum_SampleTimeEnumType_Item17_ms_1_60_Hz.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                                                      SampleTimeEnumType.Item17_ms_1_60_Hz));
                    sampleTimeValues.Add(new EnumerationValue(ElsdMethodResources.Enum_SampleTimeEnumType_Item20_ms_1_50_Hz.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                                                      SampleTimeEnumType.Item20_ms_1_50_Hz));
                    sampleTimeValues.Add(new EnumerationValue(ElsdMethodResources.Enum_SampleTimeEnumType_Item25_ms_1_40_Hz.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                                                      SampleTimeEnumType.Item25_ms_1_40_Hz));
                    sampleTimeValues.Add(new EnumerationValue(ElsdMethodResources.Enum_SampleTimeEnumType_Item33_ms_30_Hz.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                                                      SampleTimeEnumType.Item33_ms_30_Hz));
                    sampleTimeValues.Add(new EnumerationValue(ElsdMethodResources.Enum_SampleTimeEnumType_Item50_ms_20_Hz.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                                                      SampleTimeEnumType.Item50_ms_20_Hz));
                    sampleTimeValues.Add(new EnumerationValue(ElsdMethodResources.Enum_SampleTimeEnumType_Item100_ms_10_Hz.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                                                      SampleTimeEnumType.Item100_ms_10_Hz));
                    sampleTimeValues.Add(new EnumerationValue(ElsdMethodResources.Enum_SampleTimeEnumType_Item200_ms_5_Hz.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                                                      SampleTimeEnumType.Item200_ms_5_Hz));
                    sampleTimeValues.Add(new EnumerationValue(ElsdMethodResources.Enum_SampleTimeEnumType_Item300_ms_3_33_Hz.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                                                      SampleTimeEnumType.Item300_ms_3_33_Hz));
                    sampleTimeValues.Add(new EnumerationValue(ElsdMethodResources.Enum_SampleTimeEnumType_Item400_ms_2_5_Hz.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                                                      SampleTimeEnumType.Item400_ms_2_5_Hz));
                    sampleTimeValues.Add(new EnumerationValue(ElsdMethodResources.Enum_SampleTimeEnumType_Item500_ms_2_Hz.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                                                      SampleTimeEnumType.Item500_ms_2_Hz));
                    sampleTimeValues.Add(new EnumerationValue(ElsdMethodResources.Enum_SampleTimeEnumType_Item600_ms_1_67_Hz.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                                                      SampleTimeEnumType.Item600_ms_1_67_Hz));
                    sampleTimeValues.Add(new EnumerationValue(ElsdMethodResources.Enum_SampleTimeEnumType_Item800_ms_1_25_Hz.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                                                      SampleTimeEnumType.Item800_ms_1_25_Hz));
                    sampleTimeValues.Add(new EnumerationValue(ElsdMethodResources.Enum_SampleTimeEnumType_Item1000_ms_1_Hz.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                                                      SampleTimeEnumType.Item1000_ms_1_Hz));
                    sampleTimeValues.Add(new EnumerationValue(ElsdMethodResources.Enum_SampleTimeEnumType_Item1500_ms_0_67_Hz.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                                                      SampleTimeEnumType.Item1500_ms_0_67_Hz));
                    sampleTimeValues.Add(new EnumerationValue(ElsdMethodResources.Enum_SampleTimeEnumType_Item2000_ms_0_5_Hz.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                                                      SampleTimeEnumType.Item2000_ms_0_5_Hz));
                    sampleTimeValues.Add(new EnumerationValue(ElsdMethodResources.Enum_SampleTimeEnumType_Item3000_ms_0_33_Hz.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                                                      SampleTimeEnumType.Item3000_ms_0_33_Hz));
                    // Without this break the code would not compile, since C# forbids falling
                    // through into default.
                    break;
                // Starts at 33 ms. The entries from here on match the tail of the "14" branch one
                // for one.
                default:
                    sampleTimeValues.Add(new EnumerationValue(ElsdMethodResources.Enum_SampleTimeEnumType_Item33_ms_30_Hz.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                                                      SampleTimeEnumType.Item33_ms_30_Hz));
                    sampleTimeValues.Add(new EnumerationValue(ElsdMethodResources.Enum_SampleTimeEnumType_Item50_ms_20_Hz.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                                                      SampleTimeEnumType.Item50_ms_20_Hz));
                    sampleTimeValues.Add(new EnumerationValue(ElsdMethodResources.Enum_SampleTimeEnumType_Item100_ms_10_Hz.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                                                      SampleTimeEnumType.Item100_ms_10_Hz));
                    sampleTimeValues.Add(new EnumerationValue(ElsdMethodResources.Enum_SampleTimeEnumType_Item200_ms_5_Hz.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                                                      SampleTimeEnumType.Item200_ms_5_Hz));
                    sampleTimeValues.Add(new EnumerationValue(ElsdMethodResources.Enum_SampleTimeEnumType_Item300_ms_3_33_Hz.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                                                      SampleTimeEnumType.Item300_ms_3_33_Hz));
                    sampleTimeValues.Add(new EnumerationValue(ElsdMethodResources.Enum_SampleTimeEnumType_Item400_ms_2_5_Hz.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                                                      SampleTimeEnumType.Item400_ms_2_5_Hz));
                    sampleTimeValues.Add(new EnumerationValue(ElsdMethodResources.Enum_SampleTimeEnumType_Item500_ms_2_Hz.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                                                      SampleTimeEnumType.Item500_ms_2_Hz));
                    sampleTimeValues.Add(new EnumerationValue(ElsdMethodResources.Enum_SampleTimeEnumType_Item600_ms_1_67_Hz.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                                                      SampleTimeEnumType.Item600_ms_1_67_Hz));
                    sampleTimeValues.Add(new EnumerationValue(ElsdMethodResources.Enum_SampleTimeEnumType_Item800_ms_1_25_Hz.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                                                      SampleTimeEnumType.Item800_ms_1_25_Hz));
                    sampleTimeValues.Add(new EnumerationValue(ElsdMethodResources.Enum_SampleTimeEnumType_Item1000_ms_1_Hz.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                                                      SampleTimeEnumType.Item1000_ms_1_Hz));
                    sampleTimeValues.Add(new EnumerationValue(ElsdMethodResources.Enum_SampleTimeEnumType_Item1500_ms_0_67_Hz.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                                                      SampleTimeEnumType.Item1500_ms_0_67_Hz));
                    sampleTimeValues.Add(new EnumerationValue(ElsdMethodResources.Enum_SampleTimeEnumType_Item2000_ms_0_5_Hz.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                                                      SampleTimeEnumType.Item2000_ms_0_5_Hz));
                    sampleTimeValues.Add(new EnumerationValue(ElsdMethodResources.Enum_SampleTimeEnumType_Item3000_ms_0_33_Hz.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                                                      SampleTimeEnumType.Item3000_ms_0_33_Hz));
                    break;
            }
            return sampleTimeValues;
        }

        /// <summary>
        /// Returns thirteen sample-time labels paired with plain integers instead of enum members.
        /// Each integer is the entry's position, and the order runs from the longest time (3000 ms,
        /// value 0) to the shortest (33 ms, value 12). That is the reverse of
        /// GetSampleTimeEnumTypeStringList. These labels come from the String_SampleTime resources
        /// and get no decimal-separator replacement.
        /// </summary>
        [Obsolete("Check how used")]
        public static List<EnumerationValue> GetSampleTimeValueStringList()
        {
            List<EnumerationValue> sampletimeOptions = new List<EnumerationValue>();
            sampletimeOptions.Add(new EnumerationValue(ElsdMethodResources.String_SampleTime_Item3000_ms_0_33_Hz, 0));
            sampletimeOptions.Add(new EnumerationValue(ElsdMethodResources.String_SampleTime_Item2000_ms_0_5_Hz, 1));
            sampletimeOptions.Add(new EnumerationValue(ElsdMethodResources.String_SampleTime_Item1500_ms_0_67_Hz, 2));
            sampletimeOptions.Add(new EnumerationValue(ElsdMethodResources.String_SampleTime_Item1000_ms_1_Hz, 3));
            sampletimeOptions.Add(new EnumerationValue(ElsdMethodResources.String_SampleTime_Item800_ms_1_25_Hz, 4));
            sampletimeOptions.Add(new EnumerationValue(ElsdMethodResources.String_SampleTime_Item600_ms_1_67_Hz, 5));
            sampletimeOptions.Add(new EnumerationValue(ElsdMethodResources.String_SampleTime_Item500_ms_2_Hz, 6));
            sampletimeOptions.Add(new EnumerationValue(ElsdMethodResources.String_SampleTime_Item400_ms_2_5_Hz, 7));
            sampletimeOptions.Add(new EnumerationValue(ElsdMethodResources.String_SampleTime_Item300_ms_3_33_Hz, 8));
            sampletimeOptions.Add(new EnumerationValue(ElsdMethodResources.String_SampleTime_Item200_ms_5_Hz, 9));
            sampletimeOptions.Add(new EnumerationValue(ElsdMethodResources.String_SampleTime_Item100_ms_10_Hz, 10));
            sampletimeOptions.Add(new EnumerationValue(ElsdMethodResources.String_SampleTime_Item50_ms_20_Hz, 11));
            sampletimeOptions.Add(new EnumerationValue(ElsdMethodResources.String_SampleTime_Item33_ms_30_Hz, 12));
            return sampletimeOptions;
        }

        /// <summary>
        /// Pairs twelve filter labels with integers 0 to 11 in list order, so off is 0, 0.5 s is 1
        /// and 10 s is 11. Unlike GetNoiseFilterEnumTypeStringList, the values are integers rather
        /// than NoiseFilterEnumType members, and no label is adjusted for the culture.
        /// </summary>
        public static List<EnumerationValue> GetFilterValueStringList()
        {
            List<EnumerationValue> sampletimeOptions = new List<EnumerationValue>();
            sampletimeOptions.Add(new EnumerationValue(ElsdMethodResources.StringFilter_ItemOff, 0));
            sampletimeOptions.Add(new EnumerationValue(ElsdMethodResources.StringFilter_Item0_5_s, 1));
            sampletimeOptions.Add(new EnumerationValue(ElsdMethodResources.StringFilter_Item1_s, 2));
            sampletimeOptions.Add(new EnumerationValue(ElsdMethodResources.StringFilter_Item2_s, 3));
            sampletimeOptions.Add(new EnumerationValue(ElsdMethodResources.StringFilter_Item3_s, 4));
            sampletimeOptions.Add(new EnumerationValue(ElsdMethodResources.StringFilter_Item4_s, 5));
            sampletimeOptions.Add(new EnumerationValue(ElsdMethodResources.StringFilter_Item5_s, 6));
            sampletimeOptions.Add(new EnumerationValue(ElsdMethodResources.StringFilter_Item6_s, 7));
            sampletimeOptions.Add(new EnumerationValue(ElsdMethodResources.StringFilter_Item7_s, 8));
            sampletimeOptions.Add(new EnumerationValue(ElsdMethodResources.StringFilter_Item8_s, 9));
            sampletimeOptions.Add(new EnumerationValue(ElsdMethodResources.StringFilter_Item9_s, 10));
            sampletimeOptions.Add(new EnumerationValue(ElsdMethodResources.StringFilter_Item10_s, 11));

            return sampletimeOptions;
        }

        /// <summary>
        /// Two gain choices carried as integers 0 and 1. The Gain property is a double, and nothing
        /// in this class converts between the two.
        /// </summary>
        public static List<EnumerationValue> GetGainValueStringList()
        {
            List<EnumerationValue> gainOptions = new List<EnumerationValue>();
            gainOptions.Add(new EnumerationValue(ElsdMethodResources.String_Gain1, 0));
            gainOptions.Add(new EnumerationValue(ElsdMethodResources.String_Gain2, 1));
            return gainOptions;
        }

        /// <summary>
        /// Two labelled choices backed by booleans, false first and true second, so a boolean
        /// setting can be bound to a list of options.
        /// </summary>
        public static List<EnumerationValue> GetEnableAnalysisTemperatureStringList()
        {
            List<EnumerationValue> enableOptions = new List<EnumerationValue>();
            enableOptions.Add(new EnumerationValue(ElsdMethodResources.String_EnableAnalysisTemperature1, false));
            enableOptions.Add(new EnumerationValue(ElsdMethodResources.String_EnableAnalysisTemperature2, true));
            return enableOptions;
        }

        /// <summary>
        /// Same shape as the temperature list, false then true, each with its own pressure resource
        /// label.
        /// </summary>
        public static List<EnumerationValue> GetEnableAnalysisPressureValueStringList()
        {
            List<EnumerationValue> enableOptions = new List<EnumerationValue>();
            enableOptions.Add(new EnumerationValue(ElsdMethodResources.String_EnableAnalysisPressure1, false));
            enableOptions.Add(new EnumerationValue(ElsdMethodResources.String_EnableAnalysisPressure2, true));
            return enableOptions;
        }

        /// <summary>
        /// Three autozero choices in the order Free, Autozero, Append. These are the same three
        /// members both MapAutozeroAfterGain overloads translate, so every choice offered here can
        /// be serialized.
        /// </summary>
        public static List<EnumerationValue> GetAutoZeroAfterGainChangeValueStringList()
        {
            List<EnumerationValue> autoZeroOption = new List<EnumerationValue>();
            autoZeroOption.Add(new EnumerationValue(ElsdMethodResources.String_AutoZeroAfterGainChange1,
                    AutozeroAfterGainChangeEnumType.Free));
            autoZeroOption.Add(new EnumerationValue(ElsdMethodResources.String_AutoZeroAfterGainChange2,
                    AutozeroAfterGainChangeEnumType.Autozero));
            autoZeroOption.Add(new EnumerationValue(ElsdMethodResources.String_AutoZeroAfterGainChange3,
                    AutozeroAfterGainChangeEnumType.Append));
            return autoZeroOption;
        }

        /// <summary>
        /// Maps each of the four timetable row types (gain, offset, noise filter and temperature
        /// changes) to its display label, returning a new list on each call.
        /// </summary>
        public static List<TimetableFunctionMapping> GetFunctionEnumStringList(ElsdConfig configuration)
        {
            List<TimetableFunctionMapping> timetableFunctions = new List<TimetableFunctionMapping>();

            // Each mapping pairs a Type with a label, so the order of these adds is the order in
            // which the functions are listed.
            timetableFunctions.Add(new TimetableFunctionMapping(typeof(ChangeGainType),
                                                                ElsdMethodResources.TT_ChangeGainType));
            timetableFunctions.Add(new TimetableFunctionMapping(typeof(ChangeOffsetType),
                                                                ElsdMethodResources.TT_ChangeOffsetType));
            timetableFunctions.Add(new TimetableFunctionMapping(typeof(ChangeNoiseFilterType),
                                                                ElsdMethodResources.TT_ChangeNoiseFilterType));
            timetableFunctions.Add(new TimetableFunctionMapping(typeof(ChangeTemperatureType),
                                                                ElsdMethodResources.TT_ChangeTemperatureType));
            return timetableFunctions;
        }
		#endregion
		
		#region private fields & ctors
        /// <summary>
        /// Backing fields for the scalar settings. In this class each is written only inside its
        /// property setter, so every real change raises PropertyChanged.
        /// </summary>
        private double m_temperature;
        private double m_gain;
        private double m_offset;
        private SampleTimeEnumType m_sampleTime;
        private NoiseFilterEnumType m_noiseFilter;
        /// <summary>
        /// The four nested parameter groups are readonly. A constructor creates and registers them
        /// once, and later copies change their contents through CopyFrom or FromSerObject rather
        /// than replacing the objects.
        /// </summary>
        private readonly StopTimeParams m_stoptime;
        private readonly PostTimeParams m_posttime;
        private readonly PressureNotReadyType m_pressureNotReady;
        private readonly TemperatureNotReadyType m_temperatureNotReady;
        private bool m_autozeroBeforeRun;
        private AutozeroAfterGainChangeEnumType m_autozeroAfterGainChange;
        /// <summary>
        /// Unit, format and input-mask strings for temperature, gain and offset. They start null,
        /// OnCopyFrom copies them, and neither serializer override in this class reads or writes
        /// them.
        /// </summary>
        private string m_temperatureUnit;
        private string m_temperatureFormatString;
        private string m_temperatureInputMask;
        private string m_gainUnit;
        private string m_gainFormatString;
        private string m_gainInputMask;
        private string m_offsetUnit;
        private string m_offsetFormatString;
        private string m_offsetInputMask;

        /// <summary>
        /// Wraps boAccess and config in a MyMethodConfiguration. Its CreateMethod overrides are the
        /// only places in this class that call the internal ElsdMethod constructors.
        /// </summary>
        internal static IMethodConfiguration CreateMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
        {
            return new MyMethodConfiguration(boAccess, config);
        }

        /// <summary>
        /// Builds a method for one data type and passes that same type to each nested group, so
        /// parent and children describe the same kind of data.
        /// </summary>
        internal ElsdMethod(IMethodConfiguration configuration, MethodPart.DataType type)
            : base(configuration, type)
        {
            // Each group gets this instance as its parent. The groups are created before any
            // RegisterNestedObject call so that every registration receives a fully built object.
            this.m_stoptime = new StopTimeParams(this, type);
            this.m_posttime = new PostTimeParams(this, type);
            this.m_pressureNotReady = new PressureNotReadyType(this, type);
            this.m_temperatureNotReady = new TemperatureNotReadyType(this, type);

            // Hands the four groups to the base class, registered in the same order as in the
            // combining constructor.
            this.RegisterNestedObject(this.m_stoptime);
            this.RegisterNestedObject(this.m_posttime);
            this.RegisterNestedObject(this.m_pressureNotReady);
            this.RegisterNestedObject(this.m_temperatureNotReady);
        }

        /// <summary>
        /// Builds a method tied to four existing instances, passed to the base in the order lower,
        /// upper, full default and default data. Each nested group is built from the matching group
        /// of those four. All four arguments must therefore be non-null; a null one fails with
        /// NullReferenceException at the latest when its Stoptime is read.
        /// </summary>
        internal ElsdMethod(IMethodConfiguration configuration, ElsdMethod lower, ElsdMethod upper, ElsdMethod fullDefault, ElsdMethod defaultData)
            : base(configuration, lower, upper, fullDefault, defaultData)
        {
            this.m_stoptime = new StopTimeParams(this, lower.Stoptime, upper.Stoptime, fullDefault.Stoptime, defaultData.Stoptime);
            this.m_posttime = new PostTimeParams(this, lower.Posttime, upper.Posttime, fullDefault.Posttime, defaultData.Posttime);
            this.m_pressureNotReady = new PressureNotReadyType(this, lower.PressureNotReady, upper.PressureNotReady, fullDefault.PressureNotReady, defaultData.PressureNotReady);
            this.m_temperatureNotReady = new TemperatureNotReadyType(this, lower.TemperatureNotReady, upper.TemperatureNotReady, fullDefault.TemperatureNotReady, defaultData.TemperatureNotReady);

            // Registration repeats the first constructor's order, so both creation paths give the
            // base the same four groups.
            this.RegisterNestedObject(this.m_stoptime);
            this.RegisterNestedObject(this.m_posttime);
            this.RegisterNestedObject(this.m_pressureNotReady);
            this.RegisterNestedObject(this.m_temperatureNotReady);
        }

		
        /// <summary>
        /// Configuration that the base class asks to create ElsdMethod instances. Each override
        /// forwards to the matching internal constructor.
        /// </summary>
        private class MyMethodConfiguration : MethodPart.MethodConfigurationBase
        {
            public MyMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
                : base(boAccess, config)
            {
            }
            /// <summary>
            /// Plain creation for one data type, with no reference instances involved.
            /// </summary>
            protected override MethodBaseType CreateMethod(MethodPart.DataType type)
            {
                return new ElsdMethod(this, type);
            }
            /// <summary>
            /// The casts throw InvalidCastException if any argument is not an ElsdMethod, so only
            /// ElsdMethod instances can be combined. A null argument passes the cast and then fails
            /// inside the constructor.
            /// </summary>
            protected override MethodBaseType CreateMethod(MethodBaseType lower, MethodBaseType upper, MethodBaseType fullDefault, MethodBaseType defaultData)
            {
                return new ElsdMethod(this,
                                       (ElsdMethod)lower,
                                       (ElsdMethod)upper,
                                       (ElsdMethod)fullDefault,
                                       (ElsdMethod)defaultData);
            }
        } 
		#endregion

		
		#region object members

        /// <summary>
        /// Translates a serializer sample-time value into the business-object enum. The two enums
        /// name the three fastest members differently; for example, Item17_ms_60_Hz here becomes
        /// Item17_ms_1_60_Hz. The switch therefore pairs members by name, not by numeric value.
        /// </summary>
        private static SampleTimeEnumType MapSampleTime(Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType src)
        {
            switch (src)
            {
                case Serializer.SampleTimeEnumType.Item17_ms_60_Hz: return SampleTimeEnumType.Item17_ms_1_60_Hz;
                case Serializer.SampleTimeEnumType.Item20_ms_50_Hz: return SampleTimeEnumType.Item20_ms_1_50_Hz;
                case Serializer.SampleTimeEnumType.Item25_ms_40_Hz: return SampleTimeEnumType.Item25_ms_1_40_Hz;
                case Serializer.SampleTimeEnumType.Item33_ms_30_Hz: return SampleTimeEnumType.Item33_ms_30_Hz;
                case Serializer.SampleTimeEnumType.Item50_ms_20_Hz: return SampleTimeEnumType.Item50_ms_20_Hz;
                case Serializer.SampleTimeEnumType.Item100_ms_10_Hz: return SampleTimeEnumType.Item100_ms_10_Hz;
                case Serializer.SampleTimeEnumType.Item200_ms_5_Hz: return SampleTimeEnumType.Item200_ms_5_Hz;
                case Serializer.SampleTimeEnumType.Item300_ms_3_33_Hz: return SampleTimeEnumType.Item300_ms_3_33_Hz;
                case Serializer.SampleTimeEnumType.Item400_ms_2_5_Hz: return SampleTimeEnumType.Item400_ms_2_5_Hz;
                case Serializer.SampleTimeEnumType.Item500_ms_2_Hz: return SampleTimeEnumType.Item500_ms_2_Hz;
                case Serializer.SampleTimeEnumType.Item600_ms_1_67_Hz: return SampleTimeEnumType.Item600_ms_1_67_Hz;
                case Serializer.SampleTimeEnumType.Item800_ms_1_25_Hz: return SampleTimeEnumType.Item800_ms_1_25_Hz;
                case Serializer.SampleTimeEnumType.Item1000_ms_1_Hz: return SampleTimeEnumType.Item1000_ms_1_Hz;
                case Serializer.SampleTimeEnumType.Item1500_ms_0_67_Hz: return SampleTimeEnumType.Item1500_ms_0_67_Hz;
                case Serializer.SampleTimeEnumType.Item2000_ms_0_5_Hz: return SampleTimeEnumType.Item2000_ms_0_5_Hz;
                case Serializer.SampleTimeEnumType.Item3000_ms_0_33_Hz: return SampleTimeEnumType.Item3000_ms_0_33_Hz;

                default:
                    // Reached by any value without a case, such as an integer cast to the enum
                    // that names no member. The message includes that value.
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Reverse of the previous overload. Both must cover the same sixteen members, or a sample
        /// time read in could not be written back out.
        /// </summary>
        private static Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType MapSampleTime(SampleTimeEnumType src)
        {
            switch (src)
            {
                case SampleTimeEnumType.Item17_ms_1_60_Hz: return Serializer.SampleTimeEnumType.Item17_ms_60_Hz;
                case SampleTimeEnumType.Item20_ms_1_50_Hz: return Serializer.SampleTimeEnumType.Item20_ms_50_Hz;
                case SampleTimeEnumType.Item25_ms_1_40_Hz: return Serializer.SampleTimeEnumType.Item25_ms_40_Hz;
                case SampleTimeEnumType.Item33_ms_30_Hz: return Serializer.SampleTimeEnumType.Item33_ms_30_Hz;
                case SampleTimeEnumType.Item50_ms_20_Hz: return Serializer.SampleTimeEnumType.Item50_ms_20_Hz;
                case SampleTimeEnumType.Item100_ms_10_Hz: return Serializer.SampleTimeEnumType.Item100_ms_10_Hz;
                case SampleTimeEnumType.Item200_ms_5_Hz: return Serializer.SampleTimeEnumType.Item200_ms_5_Hz;
                case SampleTimeEnumType.Item300_ms_3_33_Hz: return Serializer.SampleTimeEnumType.Item300_ms_3_33_Hz;
                case SampleTimeEnumType.Item400_ms_2_5_Hz: return Serializer.SampleTimeEnumType.Item400_ms_2_5_Hz;
                case SampleTimeEnumType.Item500_ms_2_Hz: return Serializer.SampleTimeEnumType.Item500_ms_2_Hz;
                case SampleTimeEnumType.Item600_ms_1_67_Hz: return Serializer.SampleTimeEnumType.Item600_ms_1_67_Hz;
                case SampleTimeEnumType.Item800_ms_1_25_Hz: return Serializer.SampleTimeEnumType.Item800_ms_1_25_Hz;
                case SampleTimeEnumType.Item1000_ms_1_Hz: return Serializer.SampleTimeEnumType.Item1000_ms_1_Hz;
                case SampleTimeEnumType.Item1500_ms_0_67_Hz: return Serializer.SampleTimeEnumType.Item1500_ms_0_67_Hz;
                case SampleTimeEnumType.Item2000_ms_0_5_Hz: return Serializer.SampleTimeEnumType.Item2000_ms_0_5_Hz;
                case SampleTimeEnumType.Item3000_ms_0_33_Hz: return Serializer.SampleTimeEnumType.Item3000_ms_0_33_Hz;

                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Name-for-name translation of the three autozero choices from the serializer enum. Any
        /// other value throws ArgumentException.
        /// </summary>
        private static AutozeroAfterGainChangeEnumType MapAutozeroAfterGain(Agilent.NonLCDrivers.Elsd.Serializer.AutozeroAfterGainChangeEnumType src)
        {
            switch (src)
            {
                case Serializer.AutozeroAfterGainChangeEnumType.Free: return AutozeroAfterGainChangeEnumType.Free;
                case Serializer.AutozeroAfterGainChangeEnumType.Autozero: return AutozeroAfterGainChangeEnumType.Autozero;
                case Serializer.AutozeroAfterGainChangeEnumType.Append: return AutozeroAfterGainChangeEnumType.Append;

                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Reverse translation, used when writing to the serializer object, with the same three
        /// members and the same exception for anything else.
        /// </summary>
        private static Agilent.NonLCDrivers.Elsd.Serializer.AutozeroAfterGainChangeEnumType MapAutozeroAfterGain(AutozeroAfterGainChangeEnumType src)
        {
            switch (src)
            {
                case AutozeroAfterGainChangeEnumType.Free: return Serializer.AutozeroAfterGainChangeEnumType.Free;
                case AutozeroAfterGainChangeEnumType.Autozero: return Serializer.AutozeroAfterGainChangeEnumType.Autozero;
                case AutozeroAfterGainChangeEnumType.Append: return Serializer.AutozeroAfterGainChangeEnumType.Append;

                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }
		

        /// <summary>
        /// The setter pattern below is shared by every settable property. The field is assigned and
        /// PropertyChanged raised only when the new value differs, so assigning the current value
        /// again raises nothing. The double comparison is exact, so 40.0 and 40.0000001 count as
        /// different, and because NaN never equals itself, assigning NaN raises the event every
        /// time.
        /// </summary>
        public double Temperature
        {
            get { return this.m_temperature; }
            set
            {
                // Skipping equal values keeps OnCopyFrom and OnCopyFromSerializer from raising
                // change events for settings that did not move.
                if (this.m_temperature != value)
                {
                    this.m_temperature = value;
                    OnPropertyChanged("Temperature");
                }
            }
        }

        /// <summary>
        /// Stored as a double, while GetGainValueStringList offers the integer choices 0 and 1.
        /// </summary>
        public double Gain
        {
            get { return this.m_gain; }
            set
            {
                if (this.m_gain != value)
                {
                    this.m_gain = value;
                    OnPropertyChanged("Gain");
                }
            }
        }

        public double Offset
        {
            get { return this.m_offset; }
            set
            {
                if (this.m_offset != value)
                {
                    this.m_offset = value;
                    OnPropertyChanged("Offset");
                }
            }
        }

        /// <summary>
        /// Accepts any SampleTimeEnumType member. Whether the value suits the firmware is checked
        /// only later, in OnIsConsistentWithConfig.
        /// </summary>
        public SampleTimeEnumType SampleTime
        {
            get { return this.m_sampleTime; }
            set
            {
                if (this.m_sampleTime != value)
                {
                    this.m_sampleTime = value;
                    OnPropertyChanged("SampleTime");
                }
            }
        }

        /// <summary>
        /// Translated to and from the serializer by Helper.MapNoiseFilterType instead of a switch
        /// in this class.
        /// </summary>
        public NoiseFilterEnumType NoiseFilter
        {
            get { return this.m_noiseFilter; }
            set
            {
                if (this.m_noiseFilter != value)
                {
                    this.m_noiseFilter = value;
                    OnPropertyChanged("NoiseFilter");
                }
            }
        }

        /// <summary>
        /// Each nested group is exposed twice: by concrete type, and through an explicit
        /// IElsdMethod implementation that returns the same object as its interface.
        /// </summary>
        public StopTimeParams Stoptime { get { return m_stoptime; } }
        IStopTimeParams IElsdMethod.Stoptime { get { return Stoptime; } }
        public PostTimeParams Posttime { get { return m_posttime; } }
        IPostTimeParams IElsdMethod.Posttime { get { return Posttime; } }
        public PressureNotReadyType PressureNotReady { get { return m_pressureNotReady; } }
        IPressureNotReady IElsdMethod.PressureNotReady { get { return PressureNotReady; } }
        public TemperatureNotReadyType TemperatureNotReady { get { return m_temperatureNotReady; } }
        ITemperatureNotReady IElsdMethod.TemperatureNotReady { get { return TemperatureNotReady; } }

        /// <summary>
        /// Written to the serializer as a plain bool and read back through FromSerBool.
        /// </summary>
        public bool AutozeroBeforeRun
        {
            get { return this.m_autozeroBeforeRun; }
            set
            {
                if (this.m_autozeroBeforeRun != value)
                {
                    this.m_autozeroBeforeRun = value;
                    OnPropertyChanged("AutozeroBeforeRun");
                }
            }
        }

        /// <summary>
        /// Limited in practice to the three members the MapAutozeroAfterGain overloads handle; any
        /// other value makes OnCopyToSerializer throw.
        /// </summary>
        public AutozeroAfterGainChangeEnumType AutozeroAfterGainChange
        {
            get { return this.m_autozeroAfterGainChange; }
            set
            {
                if (this.m_autozeroAfterGainChange != value)
                {
                    this.m_autozeroAfterGainChange = value;
                    OnPropertyChanged("AutozeroAfterGainChange");
                }
            }
        }

        /// <summary>
        /// NoLimitCheck(true) and IncludeIntoReportAttribute(false) appear on all nine unit, format
        /// and input-mask properties and on Configuration.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReportAttribute(false)]
        public string Temperature_Unit
        {
            get { return this.m_temperatureUnit; }
            set
            {
                // String inequality compares contents, so assigning an equal string raises
                // nothing. Null and empty count as different, so replacing null with "" raises a
                // change.
                if (this.m_temperatureUnit != value)
                {
                    this.m_temperatureUnit = value;
                    OnPropertyChanged("Temperature_Unit");
                }
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReportAttribute(false)]
        public string Temperature_FormatString
        {
            get { return this.m_temperatureFormatString; }
            set
            {
                if (this.m_temperatureFormatString != value)
                {
                    this.m_temperatureFormatString = value;
                    OnPropertyChanged("Temperature_FormatString");
                }
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReportAttribute(false)]
        public string Temperature_InputMask
        {
            get { return this.m_temperatureInputMask; }
            set
            {
                if (this.m_temperatureInputMask != value)
                {
                    this.m_temperatureInputMask = value;
                    OnPropertyChanged("Temperature_InputMask");
                }
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReportAttribute(false)]
        public string Gain_Unit
        {
            get { return this.m_gainUnit; }
            set
            {
                if (this.m_gainUnit != value)
                {
                    this.m_gainUnit = value;
                    OnPropertyChanged("Gain_Unit");
                }
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReportAttribute(false)]
        public string Gain_FormatString
        {
            get { return this.m_gainFormatString; }
            set
            {
                if (this.m_gainFormatString != value)
                {
                    this.m_gainFormatString = value;
                    OnPropertyChanged("Gain_FormatString");
                }
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReportAttribute(false)]
        public string Gain_InputMask
        {
            get { return this.m_gainInputMask; }
            set
            {
                if (this.m_gainInputMask != value)
                {
                    this.m_gainInputMask = value;
                    OnPropertyChanged("Gain_InputMask");
                }
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReportAttribute(false)]
        public string Offset_Unit
        {
            get { return this.m_offsetUnit; }
            set
            {
                if (this.m_offsetUnit != value)
                {
                    this.m_offsetUnit = value;
                    OnPropertyChanged("Offset_Unit");
                }
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReportAttribute(false)]
        public string Offset_FormatString
        {
            get { return this.m_offsetFormatString; }
            set
            {
                if (this.m_offsetFormatString != value)
                {
                    this.m_offsetFormatString = value;
                    OnPropertyChanged("Offset_FormatString");
                }
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReportAttribute(false)]
        public string Offset_InputMask
        {
            get { return this.m_offsetInputMask; }
            set
            {
                if (this.m_offsetInputMask != value)
                {
                    this.m_offsetInputMask = value;
                    OnPropertyChanged("Offset_InputMask");
                }
            }
        }

        /// <summary>
        /// Creates the timetable owned by this method. The root is cast to ElsdMethod, so it must
        /// be one.
        /// </summary>
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodPart.DataType type)
        {
            return new ElsdTimetable((ElsdMethod)root, type);
        }

        /// <summary>
        /// Combining variant of the timetable factory. All four timetables must be ElsdTimetable,
        /// which mirrors the ElsdMethod combining constructor.
        /// </summary>
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodBaseTypeTimetable lower, MethodBaseTypeTimetable upper, MethodBaseTypeTimetable fullDefault, MethodBaseTypeTimetable defaultData)
        {
            return new ElsdTimetable((ElsdMethod)root, (ElsdTimetable)lower, (ElsdTimetable)upper, (ElsdTimetable)fullDefault, (ElsdTimetable)defaultData);
        }

        /// <summary>
        /// Supplies an empty serializer object. OnCopyToSerializer and OnCopyFromSerializer both
        /// cast their argument to this same type, so the three must stay matched.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.NonLCDrivers.Elsd.Serializer.ElsdMethod();
        }

        /// <summary>
        /// Copies every setting from another ElsdMethod after the base copy. Scalars go through the
        /// setters, so only values that actually differ raise PropertyChanged. src must be an
        /// ElsdMethod, or the cast throws InvalidCastException.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            ElsdMethod baseData = (ElsdMethod)src;
            this.AutozeroAfterGainChange = baseData.AutozeroAfterGainChange;
            this.AutozeroBeforeRun = baseData.AutozeroBeforeRun;
            this.Gain = baseData.Gain;
            this.NoiseFilter = baseData.NoiseFilter;
            this.Offset = baseData.Offset;
            // Nested groups are copied into the existing objects, because their readonly fields
            // cannot be reassigned.
            this.Posttime.CopyFrom(baseData.Posttime);
            this.PressureNotReady.CopyFrom(baseData.PressureNotReady);
            this.SampleTime = baseData.SampleTime;
            this.Stoptime.CopyFrom(baseData.Stoptime);
            this.Temperature = baseData.Temperature;
            this.TemperatureNotReady.CopyFrom(baseData.TemperatureNotReady);
            // The unit, format and input-mask strings are copied only on this path; the serializer
            // overrides below leave them alone.
            this.Gain_FormatString = baseData.Gain_FormatString;
            this.Gain_InputMask = baseData.Gain_InputMask;
            this.Gain_Unit = baseData.Gain_Unit;
            this.Offset_FormatString = baseData.Offset_FormatString;
            this.Offset_InputMask = baseData.Offset_InputMask;
            this.Offset_Unit = baseData.Offset_Unit;
            this.Temperature_FormatString = baseData.Temperature_FormatString;
            this.Temperature_InputMask = baseData.Temperature_InputMask;
            this.Temperature_Unit = baseData.Temperature_Unit;
        }

        /// <summary>
        /// Reads settings from a Serializer.ElsdMethod after the base has handled its part. Each
        /// enum is first translated by name into the business-object enum and then passed through
        /// FromSerEnum. Fields are read in the order written, so if an unknown value throws
        /// ArgumentException, the fields before it have already been updated.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.NonLCDrivers.Elsd.Serializer.ElsdMethod ser = (Agilent.NonLCDrivers.Elsd.Serializer.ElsdMethod)serObj;
            // The translation runs before FromSerEnum, so an unmapped serializer value throws
            // here, not inside FromSerEnum.
            this.AutozeroAfterGainChange = FromSerEnum<AutozeroAfterGainChangeEnumType>(MapAutozeroAfterGain(ser.AutozeroAfterGainChange));
            this.AutozeroBeforeRun = FromSerBool(ser.AutozeroBeforeRun);
            this.Gain = FromSerDouble(ser.Gain);
            this.NoiseFilter = FromSerEnum<NoiseFilterEnumType>(Helper.MapNoiseFilterType(ser.NoiseFilter));
            this.Offset = FromSerDouble(ser.Offset);
            // Nested groups are filled in place through FromSerObject instead of being replaced.
            FromSerObject(Posttime, ser.Posttime);
            FromSerObject(PressureNotReady, ser.PressureNotReady);
            // Sample time goes through the local MapSampleTime overload, which is where the
            // differently named 17, 20 and 25 ms members are reconciled.
            this.SampleTime = FromSerEnum<SampleTimeEnumType>(MapSampleTime(ser.SampleTime));
            FromSerObject(Stoptime, ser.Stoptime);
            this.Temperature = FromSerDouble(ser.Temperature);
            FromSerObject(TemperatureNotReady, ser.TemperatureNotReady);
        }

        /// <summary>
        /// Writes each setting into the serializer object. Enums are translated by name, and each
        /// nested group is converted by ToSerObject into its serializer counterpart type. A sample
        /// time or autozero value outside the mapped members throws ArgumentException, so saving
        /// requires both to hold a known member.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.NonLCDrivers.Elsd.Serializer.ElsdMethod ser = (Agilent.NonLCDrivers.Elsd.Serializer.ElsdMethod)serObj;
            ser.AutozeroAfterGainChange = MapAutozeroAfterGain(this.AutozeroAfterGainChange);
            ser.AutozeroBeforeRun = this.AutozeroBeforeRun;
            ser.Gain = this.Gain;
            ser.NoiseFilter = Helper.MapNoiseFilterType(this.NoiseFilter);
            ser.Offset = this.Offset;
            ser.Posttime = ToSerObject<Agilent.NonLCDrivers.Elsd.Serializer.PostTimeParams>(Posttime);
            ser.PressureNotReady = ToSerObject<Agilent.NonLCDrivers.Elsd.Serializer.PressureNotReadyType>(PressureNotReady);
            // Any of the sixteen sample times can be written here, including the three fastest;
            // the firmware check happens only in OnIsConsistentWithConfig.
            ser.SampleTime = MapSampleTime(this.SampleTime);
            ser.Stoptime = ToSerObject<Agilent.NonLCDrivers.Elsd.Serializer.StopTimeParams>(Stoptime);
            ser.Temperature = this.Temperature;
            ser.TemperatureNotReady = ToSerObject<Agilent.NonLCDrivers.Elsd.Serializer.TemperatureNotReadyType>(TemperatureNotReady);
        }

        /// <summary>
        /// Adds a sample-time check on top of the base consistency check. For 25, 20 and 17 ms, the
        /// three choices GetSampleTimeEnumTypeStringList offers only for firmware "14", any other
        /// firmware version sets the result to Rejected_DueToConfigConflict and records one error.
        /// Every other sample time leaves the base result untouched.
        /// </summary>
        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            ResolutionEnum resolution = base.OnIsConsistentWithConfig(inconsistencies);
            switch (this.SampleTime)
            {
                case SampleTimeEnumType.Item25_ms_1_40_Hz:
                case SampleTimeEnumType.Item20_ms_1_50_Hz:
                case SampleTimeEnumType.Item17_ms_1_60_Hz:
                    // Equals is called on the literal, so a null FirmwareVersion compares unequal
                    // and the sample time is rejected instead of throwing.
                    if (!("14").Equals(this.Configuration.FirmwareVersion))
                    {
                        // Fills the entry-limit template with the sample-time property name and
                        // the labels of the longest and shortest entries of the default list. The
                        // empty strings fill the template's remaining slots.
                        string msg = String.Format
                            (ElsdMethodResources.Validation_ErrorEntryLimit,
                            ElsdMethodResources.Property_SampleTime,
                            "",
                            ElsdMethodResources.Enum_SampleTimeEnumType_Item3000_ms_0_33_Hz,
                            ElsdMethodResources.Enum_SampleTimeEnumType_Item33_ms_30_Hz,
                            "");
                        // Assigned outright, replacing whatever resolution the base check
                        // returned.
                        resolution = ResolutionEnum.Rejected_DueToConfigConflict;
                        // The error carries the offending SampleTime value and Root, with empty
                        // strings and null for its other arguments.
                        inconsistencies.Add(new BOValidationError("", "", null,
                                                                        msg, SampleTime, Root));
                    }
                    break;
            }
            return resolution;
        }

        /// <summary>
        /// Hides the base Configuration with a typed view so callers can reach ElsdConfig members
        /// such as FirmwareVersion directly.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReportAttribute(false)]
        public new ElsdConfig Configuration
        {
            // The cast throws InvalidCastException if the base holds a configuration that is not
            // an ElsdConfig.
            get { return (ElsdConfig)base.Configuration; }
        }

		#endregion
    }
}
