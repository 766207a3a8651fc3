/*
 * Holds the device-specific settings of an LC method and keeps three optional parts (analog
 * output, output data delay and prepare mode) in step with the device capabilities of the current
 * configuration. Instances come from the nested method configuration factory, either from a data
 * type alone or from four reference methods (lower limit, upper limit, full default, default).
 * Each constructor registers five nested objects and then runs Init to sync the capability and
 * Specified flags. For each optional part, a Supported flag read from the configuration drives a
 * Specified flag, while a separate valid flag records whether data is really present. The
 * consistency check reports where Specified and valid disagree, adaptation fills in or drops data
 * to match, and copying to or from other instances and serializer objects carries the valid flags
 * along.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Vwd.BusinessObjects.Resources;
using serObj = Agilent.LCDrivers.Vwd.Serializer;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Sealed method business object whose scalar settings live in backing fields and whose
    /// structured settings live in five nested objects. Each nested object is created once per
    /// constructor and is held in a readonly field, so callers change its contents through CopyFrom
    /// and never replace the instance.
    /// </summary>
    public sealed class VwdMethod : LCMethodBaseType, // to serialize VWD specific settings in driver
                                    IVwdMethod
    {
        // backing variables
        private double m_delay;
        /// <summary>
        /// Readonly nested parts, built in the constructors with this method as parent and
        /// registered through RegisterNestedObject right after creation.
        /// </summary>
        private readonly AnalogOutputType m_analogOutput;
        private readonly VwdMethodSignals m_signals;
        private int m_peakwidth;
        private bool m_isOutputDataDelayOn;
        private int m_analogOutputSourceChannel;
        private int m_polarity;
        private bool m_uvLampRequired;
        private readonly PrepareModeType m_prepareMode;
        private readonly PrepareAutomationType m_prepareAutomation;
        private readonly ScanVariablesType m_scanVariables;

        /// <summary>
        /// Valid flags tell whether data for an optional part is actually present. They differ from
        /// the Specified flags, which only say the configuration supports the part. They are set by
        /// deserialization, copying and OnAdaptToConfig, and the consistency check compares them
        /// with the Specified flags.
        /// </summary>
        private bool m_analogOutputValid;
        private bool m_isOutputDataDelayOnValid;
        private bool m_prepareModeValid;

        /// <summary>
        /// Plain flags with no capability gating; they are copied and serialized like the other
        /// scalar settings.
        /// </summary>
        private bool m_acquireRawSignal;
        private bool m_acquireRawReference;

        #region helper methods for GUI binding
        /// <summary>
        /// Builds one list entry per peakwidth entry the configured device reports, pairing the
        /// display string from the resource mapper with the entry's PeakwidthId as the bound value.
        /// The list is empty when the capability lists no entries, and its order follows the
        /// capability's own order.
        /// </summary>
        public static List<DataBindingHelper.EnumerationValue> GetPeakwidthValueStringList(VwdConfig configuration)
        {
            List<DataBindingHelper.EnumerationValue> valueStringList = new List<DataBindingHelper.EnumerationValue>();
            foreach (DetectorPeakwidthEntry e in configuration.DeviceCapability.SupportedVwdCapabilities.PeakwidthEntries)
            {
                string s = VwdMethodResourceMapper.GetPeakwidthString(configuration, e.PeakwidthId);
                valueStringList.Add(new DataBindingHelper.EnumerationValue(s, e.PeakwidthId));
            }
            return valueStringList;
        }

        /// <summary>
        /// Fixed two-entry list: value 0 is shown as positive and value 1 as negative, matching the
        /// int range a bound control would store.
        /// </summary>
        public static List<DataBindingHelper.EnumerationValue> GetPolarityValueStringList()
        {
            List<DataBindingHelper.EnumerationValue> valueStringList = new List<DataBindingHelper.EnumerationValue>();
            valueStringList.Add(new DataBindingHelper.EnumerationValue(VwdMethodResources.String_PolarityPositive, 0));
            valueStringList.Add(new DataBindingHelper.EnumerationValue(VwdMethodResources.String_PolarityNegative, 1));
            return valueStringList;
        }

        /// <summary>
        /// Reads the attenuation range from the limits of a throwaway method created through the
        /// configuration's service, so the range always follows the service's own limit objects.
        /// The service must implement IMethodBOService, or the cast throws. For example, with lower
        /// limit 0 and upper limit 3 the loop adds four entries, 0, 1, 2 and 3. If the lower limit
        /// exceeds the upper, the list is empty.
        /// </summary>
        public static List<DataBindingHelper.EnumerationValue> GetAttenuationValueStringList(IVwdConfiguration config)
        {
            IMethod temp = ((IMethodBOService)config.Service).Create(config).Method;
            int minVal = ((IVwdMethod)temp.LowerLimit).AnalogOutput.AnalogAtt;
            int maxVal = ((IVwdMethod)temp.UpperLimit).AnalogOutput.AnalogAtt;
            List<DataBindingHelper.EnumerationValue> ret = new List<DataBindingHelper.EnumerationValue>();
            for (int i = minVal; i <= maxVal; i++)
            {
                ret.Add(new DataBindingHelper.EnumerationValue(VwdMethodResourceMapper.GetAnalogAttenuationString(i), i));
            }
            return ret;
        }

        /// <summary>
        /// Balance and signal changes are always offered. Scan changes are added only when the
        /// application customization enables scanning, and external contacts changes only when the
        /// configuration reports that board as installed. The result therefore holds between two
        /// and four mappings, in that order.
        /// </summary>
        public static List<TimetableFunctionMapping> GetFunctionMappings(VwdConfig configuration)
        {
            List<TimetableFunctionMapping> functionMappings = new List<TimetableFunctionMapping>();
            functionMappings.Add(new TimetableFunctionMapping(typeof(ChangeBalance), VwdMethodResources.TT_ChangeBalance));
            functionMappings.Add(new TimetableFunctionMapping(typeof(ChangeSignal), VwdMethodResources.TT_ChangeSignal));
            if (ApplicationCustomization.ApplicationCustomization.Settings.VWDScanEnabled)
            {
                functionMappings.Add(new TimetableFunctionMapping(typeof(ChangeScan), VwdMethodResources.TT_ChangeScan));
            }
            if (configuration.IsExternalContactsBoardInstalled)
            {
                functionMappings.Add(new TimetableFunctionMapping(typeof(ChangeExternalContacts),
                                                                  VwdMethodResources.TT_ChangeExternalContacts));
            }
            return functionMappings;
        }

        /// <summary>
        /// Five fixed scan types, bound as the ints 0 through 4 in the order listed.
        /// </summary>
        public static List<DataBindingHelper.EnumerationValue> GetScanTypeValueStringList()
        {
            List<DataBindingHelper.EnumerationValue> valueStringList = new List<DataBindingHelper.EnumerationValue>();
            valueStringList.Add(new DataBindingHelper.EnumerationValue(VwdMethodResources.String_ScanTypeNormalspectrum, 0));
            valueStringList.Add(new DataBindingHelper.EnumerationValue(VwdMethodResources.String_ScanTypeBlankspectrum, 1));
            valueStringList.Add(new DataBindingHelper.EnumerationValue(VwdMethodResources.String_ScanTypeHolmiumspectrum, 2));
            valueStringList.Add(new DataBindingHelper.EnumerationValue(VwdMethodResources.String_ScanTypeLampcharacteristicwithsamplediode, 3));
            valueStringList.Add(new DataBindingHelper.EnumerationValue(VwdMethodResources.String_ScanTypeLampcharacteristicwithreferencediode, 4));
            return valueStringList;
        }
        #endregion

        #region constructors and methods to init instances
        /// <summary>
        /// Entry point for building method instances; the returned configuration object creates
        /// every VwdMethod through the two overrides below.
        /// </summary>
        internal static IMethodConfiguration CreateMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
        {
            return new MyMethodConfiguration(boAccess, config);
        }

        private class MyMethodConfiguration : MethodConfigurationBase
        {
            public MyMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
                : base(boAccess, config)
            {
            }

            /// <summary>
            /// Creates a method for a single data type, such as a limit or a default set, without
            /// reference methods.
            /// </summary>
            protected override MethodBaseType CreateMethod(MethodPart.DataType type)
            {
                return new VwdMethod(this, type);
            }

            /// <summary>
            /// Creates a working method tied to its four reference methods. The casts throw if any
            /// of them is not a VwdMethod.
            /// </summary>
            protected override MethodBaseType CreateMethod(MethodBaseType lower,
                                                           MethodBaseType upper,
                                                           MethodBaseType fullDefault,
                                                           MethodBaseType defaultData)
            {
                return new VwdMethod(this, (VwdMethod)lower, (VwdMethod)upper, (VwdMethod)fullDefault, (VwdMethod)defaultData);
            }
        }

        /// <summary>
        /// Runs last in both constructors, after the nested objects exist. The Supported setters
        /// only call the Update...Specified methods when their value changes, and the fields start
        /// out false. If a capability is also false, its setter does nothing, so the explicit calls
        /// here make sure every Specified flag matches its capability.
        /// </summary>
        private void Init()
        {
            UpdateConfigBackingFields();

            // updating the specified flags based on the config support flags must be done after initializing 
            // the backing fields, because the specified flags override the support flags
            UpdateAnalogOutputSpecified();
            UpdateIsOutputDataDelayOnSpecified();
            UpdatePrepareModeSpecified();
        }

        /// <summary>
        /// Builds a method for one data type, creating fresh nested objects of the same type.
        /// </summary>
        internal VwdMethod(IMethodConfiguration configuration, MethodPart.DataType type) :
            base(configuration, type)
        {
            // create the nested LCMethod object
            m_analogOutput = new AnalogOutputType(this, type);
            m_signals = new VwdMethodSignals(this, type);
            m_prepareMode = new PrepareModeType(this, type);
            m_prepareAutomation = new PrepareAutomationType(this, type);
            m_scanVariables = new ScanVariablesType(this, type);

            RegisterNestedObject(m_analogOutput);
            RegisterNestedObject(m_signals);
            RegisterNestedObject(m_prepareMode);
            RegisterNestedObject(m_prepareAutomation);
            RegisterNestedObject(m_scanVariables);
            
            Init();
        }

        /// <summary>
        /// Builds a method whose nested objects are each linked to the matching nested object of
        /// the lower, upper, full default and default methods. All four arguments must be non-null,
        /// because their nested parts are read directly.
        /// </summary>
        internal VwdMethod(IMethodConfiguration configuration,
                                  VwdMethod lower,
                                  VwdMethod upper,
                                  VwdMethod fullDefault,
                                  VwdMethod defaultData)
            : base(configuration, lower, upper, fullDefault, defaultData)
        {
            // create the nested LCMethod object
            m_analogOutput = new AnalogOutputType(this, lower.AnalogOutput, upper.AnalogOutput, fullDefault.AnalogOutput, defaultData.AnalogOutput);
            m_signals = new VwdMethodSignals(this, lower.Signals, upper.Signals, fullDefault.Signals, defaultData.Signals);
            m_prepareMode = new PrepareModeType(this, lower.PrepareMode, upper.PrepareMode, fullDefault.PrepareMode, defaultData.PrepareMode);
            m_prepareAutomation = new PrepareAutomationType(this, lower.PrepareAutomation, upper.PrepareAutomation, fullDefault.PrepareAutomation, defaultData.PrepareAutomation);
            m_scanVariables = new ScanVariablesType(this, lower.ScanVariables, upper.ScanVariables, fullDefault.ScanVariables, defaultData.ScanVariables);

            RegisterNestedObject(m_analogOutput);
            RegisterNestedObject(m_signals);
            RegisterNestedObject(m_prepareMode);
            RegisterNestedObject(m_prepareAutomation);
            RegisterNestedObject(m_scanVariables);
            
            Init();
        }

        /// <summary>
        /// Timetable factories used by the base class; the second one requires all reference
        /// timetables to be VwdTimetable, or the casts throw.
        /// </summary>
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodPart.DataType type)
        {
            return new VwdTimetable((VwdMethod) root, type);
        }

        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root,
                                                                   MethodBaseTypeTimetable lower,
                                                                   MethodBaseTypeTimetable upper,
                                                                   MethodBaseTypeTimetable fullDefault,
                                                                   MethodBaseTypeTimetable defaultData)
        {
            return new VwdTimetable((VwdMethod) root, (VwdTimetable) lower, (VwdTimetable) upper, (VwdTimetable) fullDefault, (VwdTimetable) defaultData);
        }
        #endregion

        #region config specific functions and properties
        /// <summary>
        /// Pulls the three capability flags from the current configuration. Through the property
        /// setters, each flag that changes also updates the matching Specified flag and raises its
        /// change notification.
        /// </summary>
        void UpdateConfigBackingFields()
        {
            IsAnalogOutputSupported = Configuration.DeviceCapability.SupportedVwdCapabilities.IsAnalogOutputSupported;
            IsOutputDataDelaySupported = Configuration.DeviceCapability.SupportedVwdCapabilities.IsOutputDataDelaySupported;
            IsPrepareModeSupported = Configuration.DeviceCapability.SupportedVwdCapabilities.IsPrepareModeSupported;
        }

        /// <summary>
        /// Base handling runs first, then the capability flags are re-read so the Specified flags
        /// follow the new configuration. The valid flags are not touched here; mismatches are left
        /// for the consistency check and OnAdaptToConfig.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            UpdateConfigBackingFields();
        }

        /// <summary>
        /// Capability flags are private and have no notification of their own. A change is
        /// propagated only through the Specified property, so for example switching from supported
        /// to unsupported raises AnalogOutputSpecified changing to false.
        /// </summary>
        bool IsAnalogOutputSupported
        {
            get { return m_isAnalogOutputSupported; }
            set
            {
                if (m_isAnalogOutputSupported != value) // fire change notifications only if the value really changed
                {
                    m_isAnalogOutputSupported = value;
                    UpdateAnalogOutputSpecified();
                }
            }
        }

        bool IsPrepareModeSupported
        {
            get { return m_isPrepareModeSupported; }
            set
            {
                if (m_isPrepareModeSupported != value) // fire change notifications only if the value really changed
                {
                    m_isPrepareModeSupported = value;
                    UpdatePrepareModeSpecified();
                }
            }
        }

        bool IsOutputDataDelaySupported
        {
            get { return m_isOutputDataDelaySupported; }
            set
            {
                if (m_isOutputDataDelaySupported != value) // fire change notifications only if the value really changed
                {
                    m_isOutputDataDelaySupported = value;
                    UpdateIsOutputDataDelayOnSpecified();
                }
            }
        }
        #endregion

        #region access to nested businessobjects
        /// <summary>
        /// This setter and the other scalar setters raise OnPropertyChanged only when the new value
        /// differs. For Delay the comparison is exact double equality, so any tiny difference still
        /// raises a notification.
        /// </summary>
        public double Delay
        {
            get { return m_delay; }
            set
            {
                if (m_delay != value)
                {
                    m_delay = value;
                    OnPropertyChanged("Delay");
                }
            }
        }

        /// <summary>
        /// The nested object stays the same for the method's lifetime; the explicit interface
        /// version below returns this same instance.
        /// </summary>
        public AnalogOutputType AnalogOutput
        {
            get { return m_analogOutput; }
        }

        IAnalogOutput IVwdMethod.AnalogOutput
        {
            get { return AnalogOutput; }
        }

        /// <summary>
        /// Backing fields for the Delay_Unit, Delay_FormatString and Delay_InputMask properties
        /// further down.
        /// </summary>
        string m_delayUnit;
        string m_delayFormatString;
        string m_delayInputMask;

        /// <summary>
        /// Specified simply mirrors the capability, so it can only change through the Supported
        /// setter or through Init.
        /// </summary>
        void UpdateAnalogOutputSpecified()
        {
            AnalogOutputSpecified = IsAnalogOutputSupported;
        }

        bool m_isAnalogOutputSupported;
        bool m_analogOutputSpecified;
        /// <summary>
        /// Readable by anyone but set only inside this class, so binding and serialization see the
        /// configuration-driven value. A notification is raised only on a real change.
        /// </summary>
        public bool AnalogOutputSpecified
        {
            get { return m_analogOutputSpecified; }
            private set
            {
                if (m_analogOutputSpecified != value) // fire change notifications only if the value really changed
                {
                    m_analogOutputSpecified = value;
                    OnPropertyChanged("AnalogOutputSpecified");
                }
            }
        }

        public VwdMethodSignals Signals
        {
            get { return m_signals; }
            
        }

        IVwdMethodSignals IVwdMethod.Signals
        {
            get { return Signals; }
        }

        /// <summary>
        /// Holds a PeakwidthId as offered by GetPeakwidthValueStringList; the setter does not check
        /// it against the capability list.
        /// </summary>
        public int Peakwidth
        {
            get { return m_peakwidth; }
            set
            {
                if (m_peakwidth != value)
                {
                    m_peakwidth = value;
                    OnPropertyChanged("Peakwidth");
                }
            }
        }

        bool m_isOutputDataDelaySupported;

        /// <summary>
        /// The value itself is always stored. Whether it counts is decided by
        /// IsOutputDataDelayOnSpecified and m_isOutputDataDelayOnValid.
        /// </summary>
        public bool IsOutputDataDelayOn
        {
            get { return m_isOutputDataDelayOn; }
            set
            {
                if (m_isOutputDataDelayOn != value)
                {
                    m_isOutputDataDelayOn = value;
                    OnPropertyChanged("IsOutputDataDelayOn");
                }
            }
        }

        /// <summary>
        /// Same mirroring as for analog output: the Specified flag equals the output data delay
        /// capability.
        /// </summary>
        void UpdateIsOutputDataDelayOnSpecified()
        {
            IsOutputDataDelayOnSpecified = IsOutputDataDelaySupported;
        }

        bool m_isOutputDataDelayOnSpecified;
        public bool IsOutputDataDelayOnSpecified
        {
            get { return m_isOutputDataDelayOnSpecified; }
            private set
            {
                if (m_isOutputDataDelayOnSpecified != value) // fire change notifications only if the value really changed
                {
                    m_isOutputDataDelayOnSpecified = value;
                    OnPropertyChanged("IsOutputDataDelayOnSpecified");
                }
            }
        }

        public int AnalogOutputSourceChannel
        {
            get { return m_analogOutputSourceChannel; }
            set
            {
                if (m_analogOutputSourceChannel != value)
                {
                    m_analogOutputSourceChannel = value;
                    OnPropertyChanged("AnalogOutputSourceChannel");
                }
            }
        }

        /// <summary>
        /// Holds 0 or 1 when set through the polarity list, but the setter accepts any int.
        /// </summary>
        public int Polarity
        {
            get { return m_polarity; }
            set
            {
                if (m_polarity != value)
                {
                    m_polarity = value;
                    OnPropertyChanged("Polarity");
                }
            }
        }

        public bool UVLampRequired
        {
            get { return m_uvLampRequired; }
            set
            {
                if (m_uvLampRequired != value)
                {
                    m_uvLampRequired = value;
                    OnPropertyChanged("UVLampRequired");
                }
            }
        }

        public PrepareModeType PrepareMode
        {
            get { return m_prepareMode; }
        }

        IPrepareMode IVwdMethod.PrepareMode
        {
            get { return PrepareMode; }
        }

        /// <summary>
        /// Prepare mode follows the same Supported-to-Specified mirroring as the other two optional
        /// parts.
        /// </summary>
        void UpdatePrepareModeSpecified()
        {
            PrepareModeSpecified = IsPrepareModeSupported;
        }

        bool m_isPrepareModeSupported;
        bool m_prepareModeSpecified;
        public bool PrepareModeSpecified
        {
            get { return m_prepareModeSpecified; }
            private set
            {
                if (m_prepareModeSpecified != value) // fire change notifications only if the value really changed
                {
                    m_prepareModeSpecified = value;
                    OnPropertyChanged("PrepareModeSpecified");
                }
            }
        }

        public PrepareAutomationType PrepareAutomation
        {
            get { return m_prepareAutomation; }
        }

        IPrepareAutomation IVwdMethod.PrepareAutomation
        {
            get { return PrepareAutomation; }
        }

        public ScanVariablesType ScanVariables
        {
            get { return m_scanVariables; }
        }

        IScanVariables IVwdMethod.ScanVariables
        {
            get { return ScanVariables; }
        }

        /// <summary>
        /// Raw signal and raw reference acquisition flags have no capability check and are always
        /// copied and serialized.
        /// </summary>
        public bool AcquireRawSignal
        {
            get { return m_acquireRawSignal; }
            set
            {
                if (m_acquireRawSignal != value)
                {
                    m_acquireRawSignal = value;
                    OnPropertyChanged("AcquireRawSignal");
                }
            }
        }

        public bool AcquireRawReference
        {
            get { return m_acquireRawReference; }
            set
            {
                if (m_acquireRawReference != value)
                {
                    m_acquireRawReference = value;
                    OnPropertyChanged("AcquireRawReference");
                }
            }
        }

        /// <summary>
        /// Display metadata for Delay. Like the typed configuration and reference accessors below,
        /// these carry NoLimitCheck(true) and IncludeIntoReport(false). They are copied between
        /// instances in OnCopyFrom, but the serializer methods do not read or write them.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Delay_Unit
        {
            get { return m_delayUnit; }
            set
            {
                if (m_delayUnit != value)
                {
                    m_delayUnit = value;
                    OnPropertyChanged("Delay_Unit");
                }
            }
        }
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Delay_FormatString
        {
            get { return m_delayFormatString; }
            set
            {
                if (m_delayFormatString != value)
                {
                    m_delayFormatString = value;
                    OnPropertyChanged("Delay_FormatString");
                }
            }
        }
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Delay_InputMask
        {
            get { return m_delayInputMask; }
            set
            {
                if (m_delayInputMask != value)
                {
                    m_delayInputMask = value;
                    OnPropertyChanged("Delay_InputMask");
                }
            }
        }
        #endregion

        #region methods: consistency with config
        /// <summary>
        /// An optional nested part joins the base consistency check only when its data is present
        /// and the configuration supports it. For example, analog output with m_analogOutputValid
        /// false is skipped even when AnalogOutputSpecified is true, because missing data is
        /// reported separately. All other nested objects fall through to the base rule.
        /// </summary>
        protected override bool IgnoreDuringConfigConsistencyCheck(MethodPart nestedObject)
        {
            if (nestedObject == AnalogOutput)
            {
                return !m_analogOutputValid || !AnalogOutputSpecified;
            }
            if (nestedObject == PrepareMode)
            {
                return !m_prepareModeValid || !PrepareModeSpecified;
            }
            return base.IgnoreDuringConfigConsistencyCheck(nestedObject);
        }

        /// <summary>
        /// Base results come first, then each optional part is checked both ways with its Specified
        /// and valid flags, updating overallResolution by reference. Missing data is always given
        /// ShouldBeAdapted. Unnecessary data is given ToBeDeleted, except output data delay when it
        /// is switched off: that case gets ShouldBeAdapted, since an off value carries no setting
        /// that would be lost.
        /// </summary>
        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            ResolutionEnum overallResolution = base.OnIsConsistentWithConfig(inconsistencies);
            CheckIfMissing("AnalogOutput", VwdMethodResources.Property_AnalogOutput, AnalogOutputSpecified,
                           m_analogOutputValid, inconsistencies, ref overallResolution, ResolutionEnum.ShouldBeAdapted);
            CheckIfUnnecessary("AnalogOutput", VwdMethodResources.Property_AnalogOutput, AnalogOutputSpecified,
                               m_analogOutputValid, inconsistencies, ref overallResolution, ResolutionEnum.ToBeDeleted);
            CheckIfMissing("IsOutputDataDelayOn", VwdMethodResources.Property_IsOutputDataDelayOn, IsOutputDataDelayOnSpecified,
                           m_isOutputDataDelayOnValid, inconsistencies, ref overallResolution, ResolutionEnum.ShouldBeAdapted);
            CheckIfUnnecessary("IsOutputDataDelayOn", VwdMethodResources.Property_IsOutputDataDelayOn, IsOutputDataDelayOnSpecified,
                               m_isOutputDataDelayOnValid, inconsistencies, ref overallResolution, IsOutputDataDelayOn ? ResolutionEnum.ToBeDeleted : ResolutionEnum.ShouldBeAdapted);
            CheckIfMissing("PrepareMode", VwdMethodResources.Property_PrepareMode, PrepareModeSpecified,
                           m_prepareModeValid, inconsistencies, ref overallResolution, ResolutionEnum.ShouldBeAdapted);
            CheckIfUnnecessary("PrepareMode", VwdMethodResources.Property_PrepareMode, PrepareModeSpecified,
                               m_prepareModeValid, inconsistencies, ref overallResolution, ResolutionEnum.ToBeDeleted);

            return overallResolution;
        }

        /// <summary>
        /// Makes each valid flag agree with its Specified flag after the base adaptation. Missing
        /// parts are filled in, and parts that are no longer supported are only marked invalid, so
        /// their old data stays in the object.
        /// </summary>
        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();

            if (AnalogOutputSpecified &&! m_analogOutputValid)
            {
                // member should be present but is not
                AnalogOutput.CopyFrom(FullDefault.AnalogOutput);
                m_analogOutputValid = true;
            }
            else if (!AnalogOutputSpecified && m_analogOutputValid)
            {
                // member should not be present but is. Data will simply be ignored in that case => only keep the valid flag up to date.
                m_analogOutputValid = false;
            }

            if (IsOutputDataDelayOnSpecified && !m_isOutputDataDelayOnValid)
            {
                // member should be present but is not
                IsOutputDataDelayOn = false;
                m_isOutputDataDelayOnValid = true;
            }
            else if (!IsOutputDataDelayOnSpecified && m_isOutputDataDelayOnValid)
            {
                // member should not be present but is. Data will simply be ignored in that case => only keep the valid flag up to date.
                m_isOutputDataDelayOnValid = false;
            }

            if (PrepareModeSpecified && !m_prepareModeValid)
            {
                // member should be present but is not
                PrepareMode.CopyFrom(FullDefault.PrepareMode);
                m_prepareModeValid = true;
            }
            else if (!PrepareModeSpecified && m_prepareModeValid)
            {
                // member should not be present but is. Data will simply be ignored in that case => only keep the valid flag up to date.
                m_prepareModeValid = false;
            }
        }
        #endregion

        #region methods: serialization/deserialization
        protected override object CreateSerializerObject()
        {
            return new serObj.VwdMethod();
        }

        /// <summary>
        /// Copies every setting, including the three valid flags, straight from the source without
        /// re-deriving them. The copy can therefore carry a valid flag that disagrees with this
        /// instance's Specified flag until the next consistency check or adaptation. The source
        /// must be a VwdMethod, or the cast throws.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            VwdMethod s = (VwdMethod) src;
            Delay = s.Delay;
            AnalogOutput.CopyFrom(s.AnalogOutput);
            m_analogOutputValid = s.m_analogOutputValid;
            Signals.CopyFrom(s.Signals);
            Peakwidth = s.Peakwidth;
            IsOutputDataDelayOn = s.IsOutputDataDelayOn;
            m_isOutputDataDelayOnValid = s.m_isOutputDataDelayOnValid;
            AnalogOutputSourceChannel = s.AnalogOutputSourceChannel;
            Polarity = s.Polarity;
            UVLampRequired = s.UVLampRequired;
            PrepareMode.CopyFrom(s.PrepareMode);
            m_prepareModeValid = s.m_prepareModeValid;
            PrepareAutomation.CopyFrom(s.PrepareAutomation);
            ScanVariables.CopyFrom(s.ScanVariables);
            AcquireRawSignal = s.AcquireRawSignal;
            AcquireRawReference = s.AcquireRawReference;
            Delay_Unit = s.Delay_Unit;
            Delay_FormatString = s.Delay_FormatString;
            Delay_InputMask = s.Delay_InputMask;
        }

        /// <summary>
        /// Plain settings are read first. The valid flags come from presence in the serialized
        /// data: a non-null analog output or prepare mode object, or the serializer's own
        /// IsOutputDataDelayOnSpecified flag. They must be set before the sample branch below,
        /// which passes them on as arguments.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObject)
        {
            base.OnCopyFromSerializer(serObject);
            serObj.VwdMethod o = (serObj.VwdMethod)serObject;

            Delay = FromSerDouble(o.Delay);
            FromSerObject(Signals, o.Signals);
            Peakwidth = FromSerInt(o.Peakwidth);
            AnalogOutputSourceChannel = FromSerInt(o.AnalogOutputSourceChannel);
            Polarity = FromSerInt(o.Polarity);
            UVLampRequired = FromSerBool(o.UVLampRequired);
            FromSerObject(PrepareAutomation, o.PrepareAutomation);
            FromSerObject(ScanVariables, o.ScanVariables);
            m_analogOutputValid = (o.AnalogOutput != null);
            m_isOutputDataDelayOnValid = o.IsOutputDataDelayOnSpecified;
            m_prepareModeValid = (o.PrepareMode != null);
            AcquireRawSignal = FromSerBool(o.AcquireRawSignal);
            AcquireRawReference = FromSerBool(o.AcquireRawReference);
            // the following properties are infrastructure data and only valid under certain conditions. If not valid the internal backing fields may not be updated.
            if (ContainsInfrastructureData)
            {
                // the serialized object is a LC method. This object contains the infrastructure data
                if (AnalogOutputSpecified) FromSerObject(AnalogOutput, o.AnalogOutput);
                if (IsOutputDataDelayOnSpecified) IsOutputDataDelayOn = FromSerBool(o.IsOutputDataDelayOn);
                if (PrepareModeSpecified) FromSerObject(PrepareMode, o.PrepareMode);
            }
            else
            {
                // the serilized object is a sample., e.g. sequence step. This object doen't contain any infrastructure data, e.g. FullDefault must not be used as convert helper parameter
                FromSerObject(AnalogOutput, o.AnalogOutput, FullDefault.AnalogOutput, m_analogOutputValid);
                IsOutputDataDelayOn = FromSerBool(o.IsOutputDataDelayOn, FullDefault.IsOutputDataDelayOn, m_isOutputDataDelayOnValid);
                FromSerObject(PrepareMode, o.PrepareMode, FullDefault.PrepareMode, m_prepareModeValid);
            }
        }

        /// <summary>
        /// Mirrors OnCopyFromSerializer. Analog output and prepare mode are written through the
        /// overload that also takes their Specified flag. The output data delay value is always
        /// written, together with its Specified flag, which the reader uses to rebuild
        /// m_isOutputDataDelayOnValid.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            serObj.VwdMethod o = (serObj.VwdMethod)serObj;
            o.Delay = Delay;
            o.Signals = ToSerObject<serObj.VwdMethodSignals>(Signals);
            o.Peakwidth = Peakwidth;
            o.AnalogOutputSourceChannel = AnalogOutputSourceChannel;
            o.Polarity = Polarity;
            o.UVLampRequired = UVLampRequired;
            o.PrepareAutomation = ToSerObject<LCBaseBO.Serializer.PrepareAutomationType>(PrepareAutomation);
            o.ScanVariables = ToSerObject<serObj.ScanVariablesType>(ScanVariables);
            o.AnalogOutput = ToSerObject<LCBaseBO.Serializer.AnalogOutputType>(AnalogOutput, AnalogOutputSpecified);
            o.IsOutputDataDelayOnSpecified = IsOutputDataDelayOnSpecified;
            o.IsOutputDataDelayOn = IsOutputDataDelayOn;
            o.PrepareMode = ToSerObject<serObj.PrepareModeType>(PrepareMode, PrepareModeSpecified);
            o.AcquireRawSignal = AcquireRawSignal;
            o.AcquireRawReference = AcquireRawReference;
        }
        #endregion

        #region BO type specific readonly properties for direct access
        /// <summary>
        /// Typed views over the base properties. Each cast throws InvalidCastException if the base
        /// object is of another type.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new VwdConfig Configuration
        {
            get { return (VwdConfig) base.Configuration; }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public new VwdMethod LowerLimit
        {
            get { return (VwdMethod) base.LowerLimit; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new VwdMethod UpperLimit
        {
            get { return (VwdMethod) base.UpperLimit; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new VwdMethod FullDefault
        {
            get { return (VwdMethod) base.FullDefault; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new VwdMethod Default
        {
            get { return (VwdMethod) base.Default; }
        }
        #endregion
    }
}
