/*
 * Business object for one Elsd method: it holds temperature, gain, offset, sample time, noise
 * filter and autozero settings, four nested parameter objects, and nine display strings for units,
 * format strings and input masks. It also builds label-value lists from resource strings.
 * Instances come from the nested MyMethodConfiguration, which the static CreateMethodConfiguration
 * returns; its two CreateMethod overrides call the plain or the limit-aware internal constructor.
 * OnCopyFrom copies between business objects, while OnCopyFromSerializer and OnCopyToSerializer
 * move data to and from the serializer ElsdMethod through paired enum mapping functions, each
 * calling the base class first. OnIsConsistentWithConfig flags the three fastest sample times
 * unless the configured firmware version is exactly "14".
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.SharedObjects;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources;
using Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
	/// <summary>
	/// BO methods such as Method, Timetable, Params
	/// </summary>
	public sealed class ElsdMethod : MethodBaseType, IElsdMethod
	{
		#region member variables

		/// <summary>
		/// member variable
		/// </summary>
		private double m_temperature;

		/// <summary>
		/// member variable
		/// </summary>
		private double m_gain;

		/// <summary>
		/// member variable
		/// </summary>
		private double m_offset;

		/// <summary>
		/// member variable
		/// </summary>
		private SampleTimeEnumType m_sampleTime;

		/// <summary>
		/// member variable
		/// </summary>
		private NoiseFilterEnumType m_noiseFilter;

		/// <summary>
		/// member variable
		/// </summary>
		private readonly StopTimeParams m_stoptime;

		/// <summary>
		/// member variable
		/// </summary>
		private readonly PostTimeParams m_posttime;

		/// <summary>
		/// member variable
		/// </summary>
		private readonly PressureNotReadyType m_pressureNotReady;

		/// <summary>
		/// member variable
		/// </summary>
		private readonly TemperatureNotReadyType m_temperatureNotReady;

		/// <summary>
		/// member variable
		/// </summary>
		private bool m_autozeroBeforeRun;

		/// <summary>
		/// member variable
		/// </summary>
		private AutozeroAfterGainChangeEnumType m_autozeroAfterGainChange;

		#region gui properties

		/// <summary>
		/// member variable
		/// </summary>
		private string m_temperatureUnit;

		/// <summary>
		/// member variable
		/// </summary>
		private string m_temperatureFormatString;

		/// <summary>
		/// member variable
		/// </summary>
		private string m_temperatureInputMask;


		/// <summary>
		/// member variable
		/// </summary>
		private string m_gainUnit;

		/// <summary>
		/// member variable
		/// </summary>
		private string m_gainFormatString;

		/// <summary>
		/// member variable
		/// </summary>
		private string m_gainInputMask;


		/// <summary>
		/// member variable
		/// </summary>
		private string m_offsetUnit;

		/// <summary>
		/// member variable
		/// </summary>
		private string m_offsetFormatString;

		/// <summary>
		/// member variable
		/// </summary>
		private string m_offsetInputMask;
		#endregion

		#endregion

		
		/// <summary>
		/// Stop Time enumeration
		/// </summary>
		/// <param name="asPumpInj"></param>
		/// <returns></returns>
		public static List<EnumerationValue> GetStopTimeModeEnumStringList(bool asPumpInj)
		{
			// Both branches give the first entry the value StopTime_AsPump; asPumpInj only picks
			// which resource label it shows, so the value read back is the same for either label.
			// The StopTime_Set entry is added in both cases, so the list always has two entries.
			List<EnumerationValue> list = new List<EnumerationValue>();
			if (asPumpInj)
				list.Add(new EnumerationValue(ElsdMethodResources.String_StopTimeMode_AsPump,
											  StopTimeModeEnum.StopTime_AsPump));
			else
				list.Add(new EnumerationValue(ElsdMethodResources.String_StopTimeMode_Unlimited,
											  StopTimeModeEnum.StopTime_AsPump));
			list.Add(new EnumerationValue(ElsdMethodResources.String_StopTimeMode_Value, StopTimeModeEnum.StopTime_Set));
			return list;
		}

		/// <summary>
		/// Post Time enumeration
		/// </summary>
		/// <returns></returns>
		public static List<EnumerationValue> GetPostTimeModeEnumStringList()
		{
			// Two entries, Off first and Set second; the enum values, not the list positions,
			// carry the meaning.
			List<EnumerationValue> list = new List<EnumerationValue>();
			list.Add(new EnumerationValue(ElsdMethodResources.String_PostTimeMode_Off, PostTimeMode.PostTime_Off));
			list.Add(new EnumerationValue(ElsdMethodResources.String_PostTimeMode_Value, PostTimeMode.PostTime_Set));
			return list;
		}
        
		/// <summary>
		/// Noise Filter enumeration
		/// </summary>
		/// <returns></returns>
		public static List<EnumerationValue> GetNoiseFilterEnumTypeStringList()
		{
			// Twelve entries in rising filter time: Off, then 0.5 s, then 1 s through 10 s.
			var list = new List<EnumerationValue>();
			list.Add(new EnumerationValue(ElsdMethodResources.Enum_NoiseFilterEnumType_Off, NoiseFilterEnumType.Off));
			// Only this label goes through Replace. Each "." in its resource text becomes the
			// current culture's decimal separator, so under a culture using a comma the label
			// shows a comma. The bound value stays NoiseFilterEnumType.Item0_5_s.
			list.Add(new EnumerationValue(ElsdMethodResources.Enum_NoiseFilterEnumType_Item0_5_s.Replace(".",CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), NoiseFilterEnumType.Item0_5_s));
			list.Add(new EnumerationValue(ElsdMethodResources.Enum_NoiseFilterEnumType_Item1_s, NoiseFilterEnumType.Item1_s));
			list.Add(new EnumerationValue(ElsdMethodResources.Enum_NoiseFilterEnumType_Item2_s, NoiseFilterEnumType.Item2_s));
			list.Add(new EnumerationValue(ElsdMethodResources.Enum_NoiseFilterEnumType_Item3_s, NoiseFilterEnumType.Item3_s));
			list.Add(new EnumerationValue(ElsdMethodResources.Enum_NoiseFilterEnumType_Item4_s, NoiseFilterEnumType.Item4_s));
			list.Add(new EnumerationValue(ElsdMethodResources.Enum_NoiseFilterEnumType_Item5_s, NoiseFilterEnumType.Item5_s));
			list.Add(new EnumerationValue(ElsdMethodResources.Enum_NoiseFilterEnumType_Item6_s, NoiseFilterEnumType.Item6_s));
			list.Add(new EnumerationValue(ElsdMethodResources.Enum_NoiseFilterEnumType_Item7_s, NoiseFilterEnumType.Item7_s));
			list.Add(new EnumerationValue(ElsdMethodResources.Enum_NoiseFilterEnumType_Item8_s, NoiseFilterEnumType.Item8_s));
			list.Add(new EnumerationValue(ElsdMethodResources.Enum_NoiseFilterEnumType_Item9_s, NoiseFilterEnumType.Item9_s));
			list.Add(new EnumerationValue(ElsdMethodResources.Enum_NoiseFilterEnumType_Item10_s, NoiseFilterEnumType.Item10_s));
			return list;
		}

		/// <summary>
		/// Sample Time enumeration
		/// </summary>
		/// <param name="sFirmwareVersion"></param>
		/// <returns></returns>
		public static List<EnumerationValue> GetSampleTimeEnumTypeStringList(string sFirmwareVersion)
		{
			var list = new List<EnumerationValue>();
			// The string switch compares ordinally and exactly, so only "14" enters the case.
			// Null, empty or any other text such as "14.0" matches nothing and adds nothing; a
			// switch on a null string does not throw.
			switch (sFirmwareVersion)
			{
				case "14":
					{
						// For firmware "14" the 17, 20 and 25 ms entries come first, giving
						// sixteen entries from fastest to slowest. For any other version the list
						// has thirteen entries, starting at 33 ms.
						list.Add(new EnumerationValue(
							ElsdMethodResources.Enum_SampleTimeEnumType_Item17_ms_1_60_Hz.Replace(".",
							CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
							SampleTimeEnumType.Item17_ms_1_60_Hz));
						list.Add(new EnumerationValue(
							ElsdMethodResources.Enum_SampleTimeEnumType_Item20_ms_1_50_Hz.Replace(".",
							CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
							SampleTimeEnumType.Item20_ms_1_50_Hz));
						list.Add(new EnumerationValue(
							ElsdMethodResources.Enum_SampleTimeEnumType_Item25_ms_1_40_Hz.Replace(".",
							CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
							SampleTimeEnumType.Item25_ms_1_40_Hz));
					}
					break;
			}

			// The entries from here on are added for every version in rising sample time. Each
			// label gets the same "." to decimal-separator replacement as the fast ones, so only
			// the label text changes with culture.
			list.Add(new EnumerationValue(
				ElsdMethodResources.Enum_SampleTimeEnumType_Item33_ms_30_Hz.Replace(".",
				CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
				SampleTimeEnumType.Item33_ms_30_Hz));
			list.Add(new EnumerationValue(
				ElsdMethodResources.Enum_SampleTimeEnumType_Item50_ms_20_Hz.Replace(".",
				CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
				SampleTimeEnumType.Item50_ms_20_Hz));
			list.Add(new EnumerationValue(
				ElsdMethodResources.Enum_SampleTimeEnumType_Item100_ms_10_Hz.Replace(".",
				CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
				SampleTimeEnumType.Item100_ms_10_Hz));
			list.Add(new EnumerationValue(
				ElsdMethodResources.Enum_SampleTimeEnumType_Item200_ms_5_Hz.Replace(".",
				CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
				SampleTimeEnumType.Item200_ms_5_Hz));
			list.Add(new EnumerationValue(
				ElsdMethodResources.Enum_SampleTimeEnumType_Item300_ms_3_33_Hz.Replace(".",
				CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
				SampleTimeEnumType.Item300_ms_3_33_Hz));
			list.Add(new EnumerationValue(
				ElsdMethodResources.Enum_SampleTimeEnumType_Item400_ms_2_5_Hz.Replace(".",
				CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
				SampleTimeEnumType.Item400_ms_2_5_Hz));
			list.Add(new EnumerationValue(
				ElsdMethodResources.Enum_SampleTimeEnumType_Item500_ms_2_Hz.Replace(".",
				CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
				SampleTimeEnumType.Item500_ms_2_Hz));
			list.Add(new EnumerationValue(
				ElsdMethodResources.Enum_SampleTimeEnumType_Item600_ms_1_67_Hz.Replace(".",
				CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
				SampleTimeEnumType.Item600_ms_1_67_Hz));
			list.Add(new EnumerationValue(
				ElsdMethodResources.Enum_SampleTimeEnumType_Item800_ms_1_25_Hz.Replace(".",
				CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
				SampleTimeEnumType.Item800_ms_1_25_Hz));
			list.Add(new EnumerationValue(
				ElsdMethodResources.Enum_SampleTimeEnumType_Item1000_ms_1_Hz.Replace(".",
				CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
				SampleTimeEnumType.Item1000_ms_1_Hz));
			list.Add(new EnumerationValue(
				ElsdMethodResources.Enum_SampleTimeEnumType_Item1500_ms_0_67_Hz.Replace(".",
				CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
				SampleTimeEnumType.Item1500_ms_0_67_Hz));
			list.Add(new EnumerationValue(
				ElsdMethodResources.Enum_SampleTimeEnumType_Item2000_ms_0_5_Hz.Replace(".",
				CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
				SampleTimeEnumType.Item2000_ms_0_5_Hz));
			list.Add(new EnumerationValue(
				ElsdMethodResources.Enum_SampleTimeEnumType_Item3000_ms_0_33_Hz.Replace(".",
				CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
				SampleTimeEnumType.Item3000_ms_0_33_Hz));
			// OnIsConsistentWithConfig applies the same exact "14" test, so the sample times
			// offered here and those accepted by validation agree.
			return list;
		}

		/// <summary>
		/// Sample Time enumeration
		/// </summary>
		/// <returns></returns>
		[Obsolete("Check how used")]
		public static List<EnumerationValue> GetSampleTimeValueStringList()
		{
			// The values here are plain integers 0 to 12, from the slowest entry (3000 ms) to the
			// fastest (33 ms), which is the reverse order of the enum-based list. The 17, 20 and
			// 25 ms times have no entry.
			var list = new List<EnumerationValue>();
			list.Add(new EnumerationValue(ElsdMethodResources.String_SampleTime_Item3000_ms_0_33_Hz, 0));
			list.Add(new EnumerationValue(ElsdMethodResources.String_SampleTime_Item2000_ms_0_5_Hz, 1));
			list.Add(new EnumerationValue(ElsdMethodResources.String_SampleTime_Item1500_ms_0_67_Hz, 2));
			list.Add(new EnumerationValue(ElsdMethodResources.String_SampleTime_Item1000_ms_1_Hz, 3));
			list.Add(new EnumerationValue(ElsdMethodResources.String_SampleTime_Item800_ms_1_25_Hz, 4));
			list.Add(new EnumerationValue(ElsdMethodResources.String_SampleTime_Item600_ms_1_67_Hz, 5));
			list.Add(new EnumerationValue(ElsdMethodResources.String_SampleTime_Item500_ms_2_Hz, 6));
			list.Add(new EnumerationValue(ElsdMethodResources.String_SampleTime_Item400_ms_2_5_Hz, 7));
			list.Add(new EnumerationValue(ElsdMethodResources.String_SampleTime_Item300_ms_3_33_Hz, 8));
			list.Add(new EnumerationValue(ElsdMethodResources.String_SampleTime_Item200_ms_5_Hz, 9));
			list.Add(new EnumerationValue(ElsdMethodResources.String_SampleTime_Item100_ms_10_Hz, 10));
			list.Add(new EnumerationValue(ElsdMethodResources.String_SampleTime_Item50_ms_20_Hz, 11));
			list.Add(new EnumerationValue(ElsdMethodResources.String_SampleTime_Item33_ms_30_Hz, 12));
			return list;
		}

		/// <summary>
		/// Filter enumeration
		/// </summary>
		/// <returns></returns>
		public static List<EnumerationValue> GetFilterValueStringList()
		{
			// The integer value equals the zero-based list position, with Off at 0 and 0.5 s at 1.
			// Unlike the enum-based noise filter list, no decimal-separator replacement is applied
			// to these labels.
			var list = new List<EnumerationValue>();
			list.Add(new EnumerationValue(ElsdMethodResources.StringFilter_ItemOff, 0));
			list.Add(new EnumerationValue(ElsdMethodResources.StringFilter_Item0_5_s, 1));
			list.Add(new EnumerationValue(ElsdMethodResources.StringFilter_Item1_s, 2));
			list.Add(new EnumerationValue(ElsdMethodResources.StringFilter_Item2_s, 3));
			list.Add(new EnumerationValue(ElsdMethodResources.StringFilter_Item3_s, 4));
			list.Add(new EnumerationValue(ElsdMethodResources.StringFilter_Item4_s, 5));
			list.Add(new EnumerationValue(ElsdMethodResources.StringFilter_Item5_s, 6));
			list.Add(new EnumerationValue(ElsdMethodResources.StringFilter_Item6_s, 7));
			list.Add(new EnumerationValue(ElsdMethodResources.StringFilter_Item7_s, 8));
			list.Add(new EnumerationValue(ElsdMethodResources.StringFilter_Item8_s, 9));
			list.Add(new EnumerationValue(ElsdMethodResources.StringFilter_Item9_s, 10));
			list.Add(new EnumerationValue(ElsdMethodResources.StringFilter_Item10_s, 11));
			return list;
		}

		/// <summary>
		/// Gain enumeration
		/// </summary>
		/// <returns></returns>
		public static List<EnumerationValue> GetGainValueStringList()
		{
			// Two entries, with integer values 0 and 1 following list position.
			var list = new List<EnumerationValue>();
			list.Add(new EnumerationValue(ElsdMethodResources.String_Gain1, 0));
			list.Add(new EnumerationValue(ElsdMethodResources.String_Gain2, 1));
			return list;
		}

		/// <summary>
		/// Enable temperature analysis enumeration
		/// </summary>
		/// <returns></returns>
		public static List<EnumerationValue> GetEnableAnalysisTemperatureStringList()
		{
			// Maps the first label to false and the second to true; the pressure list below uses
			// the same pairing.
			var list = new List<EnumerationValue>();
			list.Add(new EnumerationValue(ElsdMethodResources.String_EnableAnalysisTemperature1, false));
			list.Add(new EnumerationValue(ElsdMethodResources.String_EnableAnalysisTemperature2, true));
			return list;
		}

		/// <summary>
		///  Enable pressure analysis enumeration
		/// </summary>
		/// <returns></returns>
		public static List<EnumerationValue> GetEnableAnalysisPressureValueStringList()
		{
			var list = new List<EnumerationValue>();
			list.Add(new EnumerationValue(ElsdMethodResources.String_EnableAnalysisPressure1, false));
			list.Add(new EnumerationValue(ElsdMethodResources.String_EnableAnalysisPressure2, true));
			return list;
		}

		/// <summary>
		/// Enable auto zero enumeration
		/// </summary>
		/// <returns></returns>
		public static List<EnumerationValue> GetAutoZeroAfterGainChangeValueStringList()
		{
			// Three entries, one for each member that MapAutozeroAfterGain handles: Free, Autozero
			// and Append, in that order.
			var list = new List<EnumerationValue>();
			list.Add(new EnumerationValue(ElsdMethodResources.String_AutoZeroAfterGainChange1, AutozeroAfterGainChangeEnumType.Free));
			list.Add(new EnumerationValue(ElsdMethodResources.String_AutoZeroAfterGainChange2, AutozeroAfterGainChangeEnumType.Autozero));
			list.Add(new EnumerationValue(ElsdMethodResources.String_AutoZeroAfterGainChange3, AutozeroAfterGainChangeEnumType.Append));
			return list;
		}

		/// <summary>
		/// Function Enumeration
		/// </summary>
		/// <param name="configuration"></param>
		/// <returns></returns>
		public static List<TimetableFunctionMapping> GetFunctionEnumStringList(ElsdConfig configuration)
		{
			// Pairs each timetable function type with its resource label; four types are listed,
			// for gain, offset, noise filter and temperature changes.
			var list = new List<TimetableFunctionMapping>();
			list.Add(new TimetableFunctionMapping(typeof (ChangeGainType), ElsdMethodResources.TT_ChangeGainType));
			list.Add(new TimetableFunctionMapping(typeof (ChangeOffsetType),
			                                      ElsdMethodResources.TT_ChangeOffsetType));
			list.Add(new TimetableFunctionMapping(typeof (ChangeNoiseFilterType),
			                                      ElsdMethodResources.TT_ChangeNoiseFilterType));
			list.Add(new TimetableFunctionMapping(typeof (ChangeTemperatureType),
			                                      ElsdMethodResources.TT_ChangeTemperatureType));
			return list;
		}

		#region IBusinessObject additions

		/// <summary>
		/// Creates the method configuration for this method type
		/// </summary>
		/// <param name="boAccess"></param>
		/// <param name="config"></param>
		/// <returns></returns>
		internal static IMethodConfiguration CreateMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
		{
			// The returned object is the nested MyMethodConfiguration, whose CreateMethod
			// overrides are the way the internal constructors below are reached.
			return new MyMethodConfiguration(boAccess, config);
		}

		/// <summary>
		/// Plain constructor with no limit or default counterparts; each nested parameter object
		/// gets this method as owner and the same data type.
		/// </summary>
		internal ElsdMethod(IMethodConfiguration configuration,
		                    MethodPart.DataType type)
			: base(configuration, type)
		{
			// The four nested objects are created before any is registered. Their fields are
			// readonly, so these instances last for the method's lifetime, and later copies write
			// into them instead of replacing them.
			m_stoptime = new StopTimeParams(this, type);
			m_posttime = new PostTimeParams(this, type);
			m_pressureNotReady = new PressureNotReadyType(this, type);
			m_temperatureNotReady = new TemperatureNotReadyType(this, type);

			// Each nested object is registered with the base class once, in creation order; the
			// limit-aware constructor below keeps the same order.
			RegisterNestedObject(m_stoptime);
			RegisterNestedObject(m_posttime);
			RegisterNestedObject(m_pressureNotReady);
			RegisterNestedObject(m_temperatureNotReady);
		}

		/// <summary>
		///  Constructor
		/// </summary>
		/// <param name="configuration">configuration object</param>
		/// <param name="lower">object with lower limits</param>
		/// <param name="upper">object with upper limits</param>
		/// <param name="fullDefault">object with full default values</param>
		/// <param name="defaultData">object with default values</param>
		internal ElsdMethod(IMethodConfiguration configuration,
		                    ElsdMethod lower, ElsdMethod upper,
		                    ElsdMethod fullDefault, ElsdMethod defaultData)
			: base(configuration, lower, upper, fullDefault, defaultData)
		{
			// Each nested object takes its counterparts from the matching nested objects of lower,
			// upper, fullDefault and defaultData. All four arguments must therefore be non-null,
			// or the property read throws NullReferenceException. The base constructor has already
			// run with the same four objects.
			m_stoptime = new StopTimeParams(this,
			                                lower.Stoptime, upper.Stoptime,
			                                fullDefault.Stoptime, defaultData.Stoptime);
			m_posttime = new PostTimeParams(this,
			                                lower.Posttime, upper.Posttime,
			                                fullDefault.Posttime, defaultData.Posttime);
			m_pressureNotReady = new PressureNotReadyType(this,
			                                              lower.PressureNotReady, upper.PressureNotReady,
			                                              fullDefault.PressureNotReady, defaultData.PressureNotReady);
			m_temperatureNotReady = new TemperatureNotReadyType(this,
			                                                    lower.TemperatureNotReady, upper.TemperatureNotReady,
			                                                    fullDefault.TemperatureNotReady,
			                                                    defaultData.TemperatureNotReady);

			// Same registration order as the plain constructor.
			RegisterNestedObject(m_stoptime);
			RegisterNestedObject(m_posttime);
			RegisterNestedObject(m_pressureNotReady);
			RegisterNestedObject(m_temperatureNotReady);
		}

		/// <summary>
		/// Mapping function between enum types. 
		/// </summary>
		/// <param name="src">serializer enum type</param>
		/// <returns>runtime enum type</returns>
		private static SampleTimeEnumType MapSampleTime(Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType src)
		{
			// Translates the serializer sample time enum to the runtime one. The three fastest
			// members have different names on the two sides (Item17_ms_60_Hz becomes
			// Item17_ms_1_60_Hz), so a conversion by member name would fail for them. Any value
			// without a case, such as an out-of-range integer cast to the enum, throws
			// ArgumentException with the value in the message.
			Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType evaluatedValue = src;
			switch (evaluatedValue)
			{
				case Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item17_ms_60_Hz:
					return SampleTimeEnumType.Item17_ms_1_60_Hz;
				case Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item20_ms_50_Hz:
					return SampleTimeEnumType.Item20_ms_1_50_Hz;
				case Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item25_ms_40_Hz:
					return SampleTimeEnumType.Item25_ms_1_40_Hz;
				case Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item33_ms_30_Hz:
					return SampleTimeEnumType.Item33_ms_30_Hz;
				case Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item50_ms_20_Hz:
					return SampleTimeEnumType.Item50_ms_20_Hz;
				case Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item100_ms_10_Hz:
					return SampleTimeEnumType.Item100_ms_10_Hz;
				case Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item200_ms_5_Hz:
					return SampleTimeEnumType.Item200_ms_5_Hz;
				case Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item300_ms_3_33_Hz:
					return SampleTimeEnumType.Item300_ms_3_33_Hz;
				case Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item400_ms_2_5_Hz:
					return SampleTimeEnumType.Item400_ms_2_5_Hz;
				case Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item500_ms_2_Hz:
					return SampleTimeEnumType.Item500_ms_2_Hz;
				case Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item600_ms_1_67_Hz:
					return SampleTimeEnumType.Item600_ms_1_67_Hz;
				case Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item800_ms_1_25_Hz:
					return SampleTimeEnumType.Item800_ms_1_25_Hz;
				case Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item1000_ms_1_Hz:
					return SampleTimeEnumType.Item1000_ms_1_Hz;
				case Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item1500_ms_0_67_Hz:
					return SampleTimeEnumType.Item1500_ms_0_67_Hz;
				case Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item2000_ms_0_5_Hz:
					return SampleTimeEnumType.Item2000_ms_0_5_Hz;
				case Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item3000_ms_0_33_Hz:
					return SampleTimeEnumType.Item3000_ms_0_33_Hz;
				default:
					throw new ArgumentException(String.Format("Enum value {0} not supported", src));
			}
		}

		/// <summary>
		/// Mapping function between enum types. 
		/// </summary>
		/// <param name="src">runtime enum type</param>
		/// <returns>serializer enum type</returns>
		private static Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType MapSampleTime(SampleTimeEnumType src)
		{
			// Reverse mapping used by OnCopyToSerializer; its sixteen cases mirror the function
			// above one for one. A member added to either enum needs a case in both directions, or
			// copying that value throws ArgumentException.
			SampleTimeEnumType evaluatedValue = src;
			switch (evaluatedValue)
			{
				case SampleTimeEnumType.Item17_ms_1_60_Hz:
					return Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item17_ms_60_Hz;
				case SampleTimeEnumType.Item20_ms_1_50_Hz:
					return Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item20_ms_50_Hz;
				case SampleTimeEnumType.Item25_ms_1_40_Hz:
					return Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item25_ms_40_Hz;
				case SampleTimeEnumType.Item33_ms_30_Hz:
					return Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item33_ms_30_Hz;
				case SampleTimeEnumType.Item50_ms_20_Hz:
					return Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item50_ms_20_Hz;
				case SampleTimeEnumType.Item100_ms_10_Hz:
					return Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item100_ms_10_Hz;
				case SampleTimeEnumType.Item200_ms_5_Hz:
					return Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item200_ms_5_Hz;
				case SampleTimeEnumType.Item300_ms_3_33_Hz:
					return Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item300_ms_3_33_Hz;
				case SampleTimeEnumType.Item400_ms_2_5_Hz:
					return Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item400_ms_2_5_Hz;
				case SampleTimeEnumType.Item500_ms_2_Hz:
					return Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item500_ms_2_Hz;
				case SampleTimeEnumType.Item600_ms_1_67_Hz:
					return Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item600_ms_1_67_Hz;
				case SampleTimeEnumType.Item800_ms_1_25_Hz:
					return Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item800_ms_1_25_Hz;
				case SampleTimeEnumType.Item1000_ms_1_Hz:
					return Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item1000_ms_1_Hz;
				case SampleTimeEnumType.Item1500_ms_0_67_Hz:
					return Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item1500_ms_0_67_Hz;
				case SampleTimeEnumType.Item2000_ms_0_5_Hz:
					return Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item2000_ms_0_5_Hz;
				case SampleTimeEnumType.Item3000_ms_0_33_Hz:
					return Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.Item3000_ms_0_33_Hz;
				default:
					throw new ArgumentException(String.Format("Enum value {0} not supported", src));
			}
		}

		/// <summary>
		///  Mapping function between enum types. 
		/// </summary>
		/// <param name="src">serializer enum type</param>
		/// <returns>runtime enum type</returns>
		private static AutozeroAfterGainChangeEnumType MapAutozeroAfterGain(
			Agilent.NonLCDrivers.Elsd.Serializer.AutozeroAfterGainChangeEnumType src)
		{
			// Free, Autozero and Append map across by identical names. Anything else throws
			// ArgumentException, which reaches the caller of OnCopyFromSerializer.
			Agilent.NonLCDrivers.Elsd.Serializer.AutozeroAfterGainChangeEnumType evaluatedValue = src;
			switch (evaluatedValue)
			{
				case Agilent.NonLCDrivers.Elsd.Serializer.AutozeroAfterGainChangeEnumType.Free:
					return AutozeroAfterGainChangeEnumType.Free;
				case Agilent.NonLCDrivers.Elsd.Serializer.AutozeroAfterGainChangeEnumType.Autozero:
					return AutozeroAfterGainChangeEnumType.Autozero;
				case Agilent.NonLCDrivers.Elsd.Serializer.AutozeroAfterGainChangeEnumType.Append:
					return AutozeroAfterGainChangeEnumType.Append;
				default:
					throw new ArgumentException(String.Format("Enum value {0} not supported", src));
			}
		}

		/// <summary>
		/// Mapping function between enum types. 
		/// </summary>
		/// <param name="src">runtime enum type</param>
		/// <returns>serializer enum type</returns>
		private static Agilent.NonLCDrivers.Elsd.Serializer.AutozeroAfterGainChangeEnumType MapAutozeroAfterGain(
			AutozeroAfterGainChangeEnumType src)
		{
			// Reverse of the mapping above for OnCopyToSerializer, with the same three cases and
			// the same exception for anything else.
			AutozeroAfterGainChangeEnumType evaluatedValue = src;
			switch (evaluatedValue)
			{
				case AutozeroAfterGainChangeEnumType.Free:
					return Agilent.NonLCDrivers.Elsd.Serializer.AutozeroAfterGainChangeEnumType.Free;
				case AutozeroAfterGainChangeEnumType.Autozero:
					return Agilent.NonLCDrivers.Elsd.Serializer.AutozeroAfterGainChangeEnumType.Autozero;
				case AutozeroAfterGainChangeEnumType.Append:
					return Agilent.NonLCDrivers.Elsd.Serializer.AutozeroAfterGainChangeEnumType.Append;
				default:
					throw new ArgumentException(String.Format("Enum value {0} not supported", src));
			}
		}

		/// <summary>
		/// Temperature
		/// </summary>
		public double Temperature
		{
			// The setter stores any double; nothing in this class clamps or rejects values outside
			// instrument limits.
			get { return m_temperature; }
			set
			{
				// Every setter follows one pattern: store the value and raise OnPropertyChanged
				// with the property's name, but only when the value differs. NaN never equals
				// itself, so assigning NaN raises the event on every set. 0.0 and -0.0 compare
				// equal, so switching between them raises nothing and keeps the stored sign.
				if (m_temperature != value)
				{
					m_temperature = value;
					OnPropertyChanged("Temperature");
				}
			}
		}
		/// <summary>
		/// Gain
		/// </summary>
		public double Gain
		{
			get { return m_gain; }
			set
			{
				if (m_gain != value)
				{
					m_gain = value;
					OnPropertyChanged("Gain");
				}
			}
		}
		/// <summary>
		///  Offset
		/// </summary>
		public double Offset
		{
			get { return m_offset; }
			set
			{
				if (m_offset != value)
				{
					m_offset = value;
					OnPropertyChanged("Offset");
				}
			}
		}
		/// <summary>
		/// Sample time
		/// </summary>
		public SampleTimeEnumType SampleTime
		{
			get { return m_sampleTime; }
			set
			{
				// Enum properties compare by underlying value, so assigning the member already
				// stored raises no notification.
				if (m_sampleTime != value)
				{
					m_sampleTime = value;
					OnPropertyChanged("SampleTime");
				}
			}
		}
		/// <summary>
		/// Noise filter
		/// </summary>
		public NoiseFilterEnumType NoiseFilter
		{
			get { return m_noiseFilter; }
			set
			{
				if (m_noiseFilter != value)
				{
					m_noiseFilter = value;
					OnPropertyChanged("NoiseFilter");
				}
			}
		}
		/// <summary>
		/// Stoptime
		/// </summary>
		public StopTimeParams Stoptime
		{
			// Getter only: the nested object cannot be swapped, only its contents changed, which
			// OnCopyFrom does through CopyFrom.
			get { return m_stoptime; }
		}
		/// <summary>
		/// Stoptime
		/// </summary>
		IStopTimeParams IElsdMethod.Stoptime
		{
			// The explicit interface members return the same instances as the public properties,
			// typed as interfaces. Callers going through IElsdMethod therefore see and change the
			// very same nested objects.
			get { return Stoptime; }
		}
		/// <summary>
		/// Posttime
		/// </summary>
		public PostTimeParams Posttime
		{
			get { return m_posttime; }
		}
		/// <summary>
		/// Posttime
		/// </summary>
		IPostTimeParams IElsdMethod.Posttime
		{
			get { return Posttime; }
		}
		/// <summary>
		/// Pressure not ready
		/// </summary>
		public PressureNotReadyType PressureNotReady
		{
			get { return m_pressureNotReady; }
		}
		/// <summary>
		/// Pressure not ready
		/// </summary>
		IPressureNotReady IElsdMethod.PressureNotReady
		{
			get { return PressureNotReady; }
		}
		/// <summary>
		/// Temperature not ready
		/// </summary>
		public TemperatureNotReadyType TemperatureNotReady
		{
			get { return m_temperatureNotReady; }
		}
		/// <summary>
		/// Temperature not ready
		/// </summary>
		ITemperatureNotReady IElsdMethod.TemperatureNotReady
		{
			get { return TemperatureNotReady; }
		}
		/// <summary>
		/// Auto zero before run
		/// </summary>
		public bool AutozeroBeforeRun
		{
			get { return m_autozeroBeforeRun; }
			set
			{
				if (m_autozeroBeforeRun != value)
				{
					m_autozeroBeforeRun = value;
					OnPropertyChanged("AutozeroBeforeRun");
				}
			}
		}
		/// <summary>
		/// Auto zero after gain change
		/// </summary>
		public AutozeroAfterGainChangeEnumType AutozeroAfterGainChange
		{
			get { return m_autozeroAfterGainChange; }
			set
			{
				if (m_autozeroAfterGainChange != value)
				{
					m_autozeroAfterGainChange = value;
					OnPropertyChanged("AutozeroAfterGainChange");
				}
			}
		}
		#region gui properties
		/// <summary>
		/// Temperature unit
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public String Temperature_Unit
		{
			// The unit, format-string and input-mask strings are copied only by OnCopyFrom;
			// neither serializer copy method reads or writes them.
			get { return m_temperatureUnit; }
			set
			{
				// String != compares contents, so assigning an equal but distinct string raises
				// nothing. Null and the empty string count as different, so switching between them
				// raises the event.
				if (m_temperatureUnit != value)
				{
					m_temperatureUnit = value;
					OnPropertyChanged("Temperature_Unit");
				}
			}
		}
		/// <summary>
		/// Temperature format string
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public String Temperature_FormatString
		{
			get { return m_temperatureFormatString; }
			set
			{
				if (m_temperatureFormatString != value)
				{
					m_temperatureFormatString = value;
					OnPropertyChanged("Temperature_FormatString");
				}
			}
		}
		/// <summary>
		/// Temperature input mask
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public String Temperature_InputMask
		{
			get { return m_temperatureInputMask; }
			set
			{
				if (m_temperatureInputMask != value)
				{
					m_temperatureInputMask = value;
					OnPropertyChanged("Temperature_InputMask");
				}
			}
		}
		/// <summary>
		/// Gain unit
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public String Gain_Unit
		{
			get { return m_gainUnit; }
			set
			{
				if (m_gainUnit != value)
				{
					m_gainUnit = value;
					OnPropertyChanged("Gain_Unit");
				}
			}
		}
		/// <summary>
		/// Gain format string
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public String Gain_FormatString
		{
			get { return m_gainFormatString; }
			set
			{
				if (m_gainFormatString != value)
				{
					m_gainFormatString = value;
					OnPropertyChanged("Gain_FormatString");
				}
			}
		}
		/// <summary>
		/// Gain input mask
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public String Gain_InputMask
		{
			get { return m_gainInputMask; }
			set
			{
				if (m_gainInputMask != value)
				{
					m_gainInputMask = value;
					OnPropertyChanged("Gain_InputMask");
				}
			}
		}
		/// <summary>
		/// Offset unit
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public String Offset_Unit
		{
			get { return m_offsetUnit; }
			set
			{
				if (m_offsetUnit != value)
				{
					m_offsetUnit = value;
					OnPropertyChanged("Offset_Unit");
				}
			}
		}
		/// <summary>
		/// Offset format string
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public String Offset_FormatString
		{
			get { return m_offsetFormatString; }
			set
			{
				if (m_offsetFormatString != value)
				{
					m_offsetFormatString = value;
					OnPropertyChanged("Offset_FormatString");
				}
			}
		}
		/// <summary>
		/// Offset input mask
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public String Offset_InputMask
		{
			get { return m_offsetInputMask; }
			set
			{
				if (m_offsetInputMask != value)
				{
					m_offsetInputMask = value;
					OnPropertyChanged("Offset_InputMask");
				}
			}
		}
		#endregion

		#endregion

		#region IBusinessObject implementation

		/// <summary>
		/// Creates the time table
		/// </summary>
		/// <param name="root">root of the method</param>
		/// <param name="type">type that is used</param>
		/// <returns></returns>
		protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodPart.DataType type)
		{
			// Casts root to ElsdMethod, so any other MethodBaseType throws InvalidCastException;
			// the timetable gets the same data type.
			return new ElsdTimetable((ElsdMethod)root, type);
		}

		/// <summary>
		/// Creates the time table
		/// </summary>
		/// <param name="root">root of the method</param>
		/// <param name="lower">object with lower limits; can be null</param>
		/// <param name="upper">object with upper limits; can be null</param>
		/// <param name="fullDefault">object with full default values; can be null</param>
		/// <param name="defaultData">object with default values; can be null</param>
		/// <returns></returns>
		protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root,
		                                                           MethodBaseTypeTimetable lower,
		                                                           MethodBaseTypeTimetable upper,
		                                                           MethodBaseTypeTimetable fullDefault,
		                                                           MethodBaseTypeTimetable defaultData)
		{
			// Reference casts let null through unchanged, so a null counterpart reaches
			// ElsdTimetable as null. A non-null timetable of another type throws
			// InvalidCastException.
			return new ElsdTimetable((ElsdMethod)root,
			                         (ElsdTimetable)lower, (ElsdTimetable)upper,
			                         (ElsdTimetable)fullDefault, (ElsdTimetable)defaultData);
		}

		/// <summary>
		/// Creates a serializer object
		/// </summary>
		/// <returns>a serializer object</returns>
		protected override Object CreateSerializerObject()
		{
			// This is the type that OnCopyToSerializer and OnCopyFromSerializer cast to, so the
			// three must stay in step.
			return new Agilent.NonLCDrivers.Elsd.Serializer.ElsdMethod();
		}

		/// <summary>
		/// Copy all data from the given object into this object. 
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			// call base class first
			base.OnCopyFrom(src);

			// and then copy own data
			ElsdMethod bo = (ElsdMethod)src;

			// Values go through the property setters, so each field that actually changes raises
			// its notification. The nested objects are filled in place through CopyFrom because
			// their fields are readonly. The cast above throws InvalidCastException if src is not
			// an ElsdMethod.
			AutozeroAfterGainChange = bo.AutozeroAfterGainChange;
			AutozeroBeforeRun = bo.AutozeroBeforeRun;
			Gain = bo.Gain;
			NoiseFilter = bo.NoiseFilter;
			Offset = bo.Offset;
			Posttime.CopyFrom(bo.Posttime);
			PressureNotReady.CopyFrom(bo.PressureNotReady);
			SampleTime = bo.SampleTime;
			Stoptime.CopyFrom(bo.Stoptime);
			Temperature = bo.Temperature;
			TemperatureNotReady.CopyFrom(bo.TemperatureNotReady);
			Gain_FormatString = bo.Gain_FormatString;
			Gain_InputMask = bo.Gain_InputMask;
			Gain_Unit = bo.Gain_Unit;
			Offset_FormatString = bo.Offset_FormatString;
			Offset_InputMask = bo.Offset_InputMask;
			Offset_Unit = bo.Offset_Unit;
			Temperature_FormatString = bo.Temperature_FormatString;
			Temperature_InputMask = bo.Temperature_InputMask;
			Temperature_Unit = bo.Temperature_Unit;

		}
		
		/// <summary>
		/// Copies all data from a serializer object into an object of this type. The function
		/// assumes that the complete destination object will already be initialized with default
		/// values so that properties have not to be reset to default if their serializer counteracts
		/// are null. The source object <em>serObj</em> must be of the same or a compatible type that
		/// <see cref="CreateSerializerObject"/> would return.
		/// </summary>
		protected override void OnCopyFromSerializer(Object serObj)
		{
			// call base class first
			base.OnCopyFromSerializer(serObj);

			// and then copy own data
			Agilent.NonLCDrivers.Elsd.Serializer.ElsdMethod source =
				(Agilent.NonLCDrivers.Elsd.Serializer.ElsdMethod)serObj;
			// Each enum is translated by a mapping function before FromSerEnum sees it, so an
			// unhandled member throws ArgumentException at this point. The noise filter uses
			// Helper.MapNoiseFilterType instead of a local mapper. The display strings are not set
			// by this method.
			AutozeroAfterGainChange = FromSerEnum<AutozeroAfterGainChangeEnumType>(
				MapAutozeroAfterGain(source.AutozeroAfterGainChange));
			AutozeroBeforeRun = FromSerBool(source.AutozeroBeforeRun);
			Gain = FromSerDouble(source.Gain);
			NoiseFilter = FromSerEnum<NoiseFilterEnumType>(
				Helper.MapNoiseFilterType(source.NoiseFilter));
			Offset = FromSerDouble(source.Offset);
			// Nested objects are filled through FromSerObject with the existing instance passed
			// in, not assigned anew, since their fields are readonly.
			FromSerObject(Posttime, source.Posttime);
			FromSerObject(PressureNotReady, source.PressureNotReady);
			SampleTime = FromSerEnum<SampleTimeEnumType>(
				MapSampleTime(source.SampleTime));
			FromSerObject(Stoptime, source.Stoptime);
			Temperature = FromSerDouble(source.Temperature);
			FromSerObject(TemperatureNotReady, source.TemperatureNotReady);
		}

		/// <summary>
		/// Copies all data to a serializer object. The function assumes that the complete destination
		/// object will already be initialized with default serializer values (all null) so that properties
		/// have not to be reset to null if their business object value is set to default. The source object
		/// <em>serObj</em> must be of the same type that <see cref="CreateSerializerObject"/> would return.
		/// </summary>
		/// <param name="serObj">serializer object (not null)</param>
		protected override void OnCopyToSerializer(Object serObj)
		{
			// call base class first
			base.OnCopyToSerializer(serObj);

			// and then copy own data
			Agilent.NonLCDrivers.Elsd.Serializer.ElsdMethod destination =
				(Agilent.NonLCDrivers.Elsd.Serializer.ElsdMethod)serObj;

			// Scalars are written directly and enums through the reverse mapping functions. An
			// unmapped runtime value throws ArgumentException partway through, after the base
			// class and the earlier fields have already been written to destination.
			destination.AutozeroAfterGainChange =
				MapAutozeroAfterGain(AutozeroAfterGainChange);
			destination.AutozeroBeforeRun = AutozeroBeforeRun;
			destination.Gain = Gain;
			destination.NoiseFilter = Helper.MapNoiseFilterType(NoiseFilter);
			destination.Offset = Offset;
			// ToSerObject is given the target serializer type explicitly for each nested object,
			// and its result replaces the destination's property.
			destination.Posttime = ToSerObject<Agilent.NonLCDrivers.Elsd.Serializer.PostTimeParams>(Posttime);
			destination.PressureNotReady =
				ToSerObject<Agilent.NonLCDrivers.Elsd.Serializer.PressureNotReadyType>(PressureNotReady);
			// Uses the runtime-to-serializer overload, chosen by argument type, which renames the
			// three fastest members back to their serializer names.
			destination.SampleTime = MapSampleTime(SampleTime);
			destination.Stoptime = ToSerObject<Agilent.NonLCDrivers.Elsd.Serializer.StopTimeParams>(Stoptime);
			destination.Temperature = Temperature;
			destination.TemperatureNotReady =
				ToSerObject<Agilent.NonLCDrivers.Elsd.Serializer.TemperatureNotReadyType>(TemperatureNotReady);
		}

		/// <summary>
		/// check Consistency
		/// </summary>
		protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
		{
			// The base result is the starting point. Only the sample time check below changes it,
			// by setting ManualResolutionRequired; any other sample time returns the base result
			// as is.
			ResolutionEnum res = base.OnIsConsistentWithConfig(inconsistencies);

			switch (SampleTime)
			{
				case SampleTimeEnumType.Item17_ms_1_60_Hz:
				case SampleTimeEnumType.Item20_ms_1_50_Hz:
				case SampleTimeEnumType.Item25_ms_1_40_Hz:
					// Sample times of 17, 20 and 25 ms pass only when the configured firmware
					// version is exactly the string "14", matching the list built for the editor.
					// The comparison is ordinal and exact, so "14.0" or " 14" is treated as any
					// other version. A null firmware version is not equal to "14" and takes the
					// error branch. A passing fast sample time keeps the base check's result.
					if (!"14".Equals(Configuration.FirmwareVersion))
					{
						// The message reuses the entry-limit text with the 3000 ms and 33 ms
						// labels as its bounds, the range offered for versions other than "14".
						// Two further arguments are passed as empty strings, and these labels skip
						// the decimal-separator replacement the lists apply.
						String message =
							String.Format(ElsdMethodResources.Validation_ErrorEntryLimit,
							              ElsdMethodResources.Property_SampleTime, "",
							              ElsdMethodResources.Enum_SampleTimeEnumType_Item3000_ms_0_33_Hz,
							              ElsdMethodResources.Enum_SampleTimeEnumType_Item33_ms_30_Hz, "");
						// Replaces whatever the base returned, including a less severe result.
						res = ResolutionEnum.ManualResolutionRequired;
						// The error carries the offending SampleTime and Root; the remaining
						// arguments are empty strings and null.
						inconsistencies.Add(new BOValidationError(String.Empty, String.Empty, null, message, SampleTime,
						                                          Root));
					}
					break;
			}

			return res;
		}
		/// <summary>
		/// Configuration property
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public new ElsdConfig Configuration
		{
			// Hides the base Configuration with a typed view. The cast throws InvalidCastException
			// if the base holds a configuration of another type, and the firmware check above
			// reads through this property.
			get { return (ElsdConfig)base.Configuration; }
		}

		#endregion

		/// <summary>
		/// Method configuration that creates method objects of this type
		/// </summary>
		private class MyMethodConfiguration : MethodPart.MethodConfigurationBase
		{
			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="boAccess"></param>
			/// <param name="config"></param>
			public MyMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
				: base(boAccess, config)
			{
			}

			/// <summary>
			/// Creates a method of the given data type
			/// </summary>
			protected override MethodBaseType CreateMethod(MethodPart.DataType type)
			{
				// Plain creation path; the configuration passes itself to the new method.
				return new ElsdMethod(this, type);
			}

			/// <summary>
			/// Creates a method with limits and defaults
			/// </summary>
			protected override MethodBaseType CreateMethod(MethodBaseType lower, MethodBaseType upper,
			                                               MethodBaseType fullDefault, MethodBaseType defaultData)
			{
				// Limit-aware path: the four arguments are cast to ElsdMethod, and the cast keeps
				// null as null. The constructor then dereferences each of them, so all four must
				// be non-null ElsdMethod instances.
				return new ElsdMethod(this,
				                      (ElsdMethod)lower, (ElsdMethod)upper,
				                      (ElsdMethod)fullDefault, (ElsdMethod)defaultData);
			}
		}
	}
}
