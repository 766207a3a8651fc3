/*
 * Models the sampler part of an LC method as a business object that owns eight nested method parts
 * and a few scalar settings, and keeps them in step with the sampler configuration. Configuration
 * flags are read into private change-detecting properties, which recompute public *Specified flags
 * and raise property-change notifications; NSBFSettingsSpecified also depends on the user's
 * EnableNSBF choice. A separate set of *Valid fields records whether the method actually holds
 * data for each optional section, taken from copies and serializer input. The consistency check is
 * given Specified and Valid per section, OnAdaptToConfig closes any gap by copying from
 * FullDefault or clearing the Valid flag, and the serializer hooks move the same sections to and
 * from the serializer class of the same name. Static helpers build the display lists and timetable
 * function mappings.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;


namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
		/// <summary>
		/// Sealed business object; the CreateMethod overloads of MyMethodConfiguration call its two
		/// internal constructors.
		/// </summary>
		public sealed class SamplerMethod :
			LCMethodBaseType,
			ISamplerMethod
		{
			/// <summary>
			/// Nested parts are created once in each constructor and never reassigned; copy and
			/// load operations change their contents in place through CopyFrom and FromSerObject.
			/// </summary>
			private readonly AuxiliaryType m_auxiliary;
			private readonly InjectionType m_injection;
			private readonly HighThroughputType m_highThroughput;
			private readonly ThermostatControlType m_thermostat;
			/// <summary>
			/// Each *Valid field records whether this method holds data for the matching optional
			/// section. It comes from the source in OnCopyFrom, from presence in the serializer
			/// object in OnCopyFromSerializer, and is set or cleared by OnAdaptToConfig. It is
			/// separate from the matching *Specified flag, which comes only from the configuration;
			/// the two are passed together to the consistency checks.
			/// </summary>
			private bool m_thermostatValid;
			private readonly RinseValveType m_rinseValve;
			private bool m_rinseValveValid;
			private readonly ValveSwitchType m_valveSwitching;
			private bool m_valveSwitchingValid;
			private readonly PlugModeType m_plugMode;
			private bool m_plugModeValid;
			/// <summary>
			/// Scalar settings stored directly on this object rather than in a nested part; each
			/// has its own Valid flag, handled the same way as the section flags.
			/// </summary>
			private bool m_completeLoopFillingEnabled;
			private bool m_completeLoopFillingEnabledValid;
			private bool m_enableNSBF;
			private bool m_enableNSBFValid;
			private readonly NSBFSettingsType m_nsbfSettings;
			private bool m_nsbfSettingsValid;
			/// <summary>
			/// Any int is accepted; no range is enforced in this class.
			/// </summary>
			private int m_workingLoop;
			private bool m_workingLoopValid;
	/// <summary>
	/// Six flow values in ascending order from 0.5 to 4; the float literals are all exact in
	/// binary, so widening them to double keeps the values unchanged.
	/// </summary>
	internal static Double[] GetValidFlexcubeFlowValues()
	{
		return new double[] { 0.5f, 1f, 1.5f, 2f, 3f, 4f };
	}

	/// <summary>
	/// Builds one entry per flow value, with the number as the value and its text as the display
	/// name. Convert.ToString uses the current culture, so 1.5 is shown as "1.5" or "1,5" depending
	/// on the thread's culture. A new list is built on each call, so callers may change it freely.
	/// </summary>
	public static List<EnumerationValue> GetFlexCubeFlowStringList()
	{
		List<EnumerationValue> enums = new List<EnumerationValue>();
		double[] flow = GetValidFlexcubeFlowValues();
		foreach (double tmp in flow)
		{
			double value = tmp;
			string name = Convert.ToString(value);
			enums.Add(new EnumerationValue(name, value));
		}
		return enums;
	}

	/// <summary>
	/// Two entries, Standard then NeedleWash, with display names from the resource strings; a new
	/// list is built on each call.
	/// </summary>
	public static List<EnumerationValue> GetInjectionModeEnumStringList()
	{
		return new List<EnumerationValue>
		{
			new EnumerationValue(SamplerMethodResources.Enum_InjectionModeEnum_Standard, InjectionModeEnum.Standard),
	    new EnumerationValue(SamplerMethodResources.Enum_InjectionModeEnum_NeedleWash, InjectionModeEnum.NeedleWash)
		};
	}

		/// <summary>
		/// Same two entries as GetControlNotReadyTemperatureModeEnumStringList. AsCurrentConfig is
		/// not among them; OnAdaptToConfig is where a stored AsCurrentConfig value gets replaced.
		/// </summary>
		public static List<EnumerationValue> GetMethodNotReadyTemperatureModeEnumStringList()
		{
			return new List<EnumerationValue>
			{
				new EnumerationValue(SamplerMethodResources.String_NotReadyMode_EnableAnalysisWithAnyTemperature, NotReadyTemperatureModeEnum.EnableAnalysisWithAnyTemperature),
				new EnumerationValue(SamplerMethodResources.String_NotReadyMode_EnableAnalysisWithinTemperatureRange, NotReadyTemperatureModeEnum.EnableAnalysisWithinTemperatureRange)
			};
		}

		/// <summary>
		/// Identical content to the method-level list above; kept as a separate list so callers
		/// each get their own instance.
		/// </summary>
		public static List<EnumerationValue> GetControlNotReadyTemperatureModeEnumStringList()
		{
			return new List<EnumerationValue>
			{
				new EnumerationValue(SamplerMethodResources.String_NotReadyMode_EnableAnalysisWithAnyTemperature, NotReadyTemperatureModeEnum.EnableAnalysisWithAnyTemperature),
	    new EnumerationValue(SamplerMethodResources.String_NotReadyMode_EnableAnalysisWithinTemperatureRange, NotReadyTemperatureModeEnum.EnableAnalysisWithinTemperatureRange)
			};
		}

		/// <summary>
		/// Offers a set value or no control; AsCurrentConfig is not listed, matching the
		/// replacement OnAdaptToConfig makes for it.
		/// </summary>
		public static List<EnumerationValue> GetThermostatControlOnEnumStringList()
		{
			return new List<EnumerationValue>
			{
				new EnumerationValue(SamplerMethodResources.String_Thm_Value, ThermostatControlEnum.ThermostatControlSetValue),
				new EnumerationValue(SamplerMethodResources.String_ThmNotControlled, ThermostatControlEnum.TurnedOff)
			};
		}

		/// <summary>
		/// Two entries, flush port then wash vial, with display names from the resources.
		/// </summary>
		public static List<EnumerationValue> GetNeedleWashLocationEnumStringList()
		{
			return new List<EnumerationValue>
			{
				new EnumerationValue(SamplerMethodResources.String_NeedleWashFlushPort, NeedleWashLocationEnum.FlushPort),
	    new EnumerationValue(SamplerMethodResources.String_NeedleWashWashVial, NeedleWashLocationEnum.WashVial)
			};
		}

		/// <summary>
		/// The flag picks one of two disjoint pairs: true gives PrefetchVial and
		/// OverlapInjectionCycle, false gives WhenSampleIsFlushedOut and AfterPeriodOfTime. No
		/// entry is shared between the pairs, so a value stored under one mode does not appear in
		/// the other mode's list.
		/// </summary>
		public static List<EnumerationValue> GetOverlapStartModeEnumStringList(bool alsMode)
		{
			List<EnumerationValue> result = new List<EnumerationValue>();
			if (alsMode)
			{
	        result.Add(new EnumerationValue(SamplerMethodResources.Enum_OverlapStartModeEnum_PrefetchVial, OverlapStartModeEnum.PrefetchVial));
	        result.Add(new EnumerationValue(SamplerMethodResources.Enum_OverlapStartModeEnum_OverlapInjectionCycle, OverlapStartModeEnum.OverlapInjectionCycle));
			}
			else
			{
				result.Add(new EnumerationValue(SamplerMethodResources.Enum_OverlapStartModeEnum_WhenSampleIsFlushedOut, OverlapStartModeEnum.WhenSampleIsFlushedOut));
	        result.Add(new EnumerationValue(SamplerMethodResources.Enum_OverlapStartModeEnum_AfterPeriodOfTime, OverlapStartModeEnum.AfterPeriodOfTime));
			}

			return result;
		}

		/// <summary>
		/// Two entries, not controlled then set, using the enum member names as they stand.
		/// </summary>
		public static List<EnumerationValue> GetSetTemperatureModeEnumStringList()
		{
			return new List<EnumerationValue>
			{
				new EnumerationValue(SamplerMethodResources.Enum_SetTemperature_NotControled, SetTemperatureModeEnum.NotControled),
				new EnumerationValue(SamplerMethodResources.Enum_SetTemperature_Set, SetTemperatureModeEnum.Set)
			};
		}

		/// <summary>
		/// Returns an empty list unless the configuration reports an external contacts board, in
		/// which case it holds one mapping from the ChangeExternalContacts timetable entry type to
		/// its display name. A null configuration throws NullReferenceException at the property
		/// read.
		/// </summary>
		public static List<TimetableFunctionMapping> GetFunctionMappings(SamplerConfig configuration)
		{
			List<TimetableFunctionMapping> mappings = new List<TimetableFunctionMapping>();

			if (configuration.IsExternalContactsBoardInstalled)
			{
				mappings.Add(new TimetableFunctionMapping(typeof(ChangeExternalContacts), SamplerMethodResources.TT_ChangeExternalContacts));
			}
			return mappings;
		}

		/// <summary>
		/// Entry point for building the method configuration; the returned object creates
		/// SamplerMethod instances through the CreateMethod overloads of MyMethodConfiguration.
		/// </summary>
		internal static IMethodConfiguration CreateMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
		{
			return new MyMethodConfiguration(boAccess, config);
		}

		#region inherited from MethodBaseType
		/// <summary>
		/// Runs after all nested parts exist. Config flags are read first so the Update*Specified
		/// calls see current values; the explicit calls then make every Specified flag match the
		/// backing values whether or not a private setter fired. UpdateEnableNSBFSpecified runs
		/// before UpdateNSBFSettingsSpecified because the latter reads EnableNSBFSpecified.
		/// </summary>
		private void Init()
		{
			UpdateConfigBackingFields();
			UpdateThermostatSpecified();
			UpdateRinseValveSpecified();
			UpdateValveSwitchingSpecified();
			UpdateCompleteLoopFillingEnabledSpecified();
			UpdatePlugModeSpecified();
			UpdateEnableNSBFSpecified();
			UpdateNSBFSettingsSpecified();
			UpdateWorkingLoopSpecified();
		}

		/// <summary>
		/// Builds a method of the given data type: each nested part gets this object as owner and
		/// the same type, is registered with the base, and Init then derives the Specified flags.
		/// The Valid flags and scalar settings stay at their defaults (false, 0) until a copy, load
		/// or OnAdaptToConfig sets them.
		/// </summary>
		internal SamplerMethod(IMethodConfiguration configuration, DataType type)
			: base(configuration, type)
		{
			m_auxiliary = new AuxiliaryType(this, type);
			m_injection = new InjectionType(this, type);
			m_highThroughput = new HighThroughputType(this, type);
			m_thermostat = new ThermostatControlType(this, type);
			m_rinseValve = new RinseValveType(this, type);
			m_valveSwitching = new ValveSwitchType(this, type);
			m_plugMode = new PlugModeType(this, type);
			m_nsbfSettings = new NSBFSettingsType(this, type);

			// Registration comes after all eight parts are created and before Init; the other
			// constructor registers the same parts in the same order.
			RegisterNestedObject(m_auxiliary);
			RegisterNestedObject(m_injection);
			RegisterNestedObject(m_highThroughput);
			RegisterNestedObject(m_thermostat);
			RegisterNestedObject(m_rinseValve);
			RegisterNestedObject(m_valveSwitching);
			RegisterNestedObject(m_plugMode);
			RegisterNestedObject(m_nsbfSettings);

			Init();
		}

		/// <summary>
		/// Links every nested part to its counterparts in the lower-limit, upper-limit,
		/// full-default and default methods. All four arguments must be non-null, since their part
		/// properties are read directly; registration and Init follow the same steps as the other
		/// constructor.
		/// </summary>
		internal SamplerMethod(IMethodConfiguration configuration, SamplerMethod lower, SamplerMethod upper, SamplerMethod fullDefault, SamplerMethod defaultData)
			: base(configuration, lower, upper, fullDefault, defaultData)
		{
			m_auxiliary = new AuxiliaryType(this, lower.Auxiliary, upper.Auxiliary, fullDefault.Auxiliary, defaultData.Auxiliary);
			m_injection = new InjectionType(this, lower.Injection, upper.Injection, fullDefault.Injection, defaultData.Injection);
			m_highThroughput = new HighThroughputType(this, lower.HighThroughput, upper.HighThroughput, fullDefault.HighThroughput, defaultData.HighThroughput);
			m_thermostat = new ThermostatControlType(this, lower.Thermostat, upper.Thermostat, fullDefault.Thermostat, defaultData.Thermostat);
			m_rinseValve = new RinseValveType(this, lower.RinseValve, upper.RinseValve, fullDefault.RinseValve, defaultData.RinseValve);
			m_valveSwitching = new ValveSwitchType(this, lower.ValveSwitching, upper.ValveSwitching, fullDefault.ValveSwitching, defaultData.ValveSwitching);
			m_plugMode = new PlugModeType(this, lower.PlugMode, upper.PlugMode, fullDefault.PlugMode, defaultData.PlugMode);
			m_nsbfSettings = new NSBFSettingsType(this, lower.NSBFSettings, upper.NSBFSettings, fullDefault.NSBFSettings, defaultData.NSBFSettings);

			RegisterNestedObject(m_auxiliary);
			RegisterNestedObject(m_injection);
			RegisterNestedObject(m_highThroughput);
			RegisterNestedObject(m_thermostat);
			RegisterNestedObject(m_rinseValve);
			RegisterNestedObject(m_valveSwitching);
			RegisterNestedObject(m_plugMode);
			RegisterNestedObject(m_nsbfSettings);

			Init();
		}

		/// <summary>
		/// Both overloads give the base a SamplerTimetable; the casts throw InvalidCastException if
		/// the root or the limit timetables are of another type.
		/// </summary>
		protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, DataType type)
		{
			return new SamplerTimetable((SamplerMethod)root, type);
		}

		protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodBaseTypeTimetable lower, MethodBaseTypeTimetable upper, MethodBaseTypeTimetable fullDefault, MethodBaseTypeTimetable defaultData)
		{
			return new SamplerTimetable((SamplerMethod)root, (SamplerTimetable)lower, (SamplerTimetable)upper, (SamplerTimetable)fullDefault, (SamplerTimetable)defaultData);
		}

		/// <summary>
		/// Reads the configuration through Root and pushes each derived flag through its private
		/// setter, which recomputes dependent Specified flags only on a change. The thermostat
		/// needs specified, installed and controlled-by-method all true; rinse valve and FlexCube
		/// need their Specified flag and their value, while the three capability flags are taken as
		/// they stand. The cast requires Root.Configuration to be a SamplerConfig.
		/// </summary>
		private void UpdateConfigBackingFields()
		{
			SamplerConfig configuration = (SamplerConfig)Root.Configuration;

			IsThermostatSupportedAndInstalledAndControlledByMethod =
                configuration.IsThermostatInstalledSpecified && configuration.IsThermostatInstalled && configuration.IsThermostatControlledByMethod;
			IsRinseValveSupportedAndInstalledAndEnabled = configuration.RinseValveEnabledSpecified && configuration.RinseValveEnabled;
			IsHipAlsNotDualLoop = configuration.DeviceCapability.SupportedSamplerCapabilities.IsHipAlsNotDualLoop;
			IsDualLoop = configuration.DeviceCapability.SupportedSamplerCapabilities.IsDualLoop;
			IsPlugModeSupported = configuration.DeviceCapability.SupportedSamplerCapabilities.IsPlugModeSupported;
			FlexCubeSupportedAndInstalled = configuration.FlexCubeInstalledSpecified && configuration.FlexCubeInstalled;
		}

		/// <summary>
		/// Base handling runs first, then the flags are re-read; only changed flags raise
		/// notifications, so a configuration change that leaves a flag alone produces no Specified
		/// event for it.
		/// </summary>
		protected override void OnConfigChange()
		{
			base.OnConfigChange();

			UpdateConfigBackingFields();
		}

		#region Config properties
		/// <summary>
		/// Each private config property follows one pattern: store the value and recompute the
		/// dependent Specified flag only when it changes. IsDualLoop drives two flags, and
		/// FlexCubeSupportedAndInstalled drives EnableNSBFSpecified, which in turn recomputes
		/// NSBFSettingsSpecified.
		/// </summary>
		private bool IsThermostatSupportedAndInstalledAndControlledByMethod
		{
			get
			{
				return m_isThermostatSupportedAndInstalledAndControlledByMethod;
			}
			set
			{
				if (m_isThermostatSupportedAndInstalledAndControlledByMethod != value)
				{
					m_isThermostatSupportedAndInstalledAndControlledByMethod = value;
					UpdateThermostatSpecified();
				}
			}
		}
		private bool m_isThermostatSupportedAndInstalledAndControlledByMethod;

		private bool IsRinseValveSupportedAndInstalledAndEnabled
		{
			get
			{
				return m_isRinseValveSupportedAndInstalledAndEnabled;
			}
			set
			{
				if (m_isRinseValveSupportedAndInstalledAndEnabled != value)
				{
					m_isRinseValveSupportedAndInstalledAndEnabled = value;
					UpdateRinseValveSpecified();
				}
			}
		}
		private bool m_isRinseValveSupportedAndInstalledAndEnabled;

		private bool IsHipAlsNotDualLoop
		{
			get
			{
				return m_isHipAlsNotDualLoop;
			}
			set
			{
				if (m_isHipAlsNotDualLoop != value)
				{
					m_isHipAlsNotDualLoop = value;
					UpdateValveSwitchingSpecified();
				}
			}
		}
		private bool m_isHipAlsNotDualLoop;

		private bool IsDualLoop
		{
			get
			{
				return m_isDualLoop;
			}
			set
			{
				if (m_isDualLoop != value)
				{
					m_isDualLoop = value;
					// A dual-loop change toggles two public flags at once, each raising its own
					// notification.
					UpdateCompleteLoopFillingEnabledSpecified();
					UpdateWorkingLoopSpecified();
				}
			}
		}
		private bool m_isDualLoop;

		private bool IsPlugModeSupported
		{
			get
			{
				return m_isPlugModeSupported;
			}
			set
			{
				if (m_isPlugModeSupported != value)
				{
					m_isPlugModeSupported = value;
					UpdatePlugModeSpecified();
				}
			}
		}
		private bool m_isPlugModeSupported;

		private bool FlexCubeSupportedAndInstalled
		{
			get
			{
				return m_flexCubeSupportedAndInstalled;
			}
			set
			{
				if (m_flexCubeSupportedAndInstalled != value)
				{
					m_flexCubeSupportedAndInstalled = value;
					UpdateEnableNSBFSpecified();
				}
			}
		}
		private bool m_flexCubeSupportedAndInstalled;
		#endregion
		#endregion

		#region ISamplerMethod
		/// <summary>
		/// Each public part and its explicit ISamplerMethod counterpart return the same instance,
		/// so changes made through either view are shared.
		/// </summary>
		public AuxiliaryType Auxiliary
		{
			get { return m_auxiliary; }
		}
		IAuxiliary ISamplerMethod.Auxiliary
		{
			get { return Auxiliary; }
		}

		public InjectionType Injection
		{
			get { return m_injection; }
		}
		IInjection ISamplerMethod.Injection
		{
			get { return Injection; }
		}

		public HighThroughputType HighThroughput
		{
			get { return m_highThroughput; }
		}
		IHighThroughput ISamplerMethod.HighThroughput
		{
			get { return HighThroughput; }
		}

		public ThermostatControlType Thermostat
		{
			get { return m_thermostat; }
		}
		IThermostatControl ISamplerMethod.Thermostat
		{
			get { return Thermostat; }
		}

		/// <summary>
		/// Each Update*Specified copies one config flag into its public flag; the private setter
		/// raises PropertyChanged with the property's name only when the value actually changes.
		/// </summary>
		private void UpdateThermostatSpecified()
		{
			ThermostatSpecified = IsThermostatSupportedAndInstalledAndControlledByMethod;
		}

		/// <summary>
		/// True only when the configuration has the thermostat specified, installed and controlled
		/// by the method; the private setter leaves the configuration path as the only way to
		/// change it.
		/// </summary>
		public bool ThermostatSpecified
		{
			get
			{
				return m_thermostatSpecified;
			}
			private set
			{
				if (m_thermostatSpecified != value)
				{
					m_thermostatSpecified = value;
					OnPropertyChanged("ThermostatSpecified");
				}
			}
		}
		private bool m_thermostatSpecified;

		public RinseValveType RinseValve
		{
			get { return m_rinseValve; }
		}
		IRinseValve ISamplerMethod.RinseValve
		{
			get { return RinseValve; }
		}

		private void UpdateRinseValveSpecified()
		{
			RinseValveSpecified = IsRinseValveSupportedAndInstalledAndEnabled;
		}

		/// <summary>
		/// Follows the rinse valve configuration: both RinseValveEnabledSpecified and
		/// RinseValveEnabled must be true.
		/// </summary>
		public bool RinseValveSpecified
		{
			get
			{
				return m_rinseValveSpecified;
			}
			private set
			{
				if (m_rinseValveSpecified != value)
				{
					m_rinseValveSpecified = value;
					OnPropertyChanged("RinseValveSpecified");
				}
			}
		}
		private bool m_rinseValveSpecified;

		public ValveSwitchType ValveSwitching
		{
			get { return m_valveSwitching; }
		}
		IValveSwitch ISamplerMethod.ValveSwitching
		{
			get { return ValveSwitching; }
		}

		private void UpdateValveSwitchingSpecified()
		{
			ValveSwitchingSpecified = IsHipAlsNotDualLoop;
		}

		/// <summary>
		/// Follows the IsHipAlsNotDualLoop capability exactly.
		/// </summary>
		public bool ValveSwitchingSpecified
		{
			get
			{
				return m_valveSwitchingSpecified;
			}
			private set
			{
				if (m_valveSwitchingSpecified != value)
				{
					m_valveSwitchingSpecified = value;
					OnPropertyChanged("ValveSwitchingSpecified");
				}
			}
		}
		private bool m_valveSwitchingSpecified;

		/// <summary>
		/// Stored regardless of CompleteLoopFillingEnabledSpecified; that flag is written next to
		/// this value in OnCopyToSerializer and gates it in the load and consistency paths.
		/// </summary>
		public bool CompleteLoopFillingEnabled
		{
			get
			{
				return m_completeLoopFillingEnabled;
			}
			set
			{
				if (m_completeLoopFillingEnabled != value)
				{
					m_completeLoopFillingEnabled = value;
					OnPropertyChanged("CompleteLoopFillingEnabled");
				}
			}
		}

		private void UpdateCompleteLoopFillingEnabledSpecified()
		{
			CompleteLoopFillingEnabledSpecified = IsDualLoop;
		}

		public bool CompleteLoopFillingEnabledSpecified
		{
			get
			{
				return m_completeLoopFillingEnabledSpecified;
			}
			private set
			{
				if (m_completeLoopFillingEnabledSpecified != value)
				{
					m_completeLoopFillingEnabledSpecified = value;
					OnPropertyChanged("CompleteLoopFillingEnabledSpecified");
				}
			}
		}
		private bool m_completeLoopFillingEnabledSpecified;

		public PlugModeType PlugMode
		{
			get { return m_plugMode; }
		}
		IPlugMode ISamplerMethod.PlugMode
		{
			get { return PlugMode; }
		}

		private void UpdatePlugModeSpecified()
		{
			PlugModeSpecified = IsPlugModeSupported;
		}

		public bool PlugModeSpecified
		{
			get
			{
				return m_plugModeSpecified;
			}
			private set
			{
				if (m_plugModeSpecified != value)
				{
					m_plugModeSpecified = value;
					OnPropertyChanged("PlugModeSpecified");
				}
			}
		}
		private bool m_plugModeSpecified;

		/// <summary>
		/// Besides its own notification, a change recomputes NSBFSettingsSpecified. Example: with
		/// FlexCube installed (EnableNSBFSpecified true), setting this to true makes
		/// NSBFSettingsSpecified true; setting it back to false raises EnableNSBF and then
		/// NSBFSettingsSpecified.
		/// </summary>
		public bool EnableNSBF
		{
			get
			{
				return m_enableNSBF;
			}
			set
			{
				if (m_enableNSBF != value)
				{
					m_enableNSBF = value;
					OnPropertyChanged("EnableNSBF");
					UpdateNSBFSettingsSpecified();
				}
			}
		}

		private void UpdateEnableNSBFSpecified()
		{
			EnableNSBFSpecified = FlexCubeSupportedAndInstalled;
		}

		/// <summary>
		/// The setter also recomputes NSBFSettingsSpecified, so losing FlexCube in the
		/// configuration turns the settings flag off even while EnableNSBF stays true.
		/// </summary>
		public bool EnableNSBFSpecified
		{
			get
			{
				return m_enableNSBFSpecified;
			}
			private set
			{
				if (m_enableNSBFSpecified != value)
				{
					m_enableNSBFSpecified = value;
					OnPropertyChanged("EnableNSBFSpecified");
					UpdateNSBFSettingsSpecified();
				}
			}
		}
		private bool m_enableNSBFSpecified;

		public NSBFSettingsType NSBFSettings
		{
			get { return m_nsbfSettings; }
		}
		INSBFSettings ISamplerMethod.NSBFSettings
		{
			get { return NSBFSettings; }
		}

		/// <summary>
		/// Settings count as required only when both FlexCube support and EnableNSBF are true;
		/// either one false gives false.
		/// </summary>
		private void UpdateNSBFSettingsSpecified()
		{
			NSBFSettingsSpecified = (EnableNSBFSpecified && EnableNSBF);
		}

		public bool NSBFSettingsSpecified
		{
			get
			{
				return m_nsbfSettingsSpecified;
			}
			private set
			{
				if (m_nsbfSettingsSpecified != value)
				{
					m_nsbfSettingsSpecified = value;
					OnPropertyChanged("NSBFSettingsSpecified");
				}
			}
		}
		private bool m_nsbfSettingsSpecified;

		public int WorkingLoop
		{
			get
			{
				return m_workingLoop;
			}
			set
			{
				if (m_workingLoop != value)
				{
					m_workingLoop = value;
					OnPropertyChanged("WorkingLoop");
				}
			}
		}

		private void UpdateWorkingLoopSpecified()
		{
			WorkingLoopSpecified = IsDualLoop;
		}

		/// <summary>
		/// Shares its source with CompleteLoopFillingEnabledSpecified and is updated at the same
		/// points, so after Init the two always hold the same value.
		/// </summary>
		public bool WorkingLoopSpecified
		{
			get
			{
				return m_workingLoopSpecified;
			}
			private set
			{
				if (m_workingLoopSpecified != value)
				{
					m_workingLoopSpecified = value;
					OnPropertyChanged("WorkingLoopSpecified");
				}
			}
		}
		private bool m_workingLoopSpecified;

		/// <summary>
		/// Display metadata for WorkingLoop; the attributes exclude it from limit checking and
		/// reports. String != compares contents, so assigning an equal string raises no
		/// notification.
		/// </summary>
		[NoLimitCheck(true),
		 IncludeIntoReport(false)]
		public string WorkingLoop_Unit
		{
			get
			{
				return m_workingLoopUnit;
			}
			set
			{
				if (m_workingLoopUnit != value)
				{
					m_workingLoopUnit = value;
					OnPropertyChanged("WorkingLoop_Unit");
				}
			}
		}
		private string m_workingLoopUnit;

		[NoLimitCheck(true),
		 IncludeIntoReport(false)]
		public string WorkingLoop_FormatString
		{
			get
			{
				return m_workingLoopFormatString;
			}
			set
			{
				if (m_workingLoopFormatString != value)
				{
					m_workingLoopFormatString = value;
					OnPropertyChanged("WorkingLoop_FormatString");
				}
			}
		}
		private string m_workingLoopFormatString;

		[NoLimitCheck(true),
		 IncludeIntoReport(false)]
		public string WorkingLoop_InputMask
		{
			get
			{
				return m_workingLoopInputMask;
			}
			set
			{
				if (m_workingLoopInputMask != value)
				{
					m_workingLoopInputMask = value;
					OnPropertyChanged("WorkingLoop_InputMask");
				}
			}
		}
		private string m_workingLoopInputMask;

		#endregion

		#region Consistency to Configuration

		/// <summary>
		/// Answers true for a gated part when the method holds no data for it or the configuration
		/// does not call for it; for example a rinse valve loaded with data but disabled in the
		/// configuration gives true. Parts with no case here, such as Auxiliary, Injection and
		/// HighThroughput, fall through to the base.
		/// </summary>
		protected override bool IgnoreDuringConfigConsistencyCheck(MethodPart nestedObject)
		{
			if (nestedObject == Thermostat)
				return !m_thermostatValid || !ThermostatSpecified;

			if (nestedObject == RinseValve)
				return !m_rinseValveValid || !RinseValveSpecified;

			if (nestedObject == ValveSwitching)
				return !m_valveSwitchingValid || !ValveSwitchingSpecified;

			if (nestedObject == PlugMode)
				return !m_plugModeValid || !PlugModeSpecified;

			if (nestedObject == NSBFSettings)
				return !m_nsbfSettingsValid || !NSBFSettingsSpecified;

			return base.IgnoreDuringConfigConsistencyCheck(nestedObject);
		}

		/// <summary>
		/// Starts from the base's resolution and passes it by ref through one missing check and one
		/// unnecessary check per optional section, each given the section's Specified and Valid
		/// flags plus the resolution for that case. Missing sections use AutomaticallyResolvable
		/// and unnecessary ones ManualResolutionRecommended, except where the thermostat and rinse
		/// valve adjust these below.
		/// </summary>
		protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
		{
			ResolutionEnum resolution = base.OnIsConsistentWithConfig(inconsistencies);
            bool unnecessaryButHandled = false; ;
            // AsCurrentConfig in either thermostat field counts as correctable: the missing check
            // then gets a false Valid value, and OnAdaptToConfig later replaces both
            // AsCurrentConfig values. Example: m_thermostatValid true and ThermostatControl
            // AsCurrentConfig give true && false = false.
            bool spontaneousCorrectionEnabled = (Thermostat.NotReadyTemperatureMode == NotReadyTemperatureModeEnum.AsCurrentConfig)
                || (Thermostat.ThermostatControl == ThermostatControlEnum.AsCurrentConfig);
            CheckIfMissing("Thermostat", SamplerMethodResources.Property_Thermostat, ThermostatSpecified, m_thermostatValid&&!spontaneousCorrectionEnabled, inconsistencies, ref resolution, ResolutionEnum.ManualResolutionRecommended);
            // Thermostat data that is present but not called for resolves to Resolved when it asks
            // for a temperature range or a set value, or when AsCurrentConfig is present;
            // otherwise, e.g. TurnedOff with any temperature, it gets ManualResolutionRecommended.
            unnecessaryButHandled = (Thermostat.NotReadyTemperatureMode == NotReadyTemperatureModeEnum.EnableAnalysisWithinTemperatureRange)
                || (Thermostat.ThermostatControl == ThermostatControlEnum.ThermostatControlSetValue);
            CheckIfUnnecessary("Thermostat", SamplerMethodResources.Property_Thermostat, ThermostatSpecified, m_thermostatValid, inconsistencies, ref resolution, (unnecessaryButHandled || spontaneousCorrectionEnabled) ? ResolutionEnum.Resolved : ResolutionEnum.ManualResolutionRecommended);

			CheckIfMissing("RinseValve", SamplerMethodResources.Property_RinseValve, RinseValveSpecified, m_rinseValveValid, inconsistencies, ref resolution, ResolutionEnum.AutomaticallyResolvable);
            // Rinse valve data that is present but not called for resolves to Resolved when the
            // purge kit flag is on, else to ManualResolutionRecommended.
            unnecessaryButHandled = RinseValve.InjectorPurgeKitEnabled;
			CheckIfUnnecessary("RinseValve", SamplerMethodResources.Property_RinseValve, RinseValveSpecified, m_rinseValveValid, inconsistencies, ref resolution, unnecessaryButHandled ? ResolutionEnum.Resolved : ResolutionEnum.ManualResolutionRecommended);

			CheckIfMissing("ValveSwitching", SamplerMethodResources.Property_ValveSwitching, ValveSwitchingSpecified, m_valveSwitchingValid, inconsistencies, ref resolution, ResolutionEnum.AutomaticallyResolvable);
            CheckIfUnnecessary("ValveSwitching", SamplerMethodResources.Property_ValveSwitching, ValveSwitchingSpecified, m_valveSwitchingValid, inconsistencies, ref resolution, ResolutionEnum.ManualResolutionRecommended);
			
            CheckIfMissing("PlugMode", SamplerMethodResources.Property_PlugMode, PlugModeSpecified, m_plugModeValid, inconsistencies, ref resolution, ResolutionEnum.AutomaticallyResolvable);
			CheckIfUnnecessary("PlugMode", SamplerMethodResources.Property_PlugMode, PlugModeSpecified, m_plugModeValid, inconsistencies, ref resolution, ResolutionEnum.ManualResolutionRecommended);

			CheckIfMissing("CompleteLoopFillingEnabled", SamplerMethodResources.Property_CompleteLoopFillingEnabled, CompleteLoopFillingEnabledSpecified, m_completeLoopFillingEnabledValid, inconsistencies, ref resolution, ResolutionEnum.AutomaticallyResolvable);
			CheckIfUnnecessary("CompleteLoopFillingEnabled", SamplerMethodResources.Property_CompleteLoopFillingEnabled, CompleteLoopFillingEnabledSpecified, m_completeLoopFillingEnabledValid, inconsistencies, ref resolution, ResolutionEnum.ManualResolutionRecommended);

			CheckIfMissing("WorkingLoop", SamplerMethodResources.Property_WorkingLoop, WorkingLoopSpecified, m_workingLoopValid, inconsistencies, ref resolution, ResolutionEnum.AutomaticallyResolvable);
			CheckIfUnnecessary("WorkingLoop", SamplerMethodResources.Property_WorkingLoop, WorkingLoopSpecified, m_workingLoopValid, inconsistencies, ref resolution, ResolutionEnum.ManualResolutionRecommended);

			CheckIfMissing("EnableNSBF", SamplerMethodResources.Property_EnableNSBF, EnableNSBFSpecified, m_enableNSBFValid, inconsistencies, ref resolution, ResolutionEnum.AutomaticallyResolvable);
			CheckIfUnnecessary("EnableNSBF", SamplerMethodResources.Property_EnableNSBF, EnableNSBFSpecified, m_enableNSBFValid, inconsistencies, ref resolution, ResolutionEnum.ManualResolutionRecommended);

			CheckIfMissing("NSBFSettings", SamplerMethodResources.Property_NSBFSettings, NSBFSettingsSpecified, m_nsbfSettingsValid, inconsistencies, ref resolution, ResolutionEnum.AutomaticallyResolvable);
			CheckIfUnnecessary("NSBFSettings", SamplerMethodResources.Property_NSBFSettings, NSBFSettingsSpecified, m_nsbfSettingsValid, inconsistencies, ref resolution, ResolutionEnum.ManualResolutionRecommended);

			return resolution;
		}

		/// <summary>
		/// For each optional section: if the configuration calls for it and no data is held, the
		/// data is copied from FullDefault and marked valid; if data is held but not called for,
		/// only the Valid flag is cleared and the values stay in the object. Sections already in
		/// step are left alone.
		/// </summary>
		protected override void OnAdaptToConfig()
		{
			base.OnAdaptToConfig();

			if (ThermostatSpecified && !m_thermostatValid)
			{
				// After the default copy, control is forced off and analysis allowed at any
				// temperature, whatever FullDefault holds.
				Thermostat.CopyFrom(FullDefault.Thermostat);
				Thermostat.ThermostatControl = ThermostatControlEnum.TurnedOff;
                Thermostat.NotReadyTemperatureMode = NotReadyTemperatureModeEnum.EnableAnalysisWithAnyTemperature;
				m_thermostatValid = true;
			}
			else if (!ThermostatSpecified && m_thermostatValid)
			{
				m_thermostatValid = false;
			}
			// Runs on every call, outside the valid/specified branches, so an AsCurrentConfig
			// value is replaced even when the section is already in step or not specified.
			if (Thermostat.ThermostatControl == ThermostatControlEnum.AsCurrentConfig)
			{
				Thermostat.ThermostatControl = ThermostatControlEnum.TurnedOff;
			}
			if (Thermostat.NotReadyTemperatureMode == NotReadyTemperatureModeEnum.AsCurrentConfig)
			{
				Thermostat.NotReadyTemperatureMode = NotReadyTemperatureModeEnum.EnableAnalysisWithAnyTemperature;
			}

			if (RinseValveSpecified && !m_rinseValveValid)
			{
				RinseValve.CopyFrom(FullDefault.RinseValve);
				// After the default copy the purge kit is forced off, whatever FullDefault holds.
				RinseValve.InjectorPurgeKitEnabled = false;
				m_rinseValveValid = true;
			}
			else if (!RinseValveSpecified && m_rinseValveValid)
			{
				m_rinseValveValid = false;
			}

			if (ValveSwitchingSpecified && !m_valveSwitchingValid)
			{
				ValveSwitching.CopyFrom(FullDefault.ValveSwitching);
				m_valveSwitchingValid = true;
			}
			else if (!ValveSwitchingSpecified && m_valveSwitchingValid)
			{
				m_valveSwitchingValid = false;
			}

			if (PlugModeSpecified && !m_plugModeValid)
			{
				PlugMode.CopyFrom(FullDefault.PlugMode);
				m_plugModeValid = true;
			}
			else if (!PlugModeSpecified && m_plugModeValid)
			{
				m_plugModeValid = false;
			}

			if (CompleteLoopFillingEnabledSpecified && !m_completeLoopFillingEnabledValid)
			{
				CompleteLoopFillingEnabled = FullDefault.CompleteLoopFillingEnabled;
				m_completeLoopFillingEnabledValid = true;
			}
			else if (!CompleteLoopFillingEnabledSpecified && m_completeLoopFillingEnabledValid)
			{
				m_completeLoopFillingEnabledValid = false;
			}

			if (WorkingLoopSpecified && !m_workingLoopValid)
			{
				WorkingLoop = FullDefault.WorkingLoop;
				m_workingLoopValid = true;
			}
			else if (!WorkingLoopSpecified && m_workingLoopValid)
			{
				m_workingLoopValid = false;
			}

			// EnableNSBF starts as false rather than from FullDefault, and this block must stay
			// before the NSBFSettings block: the setter recomputes NSBFSettingsSpecified. Example:
			// FlexCube newly installed, m_enableNSBFValid false, settings previously valid:
			// EnableNSBF becomes false, NSBFSettingsSpecified is false, and the block below clears
			// m_nsbfSettingsValid.
			if (EnableNSBFSpecified && !m_enableNSBFValid)
			{
				EnableNSBF = false;
				m_enableNSBFValid = true;
			}
			else if (!EnableNSBFSpecified && m_enableNSBFValid)
			{
				m_enableNSBFValid = false;
			}

			if (NSBFSettingsSpecified && !m_nsbfSettingsValid)
			{
				NSBFSettings.CopyFrom(FullDefault.NSBFSettings);
				m_nsbfSettingsValid = true;
			}
			else if (!NSBFSettingsSpecified && m_nsbfSettingsValid)
			{
				m_nsbfSettingsValid = false;
			}
		}
		#endregion

		#region Load/Save/Serializer operations
		/// <summary>
		/// Returns a new instance of the serializer-side class with the same name; the two
		/// SamplerMethod types are distinct, hence the fully qualified name.
		/// </summary>
		protected override Object CreateSerializerObject()
		{
			return new Agilent.LCDrivers.Sampler.Serializer.SamplerMethod();
		}

		/// <summary>
		/// Copies every part and scalar plus each Valid flag from the source, which must be a
		/// SamplerMethod, or the cast throws InvalidCastException. Specified flags are not copied:
		/// they stay derived from this object's own configuration, so a copy may hold data its
		/// configuration does not call for until OnAdaptToConfig runs. EnableNSBF is set through
		/// its property, which recomputes NSBFSettingsSpecified.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			Auxiliary.CopyFrom(((SamplerMethod)src).Auxiliary);
			Injection.CopyFrom(((SamplerMethod)src).Injection);
			HighThroughput.CopyFrom(((SamplerMethod)src).HighThroughput);
			Thermostat.CopyFrom(((SamplerMethod)src).Thermostat);
			m_thermostatValid = ((SamplerMethod)src).m_thermostatValid;
			RinseValve.CopyFrom(((SamplerMethod)src).RinseValve);
			m_rinseValveValid = ((SamplerMethod)src).m_rinseValveValid;
			ValveSwitching.CopyFrom(((SamplerMethod)src).ValveSwitching);
			m_valveSwitchingValid = ((SamplerMethod)src).m_valveSwitchingValid;
			CompleteLoopFillingEnabled = ((SamplerMethod)src).CompleteLoopFillingEnabled;
			m_completeLoopFillingEnabledValid = ((SamplerMethod)src).m_completeLoopFillingEnabledValid;
			PlugMode.CopyFrom(((SamplerMethod)src).PlugMode);
			m_plugModeValid = ((SamplerMethod)src).m_plugModeValid;
			WorkingLoop = ((SamplerMethod)src).WorkingLoop;
			m_workingLoopValid = ((SamplerMethod)src).m_workingLoopValid;
			EnableNSBF = ((SamplerMethod)src).EnableNSBF;
			m_enableNSBFValid = ((SamplerMethod)src).m_enableNSBFValid;
			NSBFSettings.CopyFrom(((SamplerMethod)src).NSBFSettings);
			m_nsbfSettingsValid = ((SamplerMethod)src).m_nsbfSettingsValid;
		}

		/// <summary>
		/// Valid flags are set first from presence in the serializer object (a non-null part, or
		/// the serializer's own *Specified bool), because the branch below passes them on.
		/// Auxiliary, Injection and HighThroughput are read in every case.
		/// </summary>
		protected override void OnCopyFromSerializer(Object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			BusinessObject.FromSerObject(Auxiliary, ((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).Auxiliary);
			BusinessObject.FromSerObject(Injection, ((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).Injection);
			BusinessObject.FromSerObject(HighThroughput, ((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).HighThroughput);
			m_thermostatValid = ((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).Thermostat != null;
			m_rinseValveValid = ((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).RinseValve != null;
			m_valveSwitchingValid = ((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).ValveSwitching != null;
			m_completeLoopFillingEnabledValid = ((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).CompleteLoopFillingEnabledSpecified;
			m_plugModeValid = ((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).PlugMode != null;
			m_workingLoopValid = ((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).WorkingLoopSpecified;
			m_nsbfSettingsValid = ((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).NSBFSettings != null;
			m_enableNSBFValid = ((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).EnableNSBFSpecified;

			// With infrastructure data, each optional section is read only if the current
			// configuration calls for it, otherwise its current contents stay. EnableNSBF is
			// loaded before the NSBFSettings check, so NSBFSettingsSpecified already reflects the
			// loaded value when it gates the settings.
			if (ContainsInfrastructureData)
			{
				if (ThermostatSpecified)
				{
					BusinessObject.FromSerObject(Thermostat, ((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).Thermostat);
				}
				if (RinseValveSpecified)
				{
					BusinessObject.FromSerObject(RinseValve, ((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).RinseValve);
				}
				if (ValveSwitchingSpecified)
				{
					BusinessObject.FromSerObject(ValveSwitching, ((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).ValveSwitching);
				}
				if (PlugModeSpecified)
				{
					BusinessObject.FromSerObject(PlugMode, ((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).PlugMode);
				}
				if (WorkingLoopSpecified)
				{
					// The condition uses this method's configuration flag, while the serializer's
					// own WorkingLoopSpecified is what the helper receives.
					WorkingLoop = BusinessObject.FromSerInt(((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).WorkingLoop, ((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).WorkingLoopSpecified);
				}
				if (CompleteLoopFillingEnabledSpecified)
				{
					CompleteLoopFillingEnabled = BusinessObject.FromSerBool(((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).CompleteLoopFillingEnabled, ((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).CompleteLoopFillingEnabledSpecified);
				}
				if (EnableNSBFSpecified)
				{
					EnableNSBF = BusinessObject.FromSerBool(((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).EnableNSBF, ((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).EnableNSBFSpecified);
				}
				if (NSBFSettingsSpecified)
				{
					BusinessObject.FromSerObject(NSBFSettings, ((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).NSBFSettings);
				}
			}
			else
			{
				// Without infrastructure data every section is read regardless of configuration,
				// each call given the FullDefault counterpart and the presence flag computed above
				// next to the serialized value.
				BusinessObject.FromSerObject(Thermostat, ((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).Thermostat, FullDefault.Thermostat, m_thermostatValid);
				BusinessObject.FromSerObject(RinseValve, ((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).RinseValve, FullDefault.RinseValve, m_rinseValveValid);
				BusinessObject.FromSerObject(ValveSwitching, ((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).ValveSwitching, FullDefault.ValveSwitching, m_valveSwitchingValid);
				BusinessObject.FromSerObject(PlugMode, ((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).PlugMode, FullDefault.PlugMode, m_plugModeValid);
				WorkingLoop = BusinessObject.FromSerInt(((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).WorkingLoop, ((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).WorkingLoopSpecified, FullDefault.WorkingLoop, m_workingLoopValid);
				CompleteLoopFillingEnabled = BusinessObject.FromSerBool(((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).CompleteLoopFillingEnabled, ((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).CompleteLoopFillingEnabledSpecified, FullDefault.CompleteLoopFillingEnabled, m_completeLoopFillingEnabledValid);
				EnableNSBF = BusinessObject.FromSerBool(((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).EnableNSBF, ((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).EnableNSBFSpecified, FullDefault.EnableNSBF, m_enableNSBFValid);
				BusinessObject.FromSerObject(NSBFSettings, ((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).NSBFSettings, FullDefault.NSBFSettings, m_nsbfSettingsValid);
			}
		}
		
		/// <summary>
		/// Writes the three always-present parts, then each optional section together with its
		/// current Specified flag. For the scalars the written *Specified bool is the
		/// configuration-derived flag, not the Valid flag, and on reload that bool becomes the
		/// Valid flag.
		/// </summary>
		protected override void OnCopyToSerializer(Object serObj)
		{
			base.OnCopyToSerializer(serObj);

			((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).Auxiliary = BusinessObject.ToSerObject<Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType>(Auxiliary);
			((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).Injection = BusinessObject.ToSerObject<Agilent.LCDrivers.Sampler.Serializer.InjectionType>(Injection);
			((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).HighThroughput = BusinessObject.ToSerObject<Agilent.LCDrivers.Sampler.Serializer.HighThroughputType>(HighThroughput);
			((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).Thermostat = BusinessObject.ToSerObject<Agilent.LCDrivers.Sampler.Serializer.ThermostatControlType>(Thermostat, ThermostatSpecified);
			((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).RinseValve = BusinessObject.ToSerObject<Agilent.LCDrivers.Sampler.Serializer.RinseValveType>(RinseValve, RinseValveSpecified);
			((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).ValveSwitching = BusinessObject.ToSerObject<Agilent.LCDrivers.Sampler.Serializer.ValveSwitchType>(ValveSwitching, ValveSwitchingSpecified);
			((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).CompleteLoopFillingEnabledSpecified = CompleteLoopFillingEnabledSpecified;
			((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).CompleteLoopFillingEnabled = CompleteLoopFillingEnabled;
			((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).PlugMode = BusinessObject.ToSerObject<Agilent.LCDrivers.Sampler.Serializer.PlugModeType>(PlugMode, PlugModeSpecified);
			((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).WorkingLoop = WorkingLoop;
			((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).WorkingLoopSpecified = WorkingLoopSpecified;
			((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).EnableNSBF = EnableNSBF;
			((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).EnableNSBFSpecified = EnableNSBFSpecified;
			((Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)serObj).NSBFSettings = BusinessObject.ToSerObject<Agilent.LCDrivers.Sampler.Serializer.NSBFSettingsType>(NSBFSettings, NSBFSettingsSpecified);
		}
		#endregion

		#region inherited from SharedObjects/BusinessObject
		/// <summary>
		/// Ties method creation to this class; each CreateMethod overload calls the matching
		/// SamplerMethod constructor.
		/// </summary>
		private class MyMethodConfiguration : MethodConfigurationBase
		{
			public MyMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config) : base(boAccess, config) { }

			protected override MethodBaseType CreateMethod(DataType type)
			{
				return new SamplerMethod(this, type);
			}

			/// <summary>
			/// The four methods must be SamplerMethod instances, or the casts throw
			/// InvalidCastException.
			/// </summary>
			protected override MethodBaseType CreateMethod(MethodBaseType lower, MethodBaseType upper, MethodBaseType fullDefault, MethodBaseType defaultData)
			{
				return new SamplerMethod(this, (SamplerMethod)lower, (SamplerMethod)upper, (SamplerMethod)fullDefault, (SamplerMethod)defaultData);
			}
		}
		#endregion

		#region Miscellaneous
		/// <summary>
		/// Typed views of base properties, excluded from limit checks and reports; each cast
		/// expects the matching concrete type, and a null base value passes through as null.
		/// </summary>
		[NoLimitCheck(true),
		 IncludeIntoReport(false)]
		public SamplerConfig Configuration
		{
			get { return (SamplerConfig)base.Configuration; }
		}

		[NoLimitCheck(true),
		 IncludeIntoReport(false)]
		public new SamplerMethod LowerLimit
		{
			get { return (SamplerMethod)base.LowerLimit; }
		}

		[NoLimitCheck(true),
		 IncludeIntoReport(false)]
		public new SamplerMethod UpperLimit
		{
			get { return (SamplerMethod)base.UpperLimit; }
		}

		/// <summary>
		/// The source for every default fill in OnAdaptToConfig and for the FullDefault arguments
		/// in OnCopyFromSerializer.
		/// </summary>
		[NoLimitCheck(true),
		 IncludeIntoReport(false)]
		public new SamplerMethod FullDefault
		{
			get { return (SamplerMethod)base.FullDefault; }
		}

		[NoLimitCheck(true),
		 IncludeIntoReport(false)]
		public new SamplerMethod Default
		{
			get { return (SamplerMethod)base.Default; }
		}
		#endregion
	}
}
