/*
 * Holds a sampler method's settings as a business object: ten nested sections (auxiliary,
 * injection, high throughput, thermostat, rinse valve, dual loop rinse, valve switching, plug
 * mode, NSBF settings, plug filling) plus the scalars CompleteLoopFillingEnabled, EnableNSBF and
 * WorkingLoop. UpdateConfigBackingFields copies configuration facts into private flags at
 * construction and from OnConfigChange. Their setters cascade into public ...Specified flags,
 * which raise PropertyChanged and say which optional settings the current configuration calls for.
 * Separate ...Valid fields record whether each optional setting actually holds data.
 * OnIsConsistentWithConfig reports mismatches between the two flag sets and out-of-range volumes,
 * and OnAdaptToConfig repairs them by loading full defaults and clamping values. Static helpers
 * build the label/value lists the UI binds to.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.LCDrivers.Sampler.Serializer;



namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public sealed class SamplerMethod:
        LCMethodBaseType,
        ISamplerMethod
    {
        /// <summary>
        /// The ten nested sections are created once in a constructor and, being readonly, are never
        /// replaced. Copying and deserializing write into them in place, so references handed out
        /// by the properties stay current across reloads.
        /// </summary>
        private readonly AuxiliaryType m_auxiliary;
        private readonly InjectionType m_injection;
        private readonly HighThroughputType m_highThroughput;
        private readonly ThermostatControlType m_thermostat;
        /// <summary>
        /// Each ...Valid flag marks whether the matching optional setting holds data: loaded from a
        /// serialized method, copied from another method, or filled in by OnAdaptToConfig. It is
        /// kept apart from whether the configuration calls for the setting, which the ...Specified
        /// flags say; the consistency check compares the two.
        /// </summary>
        private bool m_thermostatValid;
        private readonly RinseValveType m_rinseValve;
        private bool m_rinseValveValid;
        private readonly DualLoopRinseType m_dualLoopRinse;
        private bool m_dualLoopRinseValid;
        private readonly ValveSwitchType m_valveSwitching;
        private bool m_valveSwitchingValid;
        private readonly PlugModeType m_plugMode;
        private bool m_plugModeValid;
        /// <summary>
        /// Scalar settings with their own valid flags. Unlike the nested sections, they are
        /// serialized as plain values next to Specified flags.
        /// </summary>
        private bool m_completeLoopFillingEnabled;
        private bool m_completeLoopFillingEnabledValid;
        private bool m_enableNSBF;
        private bool m_enableNSBFValid;
        private readonly NSBFSettingsType m_nsbfSettings;
        private bool m_nsbfSettingsValid;
        private int m_workingLoop;
        private bool m_workingLoopValid;
        /// <summary>
        /// Decoration strings for WorkingLoop; their properties only store and notify.
        /// </summary>
        private string m_workingLoopUnit;
        private string m_workingLoopFormatString;
        private string m_workingLoopInputMask;
        private readonly PlugFillingType m_plugFilling;
        private bool m_plugFillingValid;

        /// <summary>
        /// Derived display state, recomputed from configuration, WorkingLoop and the overlap
        /// setting; the properties expose it with private setters only.
        /// </summary>
        private string m_workingLoopCapacityDisplayValue;
        private bool m_workingLoopSelectionEnabled;

        /// <summary>
        /// Private copies of configuration facts, refreshed by UpdateConfigBackingFields. Their
        /// setters push changes into the dependent ...Specified flags.
        /// </summary>
        private bool m_isThermostatSupportedAndInstalledAndControlledByMethod;
        private bool m_isRinseValveSupportedAndInstalledAndEnabled;
        private bool m_isHipAlsNotDualLoop;
        private bool m_isDualLoop;
        private bool m_isPlugModeSupported;
        private bool m_flexCubeSupportedAndInstalled;

        /// <summary>
        /// Public availability flags, each derived from configuration (NSBFSettings also from
        /// EnableNSBF). Their private setters raise PropertyChanged only when the value actually
        /// changes.
        /// </summary>
        private bool m_thermostatSpecified;
        private bool m_rinseValveSpecified;
        private bool m_dualLoopRinseSpecified;
        private bool m_valveSwitchingSpecified;
        private bool m_completeLoopFillingEnabledSpecified;
        private bool m_plugModeSpecified;
        private bool m_enableNSBFSpecified;
        private bool m_nsbfSettingsSpecified;
        private bool m_workingLoopSpecified;
        private bool m_plugFillingSpecified;
        private bool m_workingLoopCapacityDisplayValueSpecified;
        private bool m_workingLoopSelectionEnabledSpecified;

        /// <summary>
        /// Returns a new array on each call, so a caller that alters it does not affect later
        /// calls. The six flows are ascending, and GetFlexCubeFlowStringList keeps that order for
        /// the UI steps.
        /// </summary>
        internal static double[] GetValidFlexcubeFlowValues()
        {
            return new double[] {0.5, 1.0, 1.5, 2.0, 3.0, 4.0};
        }

        /// <summary>
        /// Provides a list of valid flow strings (as taken from <see cref="GetValidFlexcubeFlowValues"/>) plus accompanying data values, so
        /// that the UI can properly present the allowed enumeration values as successive steps of the flex-cube flow.
        /// </summary>
        /// <returns>The valid flex-cube flow string list</returns>
        public static List<EnumerationValue> GetFlexCubeFlowStringList()
        {
            List<EnumerationValue> ret = new List<EnumerationValue>();

            double[] validFlexcubeFlowValues = GetValidFlexcubeFlowValues();

            foreach (double flexCubeFlow in validFlexcubeFlowValues)
            {
                // Convert.ToString formats with the current culture, so under a culture with a
                // decimal comma 1.5 displays as "1,5", while the stored data value stays the
                // double 1.5.
                double val = flexCubeFlow;
                string flowAsStr = Convert.ToString(val);
                ret.Add(new EnumerationValue(flowAsStr, val));
            }

            return ret;

        }

       /// <summary>
       /// Provides a list of valid mode enum strings (as taken from <see cref="InjectionModeEnum"/>) plus accompanying data values, so
       /// that the UI can properly represent the mode
       /// </summary>
       /// <returns>The injection mode string list</returns>
        public static List<EnumerationValue> GetInjectionModeEnumStringList()
        {
            return new List<EnumerationValue>()
            {
                new EnumerationValue(SamplerMethodResources.Enum_InjectionModeEnum_Standard, InjectionModeEnum.Standard),
                new EnumerationValue(SamplerMethodResources.Enum_InjectionModeEnum_NeedleWash, InjectionModeEnum.NeedleWash)
            };
        }


        /// <summary>
        /// Provides a list of valid temperature mode enum strings (as taken from <see cref="NotReadyTemperatureModeEnum"/>) plus accompanying data values, so
        /// that the UI can properly represent the mode
        /// </summary>
        /// <returns>The temperature mode string list</returns>
        public static List<EnumerationValue> GetMethodNotReadyTemperatureModeEnumStringList()
        {
            // Yields the same two entries, in the same order, as
            // GetControlNotReadyTemperatureModeEnumStringList. AsCurrentConfig is not offered;
            // OnAdaptToConfig replaces it with EnableAnalysisWithAnyTemperature whenever a method
            // holds it.
            return new List<EnumerationValue>()
            {
                new EnumerationValue(SamplerMethodResources.String_NotReadyMode_EnableAnalysisWithAnyTemperature, NotReadyTemperatureModeEnum.EnableAnalysisWithAnyTemperature),
                new EnumerationValue(SamplerMethodResources.String_NotReadyMode_EnableAnalysisWithinTemperatureRange, NotReadyTemperatureModeEnum.EnableAnalysisWithinTemperatureRange),
        };
        }

        /// <summary>
        /// Provides a list of valid temperature mode enum strings (as taken from <see cref="NotReadyTemperatureModeEnum"/>) plus accompanying data values, so
        /// that the UI can properly represent the mode
        /// </summary>
        /// <returns>The temperature mode string list</returns>
        public static List<EnumerationValue> GetControlNotReadyTemperatureModeEnumStringList()
        {
            return new List<EnumerationValue>()
            {
                new EnumerationValue(SamplerMethodResources.String_NotReadyMode_EnableAnalysisWithAnyTemperature, NotReadyTemperatureModeEnum.EnableAnalysisWithAnyTemperature),
                new EnumerationValue(SamplerMethodResources.String_NotReadyMode_EnableAnalysisWithinTemperatureRange, NotReadyTemperatureModeEnum.EnableAnalysisWithinTemperatureRange),
            };
        }

        /// <summary>
        /// Provides a list of valid thermstatoncontrol mode enum strings (as taken from <see cref="ThermostatControlEnum"/>) plus accompanying data values, so
        /// that the UI can properly represent the thermostat
        /// </summary>
        /// <returns>The thermostat  string list</returns>
        public static List<EnumerationValue> GetThermostatControlOnEnumStringList()
        {
            // TurnedOff is listed but AsCurrentConfig is not; OnAdaptToConfig turns
            // AsCurrentConfig into TurnedOff.
            return new List<EnumerationValue>()
            {
                new EnumerationValue(SamplerMethodResources.String_Thm_Value, ThermostatControlEnum.ThermostatControlSetValue),
                new EnumerationValue(SamplerMethodResources.String_ThmNotControlled, ThermostatControlEnum.TurnedOff),
            };
        }

        /// <summary>
        /// Builds the two needle wash locations, flush port first, for UI binding. Each call
        /// returns a new list, so callers may change it freely.
        /// </summary>
        public static List<EnumerationValue> GetNeedleWashLocationEnumStringList()
        {
            return new List<EnumerationValue>()
            {
                new EnumerationValue(SamplerMethodResources.String_NeedleWashFlushPort, NeedleWashLocationEnum.FlushPort),
                new EnumerationValue(SamplerMethodResources.String_NeedleWashWashVial, NeedleWashLocationEnum.WashVial)
            };
        }

        /// <summary>
        /// Provides a list of valid overlap start mode enum strings (as taken from <see cref="OverlapStartModeEnum"/>) plus the actual data values for UI convenience; if
        /// <paramref name="alsMode"/> is set to true, the overlap start mode takes the ALS constraints into account
        /// </summary>
        /// <returns>The overlap start mode string list</returns>
        public static List<EnumerationValue> GetOverlapStartModeEnumStringList(bool alsMode)
        {
            // alsMode picks one of two separate pairs. True gives PrefetchVial and
            // OverlapInjectionCycle; false gives WhenSampleIsFlushedOut and AfterPeriodOfTime. No
            // call returns all four modes.
            List<EnumerationValue> ret = new List<EnumerationValue>();

            if (alsMode)
            {
				ret.Add(new EnumerationValue(SamplerMethodResources.Enum_OverlapStartModeEnum_PrefetchVial, OverlapStartModeEnum.PrefetchVial));
				ret.Add(new EnumerationValue(SamplerMethodResources.Enum_OverlapStartModeEnum_OverlapInjectionCycle, OverlapStartModeEnum.OverlapInjectionCycle));
            }
            else
            {
				ret.Add(new EnumerationValue(SamplerMethodResources.Enum_OverlapStartModeEnum_WhenSampleIsFlushedOut, OverlapStartModeEnum.WhenSampleIsFlushedOut));
				ret.Add(new EnumerationValue(SamplerMethodResources.Enum_OverlapStartModeEnum_AfterPeriodOfTime, OverlapStartModeEnum.AfterPeriodOfTime));
            }

            return ret;
        }

        /// <summary>
        /// Provides a list of valid temperature mode enum strings (as taken from <see cref="SetTemperatureModeEnum"/>) plus accompanying data values, so
        /// that the UI can properly represent the mode
        /// </summary>
        /// <returns>The enum string list</returns>
        public static List<EnumerationValue> GetSetTemperatureModeEnumStringList()
        {
            return new List<EnumerationValue>()
            {
                new EnumerationValue(SamplerMethodResources.Enum_SetTemperature_NotControled, SetTemperatureModeEnum.NotControled),
                new EnumerationValue(SamplerMethodResources.Enum_SetTemperature_Set, SetTemperatureModeEnum.Set)
            };
        }

        /// <summary>
        /// Lists Air before Location. OnAdaptToConfig falls back to Air when a Location source
        /// holds a location string the configuration rejects.
        /// </summary>
        public static List<EnumerationValue> GetPlugFillingSourceEnumStringList()
        {
            return new List<EnumerationValue>()
            {
                new EnumerationValue(SamplerMethodResources.Enum_PlugFillingSourceEnum_Air, PlugFillingSourceEnum.Air),
                new EnumerationValue(SamplerMethodResources.Enum_PlugFillingSourceEnum_Location, PlugFillingSourceEnum.Location)
            };
        }


        /// <summary>
        /// Provides a list of valid loop strings plus accompanying data values, so
        /// that the UI can properly represent the mode
        /// </summary>
        /// <returns>The enum string list</returns>
        public static List<EnumerationValue> GetLoopEnumStringList()
        {
            // The data values 0 and 1 are what WorkingLoop stores.
            // UpdateWorkingLoopCapacityDisplayValue treats 0 as the front loop capillary and any
            // other value as the back loop capillary.
            return new List<EnumerationValue>()
            {
                new EnumerationValue(SamplerMethodResources.String_LowerLoop, 0),
				new EnumerationValue(SamplerMethodResources.String_UpperLoop, 1),
			};
        }

        /// <summary>
        /// Partial loop first, then complete loop. Complete loop is reported, and on adaptation
        /// replaced by partial loop, when the working loop volume exceeds the syringe volume.
        /// </summary>
        public static List<EnumerationValue> GetLoopFillingEnumStringList()
       {
           return new List<EnumerationValue>()
           {
               new EnumerationValue(SamplerMethodResources.Enum_LoopFillingEnum_PartialLoopFilling, LoopFillingEnum.PartialLoop),
               new EnumerationValue(SamplerMethodResources.Enum_LoopFillingEnum_CompleteLoop, LoopFillingEnum.CompleteLoop),
           };
       }


        /// <summary>
        /// Get function mappings depending on config vs method changes
        /// </summary>
        /// <param name="configuration">The configuration</param>
        /// <returns>The function mappings</returns>
        public static List<TimetableFunctionMapping> GetFunctionMappings(SamplerConfig configuration)
        {
            // The result depends only on the external contacts board: installed, the timetable
            // offers ChangeExternalContacts; otherwise the list is empty. A null configuration
            // throws NullReferenceException at the property read.
            List<TimetableFunctionMapping> funcMapping = new List<TimetableFunctionMapping>();

            if (configuration.IsExternalContactsBoardInstalled)
                funcMapping.Add(new TimetableFunctionMapping(typeof(ChangeExternalContacts), SamplerMethodResources.TT_ChangeExternalContacts));

            return funcMapping;
        }

        /// <summary>
        /// Factory for the nested MyMethodConfiguration, whose CreateMethod overloads call back
        /// into the two SamplerMethod constructors.
        /// </summary>
        internal static IMethodConfiguration CreateMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
        {
            return new MyMethodConfiguration(boAccess, config);
        }



        /// <summary>
        /// Initializes the object, called from ctor's
        /// </summary>
        private void Init()
        {
            // variables not getting initialized by the ctor
            UpdateConfigBackingFields();
            // Every flag is re-derived here rather than left to the setter cascade. The cascade
            // only runs on a change from the false start value, so explicit calls make each
            // ...Specified value match its source in every case.
            UpdateThermostatSpecified();
            UpdateRinseValveSpecified();
            UpdateDualLoopRinseSpecified();
            UpdateValveSwitchingSpecified();
            UpdateCompleteLoopFillingEnabledSpecified();
            UpdatePlugModeSpecified();
            UpdateEnableNSBFSpecified();
            UpdateNSBFSettingsSpecified();
            UpdateWorkingLoopSpecified();
            UpdatePlugFillingSpecified();

            UpdateWorkingLoopCapacityDisplayValueSpecified();
            // The capacity text is computed even on single-loop configurations; there only its
            // Specified flag is false.
            UpdateWorkingLoopCapacityDisplayValue();

            UpdateWorkingLoopSelectionEnabledSpecified();
            UpdateWorkingLoopSelectionEnabled();

            // Subscribing needs HighThroughput, which the constructors create before calling Init.
            // From then on, any change to OverlappedInjection refreshes loop selection and
            // capacity text.
            HighThroughput.OverlappedInjection.ObjectChanged += OverlappedInjection_ObjectChanged;
        }


		/// <summary>
		/// Ctor for MethodBaseTypeSingle
		/// </summary>
		/// <param name="configuration">The config type object</param>
		/// <param name="type">The data type model</param>
        internal SamplerMethod(IMethodConfiguration configuration, MethodPart.DataType type)
            : base(configuration, type)
		{
			// All sections must exist before Init runs at the end, because Init reads
			// HighThroughput.OverlappedInjection. Calling Init earlier would dereference a null
			// field.
			m_auxiliary = new AuxiliaryType(this, type);
            m_injection = new InjectionType(this, type);
            m_highThroughput = new HighThroughputType(this, type);
            m_thermostat = new ThermostatControlType(this, type);
            m_rinseValve = new RinseValveType(this, type);
            m_dualLoopRinse = new DualLoopRinseType(this, type);
            m_valveSwitching= new ValveSwitchType(this, type);
            m_plugMode = new PlugModeType(this, type);
            m_nsbfSettings = new NSBFSettingsType(this, type);
            m_plugFilling = new PlugFillingType(this, type);

            RegisterNestedObject(m_auxiliary);
		    RegisterNestedObject(m_injection);
		    RegisterNestedObject(m_highThroughput);
		    RegisterNestedObject(m_thermostat);
            RegisterNestedObject(m_rinseValve);
            RegisterNestedObject(m_dualLoopRinse);
            RegisterNestedObject(m_valveSwitching);
            RegisterNestedObject(m_plugMode);
            RegisterNestedObject(m_nsbfSettings);
            RegisterNestedObject(m_plugFilling);

            Init();
		}
		/// <summary>
		/// Ctor for MethodBaseTypeComplete
		/// </summary>
		/// <param name="configuration">The config type object</param>
		/// <param name="lower">The lower limit instance</param>
		/// <param name="upper">The upper limit instance</param>
		/// <param name="fullDefault">The full default instance</param>
		/// <param name="defaultData">The default data instance</param>
        internal SamplerMethod(IMethodConfiguration configuration, SamplerMethod lower, SamplerMethod upper, SamplerMethod fullDefault, SamplerMethod defaultData)
            : base(configuration, lower, upper, fullDefault, defaultData)
		{
			// Each section takes its lower, upper, full default and default counterparts from the
			// matching SamplerMethod instances. All four must be non-null, or reading their
			// sections throws NullReferenceException.
			m_auxiliary = new AuxiliaryType(this, lower.Auxiliary, upper.Auxiliary, fullDefault.Auxiliary, defaultData.Auxiliary);
		    m_injection = new InjectionType(this, lower.Injection, upper.Injection, fullDefault.Injection, defaultData.Injection);
		    m_highThroughput = new HighThroughputType(this, lower.HighThroughput, upper.HighThroughput, fullDefault.HighThroughput, defaultData.HighThroughput);
		    m_thermostat = new ThermostatControlType(this, lower.Thermostat, upper.Thermostat, fullDefault.Thermostat, defaultData.Thermostat);
            m_rinseValve = new RinseValveType(this, lower.RinseValve, upper.RinseValve, fullDefault.RinseValve, 
                defaultData.RinseValve);
            m_dualLoopRinse = new DualLoopRinseType(this, lower.DualLoopRinse, upper.DualLoopRinse, fullDefault.DualLoopRinse, defaultData.DualLoopRinse);
            m_valveSwitching= new ValveSwitchType(this, lower.ValveSwitching, upper.ValveSwitching, fullDefault.ValveSwitching, 
                defaultData.ValveSwitching);
            m_plugMode = new PlugModeType(this, lower.PlugMode, upper.PlugMode, fullDefault.PlugMode, defaultData.PlugMode);
            m_nsbfSettings = new NSBFSettingsType(this, lower.NSBFSettings, upper.NSBFSettings, fullDefault.NSBFSettings, defaultData.NSBFSettings);
            m_plugFilling = new PlugFillingType(this, lower.PlugFilling, upper.PlugFilling, fullDefault.PlugFilling, defaultData.PlugFilling);

            RegisterNestedObject(m_auxiliary);
		    RegisterNestedObject(m_injection);
		    RegisterNestedObject(m_highThroughput);
		    RegisterNestedObject(m_thermostat);
            RegisterNestedObject(m_rinseValve);
            RegisterNestedObject(m_dualLoopRinse);
            RegisterNestedObject(m_valveSwitching);
            RegisterNestedObject(m_plugMode);
            RegisterNestedObject(m_nsbfSettings);
            RegisterNestedObject(m_plugFilling);

            Init();
        }

	    protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodPart.DataType type)
	    {
            // The root cast requires the method tree to be rooted at a SamplerMethod; any other
            // root throws InvalidCastException.
            return new SamplerTimetable((SamplerMethod)root, type);
        }

	    protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodBaseTypeTimetable lower, MethodBaseTypeTimetable upper, MethodBaseTypeTimetable fullDefault, MethodBaseTypeTimetable defaultData)
	    {
            // All five casts must succeed, so the limit and default timetables have to be
            // SamplerTimetable instances, as the other overload creates.
            return new SamplerTimetable((SamplerMethod) root, (SamplerTimetable) lower, (SamplerTimetable) upper, (SamplerTimetable) fullDefault, (SamplerTimetable) defaultData);
	    }

        private void UpdateConfigBackingFields()
        {
            // Reads the configuration through Root, cast to SamplerConfig, and assigns each
            // private flag. A setter that sees a change triggers its dependent Update method.
            // Example: thermostat specified and installed but not controlled by method gives
            // false, so ThermostatSpecified turns false.
            var samplerConfig = (SamplerConfig)Root.Configuration;
            IsThermostatSupportedAndInstalledAndControlledByMethod = samplerConfig.IsThermostatInstalledSpecified &&
                                                                     samplerConfig.IsThermostatInstalled &&
                                                                     samplerConfig.IsThermostatControlledByMethod;
            IsRinseValveSupportedAndInstalledAndEnabled = samplerConfig.RinseValveEnabledSpecified && 
                                                          samplerConfig.RinseValveEnabled;
            IsHipAlsNotDualLoop = samplerConfig.DeviceCapability.SupportedSamplerCapabilities.IsHipAlsNotDualLoop;
            IsDualLoop = samplerConfig.DeviceCapability.SupportedSamplerCapabilities.IsDualLoop;
            IsPlugModeSupported = samplerConfig.DeviceCapability.SupportedSamplerCapabilities.IsPlugModeSupported;
            FlexCubeSupportedAndInstalled = samplerConfig.FlexCubeInstalledSpecified && samplerConfig.FlexCubeInstalled;
            // DualLoopRinseSpecified and PlugFillingSpecified read configuration directly and have
            // no backing flag whose setter could cascade, so they are refreshed here explicitly.
            UpdateDualLoopRinseSpecified();
            UpdatePlugFillingSpecified();

            UpdateWorkingLoopCapacityDisplayValueSpecified();
            // Recomputed after all flag assignments, so the text picks up new loop capillary
            // values even when IsDualLoop itself did not change and its setter stayed silent.
            UpdateWorkingLoopCapacityDisplayValue();

            UpdateWorkingLoopSelectionEnabledSpecified();
            UpdateWorkingLoopSelectionEnabled();
        }

        protected override void OnConfigChange()
        {
            // The base handling runs first, then every flag derived from configuration is
            // refreshed.
            base.OnConfigChange();
            UpdateConfigBackingFields();
        }

        private bool IsThermostatSupportedAndInstalledAndControlledByMethod
        {
            get { return m_isThermostatSupportedAndInstalledAndControlledByMethod; }
            set
            {
                // Compare-then-set keeps the cascade silent when a configuration refresh leaves
                // this fact unchanged. The other private fact setters below follow the same
                // pattern.
                if (m_isThermostatSupportedAndInstalledAndControlledByMethod != value)
                {
                    m_isThermostatSupportedAndInstalledAndControlledByMethod = value;
                    UpdateThermostatSpecified();
                }
            }
        }

        private bool IsRinseValveSupportedAndInstalledAndEnabled
        {
            get { return m_isRinseValveSupportedAndInstalledAndEnabled; }
            set
            {
                if (m_isRinseValveSupportedAndInstalledAndEnabled != value)
                {
                    m_isRinseValveSupportedAndInstalledAndEnabled = value;
                    UpdateRinseValveSpecified();
                }
            }
        }

        private bool IsHipAlsNotDualLoop
        {
            get { return m_isHipAlsNotDualLoop; }
            set
            {
                if (m_isHipAlsNotDualLoop != value)
                {
                    m_isHipAlsNotDualLoop = value;
                    UpdateValveSwitchingSpecified();
                }
            }
        }

        private bool IsDualLoop
        {
            get { return m_isDualLoop; }
            set
            {
                if (m_isDualLoop != value)
                {
                    m_isDualLoop = value;
                    // A dual-loop change affects complete-loop filling, working loop availability,
                    // capacity text availability and loop selection. The capacity text itself is
                    // recomputed by UpdateConfigBackingFields after all assignments.
                    UpdateCompleteLoopFillingEnabledSpecified();
                    UpdateWorkingLoopSpecified();

                    UpdateWorkingLoopCapacityDisplayValueSpecified();

                    UpdateWorkingLoopSelectionEnabledSpecified();
                    UpdateWorkingLoopSelectionEnabled();
                }
            }
        }

        private bool IsPlugModeSupported
        {
            get { return m_isPlugModeSupported; }
            set
            {
                if (m_isPlugModeSupported != value)
                {
                    m_isPlugModeSupported = value;
                    UpdatePlugModeSpecified();
                }
            }
        }

        private bool FlexCubeSupportedAndInstalled
        {
            get { return m_flexCubeSupportedAndInstalled; }
            set
            {
                if (m_flexCubeSupportedAndInstalled != value)
                {
                    m_flexCubeSupportedAndInstalled = value;
                    // Only the availability of EnableNSBF changes here; its setter in turn
                    // re-derives NSBFSettingsSpecified.
                    UpdateEnableNSBFSpecified();
                }
            }
        }

		/// <summary>
        /// Get an nested object implementing the IAuxiliary interface
		/// </summary>
		/// <returns>The nested type</returns>
		public AuxiliaryType Auxiliary
        {
            get { return m_auxiliary; }
        }

        /// <summary>
        /// The explicit interface implementations return the same nested instances as the public
        /// properties, typed as the ISamplerMethod interfaces instead of the concrete types.
        /// </summary>
        IAuxiliary ISamplerMethod.Auxiliary
        {
            get { return Auxiliary; }
        }

        /// <summary>
        /// Gets an nested object implementing the IInjection interface
        /// </summary>
        /// <returns>The nested type</returns>
        public InjectionType Injection
        {
            get { return m_injection; }
        }


        IInjection ISamplerMethod.Injection
        {
            get { return Injection; }
        }

        /// <summary>
        /// Gets an nested object implementing the IHighThroughput interface
        /// </summary>
        /// <returns>The nested type</returns>
        public HighThroughputType HighThroughput
        {
            get { return m_highThroughput; }
        }

        IHighThroughput ISamplerMethod.HighThroughput
        {
            get { return HighThroughput; }
        }

        /// <summary>
        /// Gets an nested object implementing the IThermostatControl interface
        /// </summary>
        /// <returns>The nested type</returns>
        public ThermostatControlType Thermostat
        {
            get { return m_thermostat; }
        }

        IThermostatControl ISamplerMethod.Thermostat
        {
            get { return Thermostat; }
        }

        private void UpdateThermostatSpecified()
        {
            // Thermostat settings are offered only when the configuration specifies the
            // thermostat, reports it installed and has it controlled by method; all three must
            // hold.
            ThermostatSpecified = IsThermostatSupportedAndInstalledAndControlledByMethod;
        }

        public bool ThermostatSpecified
        {
            get { return m_thermostatSpecified; }
            private set
            {
                if (m_thermostatSpecified != value)
                {
                    m_thermostatSpecified = value;
                    // The notified name must match the property name exactly, since bindings
                    // locate the property by this string; the same applies to every
                    // OnPropertyChanged call here.
                    OnPropertyChanged("ThermostatSpecified");
                }
            }
        }

        /// <summary>
        /// Gets an nested object implementing the IRinseValve interface
        /// </summary>
        /// <returns>The nested type</returns>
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
            // Requires both that the configuration specifies the rinse valve setting and that the
            // rinse valve is enabled.
            RinseValveSpecified = IsRinseValveSupportedAndInstalledAndEnabled;
        }

        public bool RinseValveSpecified
        {
            get { return m_rinseValveSpecified; }
            private set
            {
                if (m_rinseValveSpecified != value)
                {
                    m_rinseValveSpecified = value;
                    OnPropertyChanged("RinseValveSpecified");
                }
            }
        }



        public DualLoopRinseType DualLoopRinse
        {
            get { return m_dualLoopRinse; }
        }

        IDualLoopRinse ISamplerMethod.DualLoopRinse
        {
            get { return DualLoopRinse; }
        }

        private void UpdateDualLoopRinseSpecified()
        {
            // Reads the dual-loop capability straight from Configuration; IsDualLoop holds the
            // same capability through its backing field.
            DualLoopRinseSpecified = Configuration.DeviceCapability.SupportedSamplerCapabilities.IsDualLoop;
        }

        public bool DualLoopRinseSpecified
        {
            get { return m_dualLoopRinseSpecified; }
            private set
            {
                if (m_dualLoopRinseSpecified != value)
                {
                    m_dualLoopRinseSpecified = value;
                    OnPropertyChanged("DualLoopRinseSpecified");
                }
            }
        }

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
            // Valve switching follows the IsHipAlsNotDualLoop capability.
            ValveSwitchingSpecified = IsHipAlsNotDualLoop;
        }

        public bool ValveSwitchingSpecified
        {
            get { return m_valveSwitchingSpecified; }
            private set
            {
                if (m_valveSwitchingSpecified != value)
                {
                    m_valveSwitchingSpecified = value;
                    OnPropertyChanged("ValveSwitchingSpecified");
                }
            }
        }

        /// <summary>
        /// The setter stores any value without checking CompleteLoopFillingEnabledSpecified. Only
        /// serialization, adaptation and the consistency check consult that flag.
        /// </summary>
        public bool CompleteLoopFillingEnabled
        {
            get { return m_completeLoopFillingEnabled; }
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
            // Sets false regardless of configuration. Because of that, OnAdaptToConfig clears
            // m_completeLoopFillingEnabledValid, and OnCopyToSerializer writes the value with its
            // Specified flag false.
            CompleteLoopFillingEnabledSpecified = false;
        }

        public bool CompleteLoopFillingEnabledSpecified
        {
            get { return m_completeLoopFillingEnabledSpecified; }
            private set
            {
                if (m_completeLoopFillingEnabledSpecified != value)
                {
                    m_completeLoopFillingEnabledSpecified = value;
                    OnPropertyChanged("CompleteLoopFillingEnabledSpecified");
                }
            }
        }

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
            // Plug mode follows the plug mode capability held in IsPlugModeSupported.
            PlugModeSpecified = IsPlugModeSupported;
        }

        public bool PlugModeSpecified
        {
            get { return m_plugModeSpecified; }
            private set
            {
                if (m_plugModeSpecified != value)
                {
                    m_plugModeSpecified = value;
                    OnPropertyChanged("PlugModeSpecified");
                }
            }
        }

        /// <summary>
        /// A change re-derives NSBFSettingsSpecified, so turning EnableNSBF off hides the NSBF
        /// settings immediately, even while the flex cube stays installed.
        /// </summary>
        public bool EnableNSBF
        {
            get { return m_enableNSBF; }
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
            // EnableNSBF is offered only when the configuration both specifies and reports the
            // flex cube as installed.
            EnableNSBFSpecified = FlexCubeSupportedAndInstalled;
        }

        public bool EnableNSBFSpecified
        {
            get { return m_enableNSBFSpecified; }
            private set
            {
                if (m_enableNSBFSpecified != value)
                {
                    m_enableNSBFSpecified = value;
                    OnPropertyChanged("EnableNSBFSpecified");

                    // Both this setter and the EnableNSBF setter re-derive NSBFSettingsSpecified,
                    // since it depends on both values.
                    UpdateNSBFSettingsSpecified();
                }
            }
        }

        public NSBFSettingsType NSBFSettings
        {
            get { return m_nsbfSettings; }
        }

        INSBFSettings ISamplerMethod.NSBFSettings
        {
            get { return NSBFSettings; }
        }

        private void UpdateNSBFSettingsSpecified()
        {
            // Example: flex cube installed (EnableNSBFSpecified true) with EnableNSBF false gives
            // false. Setting EnableNSBF to true makes it true. Removing the flex cube makes it
            // false again, whatever EnableNSBF holds.
            NSBFSettingsSpecified = EnableNSBFSpecified && EnableNSBF;
        }

        public bool NSBFSettingsSpecified
        {
            get { return m_nsbfSettingsSpecified; }
            private set
            {
                if (m_nsbfSettingsSpecified != value)
                {
                    m_nsbfSettingsSpecified = value;
                    OnPropertyChanged("NSBFSettingsSpecified");
                }
            }
        }

        /// <summary>
        /// Holds a loop index as listed by GetLoopEnumStringList. A change recomputes the capacity
        /// text, which depends on the chosen loop when overlap is off.
        /// </summary>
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

                    UpdateWorkingLoopCapacityDisplayValue();
                }
            }
        }

        private void UpdateWorkingLoopSpecified()
        {
            // A working loop choice exists only on dual-loop configurations. With one loop,
            // WorkingLoop stays stored but is written with WorkingLoopSpecified false.
            WorkingLoopSpecified = IsDualLoop;
        }

        /// <summary>
        /// Remembers if the working loop point has been initialized from config
        /// </summary>
        public bool WorkingLoopSpecified
        {
            get { return m_workingLoopSpecified; }
            private set
            {
                if (m_workingLoopSpecified != value)
                {
                    m_workingLoopSpecified = value;
                    OnPropertyChanged("WorkingLoopSpecified");
                }
            }
        }
        #region Decoration flags for WorkingLoop property

        /// <summary>
        /// The setters only store and notify; nothing in this class derives these strings from
        /// configuration.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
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

        [IncludeIntoReport(false), NoLimitCheck(true)]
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

        [IncludeIntoReport(false), NoLimitCheck(true)]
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
        #endregion

        /// <summary>
        /// Gets an nested object implementing the IPlugFilling interface
        /// </summary>
        /// <returns>The nested type</returns>
        public PlugFillingType PlugFilling
        {
            get { return m_plugFilling; }
        }

        IPlugFilling ISamplerMethod.PlugFilling
        {
            get { return PlugFilling; }
        }

        private void UpdatePlugFillingSpecified()
        {
            // Plug filling is offered only when the configuration capabilities report fixed loop
            // support.
            PlugFillingSpecified = Configuration.DeviceCapability.SupportedSamplerCapabilities.IsFixedLoopSupported;
        }

        public bool PlugFillingSpecified
        {
            get { return m_plugFillingSpecified; }
            private set
            {
                if (m_plugFillingSpecified != value)
                {
                    m_plugFillingSpecified = value;
                    OnPropertyChanged("PlugFillingSpecified");
                }
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string WorkingLoopCapacityDisplayValue
        {
            get
            {
                return m_workingLoopCapacityDisplayValue;
            }
            private set
            {
                if (m_workingLoopCapacityDisplayValue != value)
                {
                    m_workingLoopCapacityDisplayValue = value;
                    OnPropertyChanged("WorkingLoopCapacityDisplayValue");
                }
            }
        }

        /// <summary>
        /// With overlap on, front 100 and back 100 use the same-front-back format with one value
        /// and the front unit. Front 100 and back 40 use the different-front-back format with both
        /// values and the front unit. With overlap off, WorkingLoop 0 shows the front loop
        /// capillary with its unit, and any other value shows the back loop capillary with the back
        /// unit.
        /// </summary>
        private void UpdateWorkingLoopCapacityDisplayValue()
        {
            if (HighThroughput.OverlappedInjection.OverlapEnabled)
            {
                if (Configuration.LoopCapillary == Configuration.BackLoopCapillary)
                {
                    WorkingLoopCapacityDisplayValue = string.Format(SamplerMethodResources.String_WorkingLoopCapacityDisplayValueSameFrontBackFormatString, Configuration.LoopCapillary, Configuration.LoopCapillary_Unit);
                }
                else
                {
                    WorkingLoopCapacityDisplayValue = string.Format(SamplerMethodResources.String_WorkingLoopCapacityDisplayValueDifferntFrontBackFormatString, Configuration.LoopCapillary, Configuration.BackLoopCapillary, Configuration.LoopCapillary_Unit);
                }
            }
            else
            {
                if (WorkingLoop == 0)
                {
                    WorkingLoopCapacityDisplayValue = string.Format(SamplerMethodResources.String_WorkingLoopCapacityDisplayValueFormatString, Configuration.LoopCapillary, Configuration.LoopCapillary_Unit);
                }
                else
                {
                    WorkingLoopCapacityDisplayValue = string.Format(SamplerMethodResources.String_WorkingLoopCapacityDisplayValueFormatString, Configuration.BackLoopCapillary, Configuration.BackLoopCapillary_Unit);
                }
            }
        }

        private void UpdateWorkingLoopCapacityDisplayValueSpecified()
        {
            // Mirrors IsDualLoop. The text is still computed on single-loop configurations but
            // marked unavailable.
            WorkingLoopCapacityDisplayValueSpecified = IsDualLoop;
        }

        /// <summary>
        /// Remembers if the working loop capacity display value is available for the configuration
        /// </summary>
        public bool WorkingLoopCapacityDisplayValueSpecified
        {
            get { return m_workingLoopCapacityDisplayValueSpecified; }
            private set
            {
                if (m_workingLoopCapacityDisplayValueSpecified != value)
                {
                    m_workingLoopCapacityDisplayValueSpecified = value;
                    OnPropertyChanged("WorkingLoopCapacityDisplayValueSpecified");
                }
            }
        }


        [NoLimitCheck(true), IncludeIntoReport(false)]
        public bool WorkingLoopSelectionEnabled
        {
            get
            {
                return m_workingLoopSelectionEnabled;
            }
            private set
            {
                if (m_workingLoopSelectionEnabled != value)
                {
                    m_workingLoopSelectionEnabled = value;
                    OnPropertyChanged("WorkingLoopSelectionEnabled");
                }
            }
        }

        private void UpdateWorkingLoopSelectionEnabled()
        {
            // Selection is enabled only on dual-loop configurations with overlap off. Example:
            // dual loop with overlap on gives false, and the capacity text then shows both loop
            // capillaries instead of the selected one.
            if (IsDualLoop && !HighThroughput.OverlappedInjection.OverlapEnabled)
            {
                WorkingLoopSelectionEnabled = true;
            }
            else
            {
                WorkingLoopSelectionEnabled = false;
            }
        }

        private void UpdateWorkingLoopSelectionEnabledSpecified()
        {
            // Availability of the selection control depends only on the dual-loop fact, unlike
            // WorkingLoopSelectionEnabled, which also depends on overlap.
            if (IsDualLoop)
            {
                WorkingLoopSelectionEnabledSpecified = true;
            }
            else
            {
                WorkingLoopSelectionEnabledSpecified = false;
            }
        }

        /// <summary>
        /// Remembers if the working loop selection is available for the configuration
        /// </summary>
        public bool WorkingLoopSelectionEnabledSpecified
        {
            get { return m_workingLoopSelectionEnabledSpecified; }
            private set
            {
                if (m_workingLoopSelectionEnabledSpecified != value)
                {
                    m_workingLoopSelectionEnabledSpecified = value;
                    OnPropertyChanged("WorkingLoopSelectionEnabledSpecified");
                }
            }
        }

        /// <summary>
        /// Raised for any change on OverlappedInjection, not only OverlapEnabled. Each target
        /// setter compares before notifying, so unrelated changes raise no PropertyChanged events
        /// here.
        /// </summary>
        void OverlappedInjection_ObjectChanged(object sender, EventArgs e)
        {
            UpdateWorkingLoopSelectionEnabledSpecified();
            UpdateWorkingLoopSelectionEnabled();

            UpdateWorkingLoopCapacityDisplayValueSpecified();
            UpdateWorkingLoopCapacityDisplayValue();
        }

	    #region BO overrides

        /// <summary>
        /// Overrides <see cref="BusinessObject.IgnoreDuringConfigConsistencyCheck"/>
        /// </summary>
        /// <param name="nestedObject">The nested object</param>
        /// <returns>True if this object has to be ignored</returns>
        protected override bool IgnoreDuringConfigConsistencyCheck(MethodPart nestedObject)
        {
            // Sections are matched by reference against the nested instances. Each is skipped when
            // it holds no valid data or the configuration does not call for it. Auxiliary,
            // Injection, HighThroughput and any other object go to the base.
            if (nestedObject == Thermostat)
                return !m_thermostatValid || !ThermostatSpecified;
            if (nestedObject == RinseValve)
                return !m_rinseValveValid || !RinseValveSpecified;
            if (nestedObject == DualLoopRinse)
                return !m_dualLoopRinseValid || !DualLoopRinseSpecified;
            if (nestedObject == ValveSwitching)
                return !m_valveSwitchingValid || !ValveSwitchingSpecified;
            if (nestedObject == PlugMode)
                return !m_plugModeValid || !PlugModeSpecified;
            if (nestedObject == NSBFSettings)
                return !m_nsbfSettingsValid || !NSBFSettingsSpecified;
            if (nestedObject == PlugFilling)
                return !m_plugFillingValid || !PlugFillingSpecified;

            return base.IgnoreDuringConfigConsistencyCheck(nestedObject);
        }

        /// <summary>
        /// Overrides <see cref="BusinessObject.OnIsConsistentWithConfig(IList&lt;BOValidationError&gt;)"/>
        /// </summary>
	    protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
	    {
            // Base findings come first. The explicit checks further down raise status only when it
            // is lower than AdaptValues, so a stronger resolution found earlier is kept.
            ResolutionEnum status = base.OnIsConsistentWithConfig(inconsistencies);

            // check missing
            bool ignoreMinMaxForValid = (Thermostat.NotReadyTemperatureMode == NotReadyTemperatureModeEnum.AsCurrentConfig) || 
                ((Thermostat.ThermostatControl == ThermostatControlEnum.AsCurrentConfig));
            // When either thermostat mode is AsCurrentConfig, the valid argument passed here is
            // false even if m_thermostatValid is true. The resolution for this case is Adapt.
            CheckIfMissing("Thermostat", SamplerMethodResources.Property_Thermostat, ThermostatSpecified, m_thermostatValid && !ignoreMinMaxForValid, inconsistencies, ref status, ResolutionEnum.Adapt);
            // check unnecessary
            bool blockMinMaxAdaption = (Thermostat.NotReadyTemperatureMode == NotReadyTemperatureModeEnum.EnableAnalysisWithinTemperatureRange) ||
                (Thermostat.ThermostatControl == ThermostatControlEnum.ThermostatControlSetValue);
            // Resolution for an unnecessary thermostat: Adapt when a temperature range or a set
            // value is in use, or a mode is AsCurrentConfig; CompleteRemove otherwise. Example:
            // TurnedOff with EnableAnalysisWithAnyTemperature gives CompleteRemove, while
            // ThermostatControlSetValue gives Adapt.
            CheckIfUnnecessary("Thermostat", SamplerMethodResources.Property_Thermostat, ThermostatSpecified, m_thermostatValid, inconsistencies, ref status, blockMinMaxAdaption || ignoreMinMaxForValid  ? ResolutionEnum.Adapt : ResolutionEnum.CompleteRemove);

            // check missing
            CheckIfMissing("RinseValve", SamplerMethodResources.Property_RinseValve, RinseValveSpecified, m_rinseValveValid, inconsistencies, ref status, ResolutionEnum.CompleteRemove);
            // check unnecessary
            blockMinMaxAdaption = RinseValve.InjectorPurgeKitEnabled;
            // An enabled injector purge kit turns the unnecessary-rinse-valve resolution into
            // Adapt; otherwise it is CompleteRemove. From here on, every remaining setting passes
            // CompleteRemove to the missing check and Adapt to the unnecessary check, the reverse
            // of the thermostat's choices.
            CheckIfUnnecessary("RinseValve", SamplerMethodResources.Property_RinseValve, RinseValveSpecified, m_rinseValveValid, inconsistencies, ref status, blockMinMaxAdaption ? ResolutionEnum.Adapt : ResolutionEnum.CompleteRemove);

            // check missing
            CheckIfMissing("DualLoopRinse", SamplerMethodResources.Property_DualLoopRinse, DualLoopRinseSpecified, m_dualLoopRinseValid, inconsistencies, ref status, ResolutionEnum.CompleteRemove);
            // check unnecessary
            CheckIfUnnecessary("DualLoopRinse", SamplerMethodResources.Property_DualLoopRinse, DualLoopRinseSpecified, m_dualLoopRinseValid, inconsistencies, ref status, ResolutionEnum.Adapt);

            // check missing
            CheckIfMissing("ValveSwitching", SamplerMethodResources.Property_ValveSwitching, ValveSwitchingSpecified, m_valveSwitchingValid, inconsistencies, ref status, ResolutionEnum.CompleteRemove);
            // check unnecessary
            CheckIfUnnecessary("ValveSwitching", SamplerMethodResources.Property_ValveSwitching, ValveSwitchingSpecified, m_valveSwitchingValid, inconsistencies, ref status, ResolutionEnum.Adapt);

            // check missing
            CheckIfMissing("PlugMode", SamplerMethodResources.Property_PlugMode, PlugModeSpecified, m_plugModeValid, inconsistencies, ref status, ResolutionEnum.CompleteRemove);
            // check unnecessary
            CheckIfUnnecessary("PlugMode", SamplerMethodResources.Property_PlugMode, PlugModeSpecified, m_plugModeValid, inconsistencies, ref status, ResolutionEnum.Adapt);

            // check missing
            CheckIfMissing("CompleteLoopFillingEnabled", SamplerMethodResources.Property_CompleteLoopFillingEnabled, CompleteLoopFillingEnabledSpecified, m_completeLoopFillingEnabledValid, inconsistencies, ref status, ResolutionEnum.CompleteRemove);
            // check unnecessary
            CheckIfUnnecessary("CompleteLoopFillingEnabled", SamplerMethodResources.Property_CompleteLoopFillingEnabled, CompleteLoopFillingEnabledSpecified, m_completeLoopFillingEnabledValid, inconsistencies, ref status, ResolutionEnum.Adapt);

            // check missing
            CheckIfMissing("WorkingLoop", SamplerMethodResources.Property_WorkingLoop, WorkingLoopSpecified, m_workingLoopValid, inconsistencies, ref status, ResolutionEnum.CompleteRemove);
            // check unnecessary
            CheckIfUnnecessary("WorkingLoop", SamplerMethodResources.Property_WorkingLoop, WorkingLoopSpecified, m_workingLoopValid, inconsistencies, ref status, ResolutionEnum.Adapt);

            // check missing
            CheckIfMissing("EnableNSBF", SamplerMethodResources.Property_EnableNSBF, EnableNSBFSpecified, m_enableNSBFValid, inconsistencies, ref status, ResolutionEnum.CompleteRemove);
            // check unnecessary
            CheckIfUnnecessary("EnableNSBF", SamplerMethodResources.Property_EnableNSBF, EnableNSBFSpecified, m_enableNSBFValid, inconsistencies, ref status, ResolutionEnum.Adapt);

            // check missing
            CheckIfMissing("NSBFSettings", SamplerMethodResources.Property_NSBFSettings, NSBFSettingsSpecified, m_nsbfSettingsValid, inconsistencies, ref status, ResolutionEnum.CompleteRemove);
            // check unnecessary
            CheckIfUnnecessary("NSBFSettings", SamplerMethodResources.Property_NSBFSettings, NSBFSettingsSpecified, m_nsbfSettingsValid, inconsistencies, ref status, ResolutionEnum.Adapt);

            // check missing
            CheckIfMissing("PlugFilling", SamplerMethodResources.Property_PlugFilling, PlugFillingSpecified, m_plugFillingValid, inconsistencies, ref status, ResolutionEnum.CompleteRemove);
            // check unnecessary
            CheckIfUnnecessary("PlugFilling", SamplerMethodResources.Property_PlugFilling, PlugFillingSpecified, m_plugFillingValid, inconsistencies, ref status, ResolutionEnum.Adapt);

            // injection volume validity
            double maxInjVol = SamplerHelper.GetMaxMethodInjectionVolume(this);
            // The limit comes from SamplerHelper.GetMaxMethodInjectionVolume for this method. A
            // volume equal to the limit passes; only a larger one is reported. OnAdaptToConfig
            // clamps with the same comparison.
            if (Injection.InjectionVolume > maxInjVol)
            {
			    inconsistencies.Add(new BOValidationError("InjectionVolume", "Property_Injection_InjectionVolume", null, string.Format(SamplerMethodResources.Validation_PlausibilityError_Max, SamplerMethodResources.Property_Injection_InjectionVolume, maxInjVol, Injection.InjectionVolume_Unit), Injection, this));
			    // Raises status to AdaptValues only if it is currently lower, keeping any stronger
			    // resolution. Each later error uses the same pattern.
			    if (status < ResolutionEnum.AdaptValues)
				    status = ResolutionEnum.AdaptValues;
			}

            //Check of plug filling
            if (PlugFillingSpecified)
            {
			    // A Location source needs a location string the configuration accepts; an Air
			    // source skips this check. OnAdaptToConfig resolves this error by switching the
			    // source to Air.
			    if ((PlugFilling.Source == PlugFillingSourceEnum.Location) && (!SamplerConfig.ValidateLocationsString(Configuration, PlugFilling.UILocation)))
			    {
				    inconsistencies.Add(new BOValidationError("UILocation", "Property_PlugFilling_Location", null, SamplerMethodResources.Validation_PlausibilityError_NoSamplerLocationSpecified, PlugFilling, this));
				    if (status < ResolutionEnum.AdaptValues)
					    status = ResolutionEnum.AdaptValues;
			    }

                // 1. default
                double maxPlugVol = SamplerHelper.GetMaxPlugVolume(this, Configuration.SyringeVolume, Configuration.LoopCapillary, Configuration.SeatCapillary);
                // 2. if HIP exchanged if multipump is present use BackLoopCapillary and BackSeatCapillary from config
                if (Configuration.BackLoopCapillarySpecified && WorkingLoopSpecified &&
                    WorkingLoop == (int)WorkingLoopEnum.Upper)
                {
                    // The back loop and back seat capillaries replace the front ones only when the
                    // configuration specifies a back loop, the working loop is specified (dual
                    // loop) and WorkingLoop equals the Upper value. Example: a single-loop
                    // configuration keeps the front values even if WorkingLoop holds Upper.
                    maxPlugVol = SamplerHelper.GetMaxPlugVolume(this, Configuration.SyringeVolume, Configuration.BackLoopCapillary, Configuration.BackSeatCapillary);
                }

                // Equal volumes pass. The same limit computation is repeated in OnAdaptToConfig,
                // so a change to one must be mirrored in the other.
                if (PlugFilling.Volume > maxPlugVol)
                {
                    inconsistencies.Add(new BOValidationError("Volume", string.Format(SamplerMethodResources.Validation_PlausibilityError_PlugVolumeOutOfRange, maxPlugVol ,PlugFilling.Volume_Unit), PlugFilling, this));
                    if (status < ResolutionEnum.AdaptValues)
                        status = ResolutionEnum.AdaptValues;
                }
            }

            // Runs only when the injection section specifies an overfill. The factor check and the
            // loop-filling check share the working loop choice made below.
            if (Injection.OverfillSpecified)
            {
                // Collects up to two messages into one error on Factor, joined by a line break.
                string overfillError = String.Empty;
                // Starts from the front loop and switches to the back loop under the same three
                // conditions as the plug volume check.
                double workingLoopVolume = Configuration.LoopCapillary;
                // get max overfill factor
                double maxOverfillFactor = SamplerHelper.GetMaxInjectionFactor(this, Configuration.SyringeVolume, Configuration.LoopCapillary, Configuration.SeatCapillary);

                // if HIP exchanged if multipump is present use BackLoopCapillary and BackSeatCapillary from config
                if (Configuration.BackLoopCapillarySpecified && WorkingLoopSpecified && WorkingLoop == (int)WorkingLoopEnum.Upper)
                {
                    // get max overfill factor
                    maxOverfillFactor = SamplerHelper.GetMaxInjectionFactor(this, Configuration.SyringeVolume, Configuration.BackLoopCapillary, Configuration.BackSeatCapillary);
                    workingLoopVolume = Configuration.BackLoopCapillary;
                }

                //Check for too high factor
                if (maxOverfillFactor < Injection.Overfill.Factor)
                {
                    // Example: a maximum factor of 2 with Factor 3 produces this message; a Factor
                    // of exactly 2 passes.
                    overfillError = String.Format(SamplerMethodResources.Validation_PlausibilityError_OverfillFactorOutOfRange, maxOverfillFactor, Injection.Overfill.Factor_Unit);
                }

                //check if complete loop filling is selected by WorkingLoopVolume > syringe volume
                if (workingLoopVolume > Configuration.SyringeVolume && Injection.Overfill.LoopFilling == LoopFillingEnum.CompleteLoop)
                {
                    // Example: working loop volume 100, syringe volume 40 and CompleteLoop
                    // selected add the complete-loop message, after a line break when a factor
                    // message already exists.
                    if (!String.IsNullOrEmpty(overfillError))
                    {
                        overfillError += Environment.NewLine;
                    }
                    
                    overfillError += SamplerMethodResources.Validation_PlausibilityError_CompleteLoopFilling;
                }

                //Add error
                if (!string.IsNullOrEmpty(overfillError))
                {
                    // The combined text is attached to Injection.Overfill.
                    inconsistencies.Add(new BOValidationError("Factor", overfillError, Injection.Overfill, this));
                    if (status < ResolutionEnum.AdaptValues)
                        status = ResolutionEnum.AdaptValues;
                }
            }
               

		    return status;
	    }

	    /// <summary>
		/// Overrides <see cref="BusinessObject.OnAdaptToConfig"/>
		/// </summary>
		protected override void OnAdaptToConfig()
	    {
            // Base adaptation first. Each optional setting then follows one rule: specified but
            // not valid loads the full default and marks it valid; not specified but valid only
            // clears the valid flag and leaves the data in place.
            base.OnAdaptToConfig();

            //Thermostat active and specified and not valid set to full default
            if (ThermostatSpecified && !m_thermostatValid)
            {
                // After copying defaults, thermostat control and not-ready mode are forced to off
                // and to any temperature, overriding whatever the full default holds.
                Thermostat.CopyFrom(FullDefault.Thermostat);
                Thermostat.ThermostatControl = ThermostatControlEnum.TurnedOff;
                Thermostat.NotReadyTemperatureMode = NotReadyTemperatureModeEnum.EnableAnalysisWithAnyTemperature;
                m_thermostatValid = true;
            }
            else if (!ThermostatSpecified && m_thermostatValid)
            {
                m_thermostatValid = false;
            }

            //Set thermostat control to off if AsCurrentConfig
            if (Thermostat.ThermostatControl == ThermostatControlEnum.AsCurrentConfig)
            {
                // Runs whether or not the thermostat is specified or valid, so AsCurrentConfig
                // does not survive adaptation. This also removes the condition under which
                // OnIsConsistentWithConfig treats the thermostat as not valid.
                Thermostat.ThermostatControl = ThermostatControlEnum.TurnedOff;
            }

            //Set not ready temperature mode to any temperature if AsCurrentConfig
            if (Thermostat.NotReadyTemperatureMode == NotReadyTemperatureModeEnum.AsCurrentConfig)
            {
                Thermostat.NotReadyTemperatureMode = NotReadyTemperatureModeEnum.EnableAnalysisWithAnyTemperature;
            }

            //Rinse Valve
            if (RinseValveSpecified && !m_rinseValveValid)
            {
                RinseValve.CopyFrom(FullDefault.RinseValve);
                // The purge kit is switched off after loading defaults, so a later
                // unnecessary-rinse-valve check resolves with CompleteRemove.
                RinseValve.InjectorPurgeKitEnabled = false;
                m_rinseValveValid = true;
            }
            else if (!RinseValveSpecified && m_rinseValveValid)
            {
                m_rinseValveValid = false;
            }

            //DualLoopRinse
            if (DualLoopRinseSpecified && !m_dualLoopRinseValid)
            {
                DualLoopRinse.CopyFrom(FullDefault.DualLoopRinse);
                m_dualLoopRinseValid = true;
            }
            else if (!DualLoopRinseSpecified && m_dualLoopRinseValid)
            {
                m_dualLoopRinseValid = false;
            }

            //ValveSwitch Valve
            if (ValveSwitchingSpecified && !m_valveSwitchingValid)
            {
                ValveSwitching.CopyFrom(FullDefault.ValveSwitching);
                m_valveSwitchingValid = true;
            }
            else if (!ValveSwitchingSpecified && m_valveSwitchingValid)
            {
                m_valveSwitchingValid = false;
            }

            //PlugMode
            if (PlugModeSpecified && !m_plugModeValid)
            {
                PlugMode.CopyFrom(FullDefault.PlugMode);
                m_plugModeValid = true;
            }
            else if (!PlugModeSpecified && m_plugModeValid)
            {
                m_plugModeValid = false;
            }

            //CompleteLoopFillingEnabled
            if (CompleteLoopFillingEnabledSpecified && !m_completeLoopFillingEnabledValid)
            {
                CompleteLoopFillingEnabled = FullDefault.CompleteLoopFillingEnabled;
                m_completeLoopFillingEnabledValid = true;
            }
            else if (!CompleteLoopFillingEnabledSpecified && m_completeLoopFillingEnabledValid)
            {
                m_completeLoopFillingEnabledValid = false;
            }

            //WorkingLoop
            if (WorkingLoopSpecified && !m_workingLoopValid)
            {
                // Uses the property setter so the capacity text follows. This step runs before the
                // overfill and plug volume steps, which read WorkingLoop to choose front or back
                // capillaries.
                WorkingLoop = FullDefault.WorkingLoop;
                m_workingLoopValid = true;
            }
            else if (!WorkingLoopSpecified && m_workingLoopValid)
            {
                m_workingLoopValid = false;
            }
            
            //EnableNSBF
            if (EnableNSBFSpecified && !m_enableNSBFValid)
            {
                // EnableNSBF starts false instead of taking the full default. Its setter
                // re-derives NSBFSettingsSpecified, which the NSBF settings step below reads, so
                // this step must stay before it.
                EnableNSBF = false;
                m_enableNSBFValid = true;
            }
            else if (!EnableNSBFSpecified && m_enableNSBFValid)
            {
                m_enableNSBFValid = false;
            }

            //NSBFSettings
            if (NSBFSettingsSpecified && !m_nsbfSettingsValid)
            {
                // Reached only when EnableNSBF is already true, since the step above can only set
                // it to false.
                NSBFSettings.CopyFrom(FullDefault.NSBFSettings);
                m_nsbfSettingsValid = true;
            }
            else if (!NSBFSettingsSpecified && m_nsbfSettingsValid)
            {
                m_nsbfSettingsValid = false;
            }

            //PlugFilling
            if (PlugFillingSpecified && !m_plugFillingValid)
            {
                PlugFilling.CopyFrom(FullDefault.PlugFilling);
                m_plugFillingValid = true;
            }
            else if (!PlugFillingSpecified && m_plugFillingValid)
            {
                m_plugFillingValid = false;
            }

            //Overfill Volume
            if (!ContainsInfrastructureData && Injection.OverfillSpecified)
            {
                // Skipped for infrastructure data. Picks the front loop capillary, or the back one
                // under the same conditions as the consistency check, then repairs the overfill:
                // CompleteLoop becomes PartialLoop when the loop exceeds the syringe volume, and a
                // factor above the maximum is clamped. Example: maximum 2 with factor 3 sets 2.
                double workingLoopVolume = Configuration.LoopCapillary;

                // get max overfill factor
                double maxOverfillFactor = SamplerHelper.GetMaxInjectionFactor(this, Configuration.SyringeVolume, Configuration.LoopCapillary, Configuration.SeatCapillary);

                // if HIP exchanged if multipump is present use BackLoopCapillary and BackSeatCapillary from config
                if (Configuration.BackLoopCapillarySpecified && WorkingLoopSpecified && WorkingLoop == (int) WorkingLoopEnum.Upper)
                {
                    // get max overfill factor
                    maxOverfillFactor = SamplerHelper.GetMaxInjectionFactor(this, Configuration.SyringeVolume, Configuration.BackLoopCapillary, Configuration.BackSeatCapillary);
                    workingLoopVolume = Configuration.BackLoopCapillary;
                }

                //check if complete loop filling is selected by WorkingLoopVolume > syringe volume
                if (workingLoopVolume > Configuration.SyringeVolume && Injection.Overfill.LoopFilling == LoopFillingEnum.CompleteLoop)
                {
                    Injection.Overfill.LoopFilling = LoopFillingEnum.PartialLoop;
                }
                
                //Check for too high factor
                if (maxOverfillFactor < Injection.Overfill.Factor)
                {
                    Injection.Overfill.Factor = maxOverfillFactor;
                }
            }

            //Method injection volume cannot be larger tan max injection volume
            if (!ContainsInfrastructureData)
            {
                // Clamps to the same limit OnIsConsistentWithConfig checks. Example: with a limit
                // of 100, a stored 120 becomes 100, while 100 or less is left as it is.
                double maxInjVol = SamplerHelper.GetMaxMethodInjectionVolume(this);
                if (Injection.InjectionVolume > maxInjVol)
                {
                    Injection.InjectionVolume = maxInjVol;
                }
            }

            //Plug Filling
            if (!ContainsInfrastructureData && PlugFillingSpecified)
            {
                //Set source to air if the location is invalid
                if ((PlugFilling.Source == PlugFillingSourceEnum.Location) && !SamplerConfig.ValidateLocationsString(Configuration, PlugFilling.UILocation))
                {
                    // An unaccepted location switches the source to Air; the UILocation string
                    // itself is left unchanged.
                    PlugFilling.Source = PlugFillingSourceEnum.Air;
                }

                // 1. default
                double maxPlugVol = SamplerHelper.GetMaxPlugVolume(this, Configuration.SyringeVolume, Configuration.LoopCapillary, Configuration.SeatCapillary);
                // 2. if HIP exchanged if multipump is present use BackLoopCapillary and BackSeatCapillary from config
                if (Configuration.BackLoopCapillarySpecified && WorkingLoopSpecified &&
                    WorkingLoop == (int)WorkingLoopEnum.Upper)
                {
                    maxPlugVol = SamplerHelper.GetMaxPlugVolume(this, Configuration.SyringeVolume, Configuration.BackLoopCapillary, Configuration.BackSeatCapillary);
                }

                // Clamps to the computed maximum, matching the plug volume check in
                // OnIsConsistentWithConfig.
                if (PlugFilling.Volume > maxPlugVol)
                {
                    PlugFilling.Volume = maxPlugVol;
                }
            }
	    }

        /// <summary>
        /// Method for the serializer to create a serializer object
        /// </summary>
        protected override object CreateSerializerObject()
        {
            // Supplies the serializer counterpart that OnCopyToSerializer fills and
            // OnCopyFromSerializer reads.
            return new Serializer.SamplerMethod();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The source must be a SamplerMethod, or the casts throw InvalidCastException. Valid
            // flags are copied with their data, while the ...Specified flags are not; those stay
            // derived from this object's own configuration.
            base.OnCopyFrom(src);

            Auxiliary.CopyFrom(((SamplerMethod)src).Auxiliary);
            Injection.CopyFrom(((SamplerMethod)src).Injection);
            HighThroughput.CopyFrom(((SamplerMethod)src).HighThroughput);
            Thermostat.CopyFrom(((SamplerMethod)src).Thermostat);
            m_thermostatValid = ((SamplerMethod)src).m_thermostatValid;
            RinseValve.CopyFrom(((SamplerMethod)src).RinseValve);
            m_rinseValveValid = ((SamplerMethod)src).m_rinseValveValid;
            DualLoopRinse.CopyFrom(((SamplerMethod)src).DualLoopRinse);
            m_dualLoopRinseValid = ((SamplerMethod)src).m_dualLoopRinseValid;
            ValveSwitching.CopyFrom(((SamplerMethod)src).ValveSwitching);
            m_valveSwitchingValid = ((SamplerMethod)src).m_valveSwitchingValid;
            // Scalars go through their setters, so change notifications fire and the cascades run:
            // WorkingLoop updates the capacity text, and EnableNSBF re-derives
            // NSBFSettingsSpecified.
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
            PlugFilling.CopyFrom(((SamplerMethod)src).PlugFilling);
            m_plugFillingValid = ((SamplerMethod)src).m_plugFillingValid;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // The three sections without an optional flag are always loaded; the others depend on
            // the presence flags set next.
            BusinessObject.FromSerObject(Auxiliary, ((Serializer.SamplerMethod)serObj).Auxiliary);
            BusinessObject.FromSerObject(Injection, ((Serializer.SamplerMethod)serObj).Injection);
            BusinessObject.FromSerObject(HighThroughput, ((Serializer.SamplerMethod)serObj).HighThroughput);
            // Presence in the serialized data becomes the valid flag: a null section or a false
            // Specified flag means the saved method carried no such setting. These flags must be
            // set before the loading branches below, which read them.
            m_thermostatValid = ((Serializer.SamplerMethod)serObj).Thermostat != null;
            
            m_rinseValveValid = ((Serializer.SamplerMethod)serObj).RinseValve != null;
            m_dualLoopRinseValid = ((Serializer.SamplerMethod)serObj).DualLoopRinse != null;
            m_valveSwitchingValid = ((Serializer.SamplerMethod)serObj).ValveSwitching != null;
            m_completeLoopFillingEnabledValid = ((Serializer.SamplerMethod)serObj).CompleteLoopFillingEnabledSpecified;
            m_plugModeValid = ((Serializer.SamplerMethod)serObj).PlugMode != null;
            m_workingLoopValid = ((Serializer.SamplerMethod)serObj).WorkingLoopSpecified;
            m_nsbfSettingsValid = ((Serializer.SamplerMethod)serObj).NSBFSettings != null;
            m_enableNSBFValid = ((Serializer.SamplerMethod)serObj).EnableNSBFSpecified;
            m_plugFillingValid = ((Serializer.SamplerMethod)serObj).PlugFilling != null;

            // For infrastructure data, only the settings the current configuration calls for are
            // loaded, straight from the serialized objects with no full default involved.
            if (ContainsInfrastructureData)
            {
                //If infra don't use specified or default
                if (ThermostatSpecified)
                {
                    BusinessObject.FromSerObject(Thermostat, ((Serializer.SamplerMethod)serObj).Thermostat);
                }

                if (RinseValveSpecified)
                {
                    BusinessObject.FromSerObject(RinseValve, ((Serializer.SamplerMethod) serObj).RinseValve);
                }

                if (DualLoopRinseSpecified)
                {
                    BusinessObject.FromSerObject(DualLoopRinse, ((Serializer.SamplerMethod) serObj).DualLoopRinse);
                }

                if (ValveSwitchingSpecified)
                {
                    BusinessObject.FromSerObject(ValveSwitching, ((Serializer.SamplerMethod) serObj).ValveSwitching);
                }

                if (PlugModeSpecified)
                {
                    BusinessObject.FromSerObject(PlugMode, ((Serializer.SamplerMethod)serObj).PlugMode);
                }

                // WorkingLoop is read without a default here, and only when the configuration has
                // two loops.
                if (WorkingLoopSpecified)
                {
                    WorkingLoop = BusinessObject.FromSerInt(((Serializer.SamplerMethod)serObj).WorkingLoop, ((Serializer.SamplerMethod)serObj).WorkingLoopSpecified);
                }

                if (CompleteLoopFillingEnabledSpecified)
                {
                    CompleteLoopFillingEnabled = BusinessObject.FromSerBool(((Serializer.SamplerMethod) serObj).CompleteLoopFillingEnabled, ((Serializer.SamplerMethod) serObj).CompleteLoopFillingEnabledSpecified);
                }

                // EnableNSBF is loaded before NSBFSettings because its setter re-derives
                // NSBFSettingsSpecified, which the next check reads.
                if (EnableNSBFSpecified)
                {
                    EnableNSBF = BusinessObject.FromSerBool(((Serializer.SamplerMethod) serObj).EnableNSBF, ((Serializer.SamplerMethod) serObj).EnableNSBFSpecified);
                }

                if (NSBFSettingsSpecified)
                {
                    BusinessObject.FromSerObject(NSBFSettings, ((Serializer.SamplerMethod)serObj).NSBFSettings);
                }

                if (PlugFillingSpecified)
                {
                    BusinessObject.FromSerObject(PlugFilling, ((Serializer.SamplerMethod)serObj).PlugFilling);
                }
            }
            else
            {
                // For other data, every optional setting is loaded regardless of configuration,
                // through the overloads that also take the full default counterpart and the
                // presence flag.
                BusinessObject.FromSerObject(Thermostat, ((Serializer.SamplerMethod) serObj).Thermostat,
                    FullDefault.Thermostat, m_thermostatValid);

                BusinessObject.FromSerObject(RinseValve, ((Serializer.SamplerMethod)serObj).RinseValve, 
                    FullDefault.RinseValve, m_rinseValveValid);

                BusinessObject.FromSerObject(DualLoopRinse, ((Serializer.SamplerMethod)serObj).DualLoopRinse, 
                    FullDefault.DualLoopRinse, m_dualLoopRinseValid);

                BusinessObject.FromSerObject(ValveSwitching, ((Serializer.SamplerMethod)serObj).ValveSwitching,
                    FullDefault.ValveSwitching, m_valveSwitchingValid);

                BusinessObject.FromSerObject(PlugMode, ((Serializer.SamplerMethod)serObj).PlugMode, 
                    FullDefault.PlugMode, m_plugModeValid);

                WorkingLoop = BusinessObject.FromSerInt(((Serializer.SamplerMethod)serObj).WorkingLoop,
                    ((Serializer.SamplerMethod)serObj).WorkingLoopSpecified, FullDefault.WorkingLoop, m_workingLoopValid);

                CompleteLoopFillingEnabled = BusinessObject.FromSerBool(((Serializer.SamplerMethod)serObj).CompleteLoopFillingEnabled, ((Serializer.SamplerMethod)serObj).CompleteLoopFillingEnabledSpecified, FullDefault.CompleteLoopFillingEnabled, m_completeLoopFillingEnabledValid);
                
                EnableNSBF = BusinessObject.FromSerBool(((Serializer.SamplerMethod)serObj).EnableNSBF,
                    ((Serializer.SamplerMethod)serObj).EnableNSBFSpecified, FullDefault.EnableNSBF, m_enableNSBFValid);

                BusinessObject.FromSerObject(NSBFSettings, ((Serializer.SamplerMethod)serObj).NSBFSettings, FullDefault.NSBFSettings, m_nsbfSettingsValid);

                BusinessObject.FromSerObject(PlugFilling, ((Serializer.SamplerMethod)serObj).PlugFilling, 
                    FullDefault.PlugFilling, m_plugFillingValid);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            // Sections without an optional flag are written unconditionally. Each optional section
            // passes its ...Specified flag to ToSerObject, and scalars are written with their
            // Specified flags, which OnCopyFromSerializer turns back into valid flags. Example: on
            // a single-loop configuration WorkingLoopSpecified is written false, so reloading
            // marks the working loop as not valid.
            base.OnCopyToSerializer(serObj);
			((Serializer.SamplerMethod)serObj).Auxiliary = ToSerObject<Serializer.AuxiliaryType>(Auxiliary);
            ((Serializer.SamplerMethod)serObj).Injection = ToSerObject<Serializer.InjectionType>(Injection);
            ((Serializer.SamplerMethod)serObj).HighThroughput = ToSerObject<Serializer.HighThroughputType>(HighThroughput);
            ((Serializer.SamplerMethod)serObj).Thermostat = ToSerObject<Serializer.ThermostatControlType>(Thermostat, ThermostatSpecified);
            ((Serializer.SamplerMethod)serObj).RinseValve = ToSerObject<Serializer.RinseValveType>(RinseValve, RinseValveSpecified);
            ((Serializer.SamplerMethod)serObj).DualLoopRinse = ToSerObject<Serializer.DualLoopRinseType>(DualLoopRinse, DualLoopRinseSpecified);
            ((Serializer.SamplerMethod)serObj).ValveSwitching = ToSerObject<Serializer.ValveSwitchType>(ValveSwitching, ValveSwitchingSpecified);
            ((Serializer.SamplerMethod)serObj).CompleteLoopFillingEnabledSpecified = CompleteLoopFillingEnabledSpecified;
            ((Serializer.SamplerMethod)serObj).CompleteLoopFillingEnabled = CompleteLoopFillingEnabled;
            ((Serializer.SamplerMethod)serObj).PlugMode = ToSerObject<Serializer.PlugModeType>(PlugMode, PlugModeSpecified);
            ((Serializer.SamplerMethod)serObj).WorkingLoop = WorkingLoop;
            ((Serializer.SamplerMethod)serObj).WorkingLoopSpecified = WorkingLoopSpecified;
            ((Serializer.SamplerMethod) serObj).EnableNSBF = EnableNSBF;
            ((Serializer.SamplerMethod) serObj).EnableNSBFSpecified = EnableNSBFSpecified;
            ((Serializer.SamplerMethod) serObj).NSBFSettings = ToSerObject<Serializer.NSBFSettingsType>(NSBFSettings, NSBFSettingsSpecified);
            ((Serializer.SamplerMethod) serObj).PlugFilling = ToSerObject<Serializer.PlugFillingType>(PlugFilling, PlugFillingSpecified);
        }
        #endregion

        #region Typified members
        /// <summary>
        /// Get the <see cref="SamplerConfig"/> instance for this method
        /// </summary>        
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public new SamplerConfig Configuration { get { return (SamplerConfig) base.Configuration; } }

        /// <summary>
        /// Returns the lower bound of the method
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public new SamplerMethod LowerLimit { get { return (SamplerMethod)base.LowerLimit; } }

        /// <summary>
        /// Returns the upper bound of the method
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public new SamplerMethod UpperLimit { get { return (SamplerMethod)base.UpperLimit; } }

        /// <summary>
        /// Returns the full default of the method
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public new SamplerMethod FullDefault { get { return (SamplerMethod)base.FullDefault; } }

        /// <summary>
        /// Returns the default of the method
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public new SamplerMethod Default { get { return (SamplerMethod)base.Default; } }
        #endregion

        /// <summary>
        /// Internal implementation of method configuration 
        /// </summary>
        private class MyMethodConfiguration : MethodConfigurationBase
        {
            /// <summary>
            /// Passes both arguments to the base. Its CreateMethod overloads decide which
            /// SamplerMethod constructor runs.
            /// </summary>
            public MyMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
                : base(boAccess, config)
            {
            }

            /// <summary>
            /// Builds a single data instance through the constructor that creates fresh sections
            /// from the data type.
            /// </summary>
            protected override MethodBaseType CreateMethod(MethodPart.DataType type)
			{
                return new SamplerMethod(this, type);
			}

            protected override MethodBaseType CreateMethod(MethodBaseType lower, MethodBaseType upper, MethodBaseType fullDefault, MethodBaseType defaultData)
			{
                // All four arguments must be SamplerMethod instances, or the casts throw
                // InvalidCastException. The constructor then reads each one's nested sections.
                return new SamplerMethod(this, (SamplerMethod) lower, (SamplerMethod)upper, (SamplerMethod)fullDefault, (SamplerMethod)defaultData);
            }
        }
	}
}
