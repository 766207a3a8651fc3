/*
 * Holds one set of spectra acquisition settings (wavelength range start and end, step, acquisition
 * mode and threshold) as a method part, and copies them between business objects and a serializer
 * object. Both constructors run Init, which first reads the device's spectra capability from the
 * root configuration and then computes four Specified flags. The flags are recomputed whenever the
 * mode or the capability changes, and OnCopyToSerializer writes each flag next to its value.
 * Loading from the serializer sets the mode before the numbers, because the non-infrastructure
 * load path passes the freshly recomputed flags into FromSerDouble.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;
namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    /// <summary>
    /// The numeric values, the mode and the Specified flags are separate state, tied together only
    /// by the Update*Specified methods. Every setter raises OnPropertyChanged only when the value
    /// actually changes, so writing the same value twice gives one notification.
    /// </summary>
    public sealed class SpectraAcqType : MethodPart, ISpectraAcq
    {
        /// <summary>
        /// The raw stored values. SpectraStep and the three range/step InputMask getters can report
        /// something other than their backing field, so read through the properties unless the
        /// stored value is wanted.
        /// </summary>
        private double m_spectraRangeFrom;
        private double m_spectraRangeTo;
        private double m_spectraStep;
        private SpectraAcqModeEnum m_spectraAcqMode;
        private double m_spectraThreshold;

        /// <summary>
        /// Maps serializer mode values to business values one-to-one by member name. Any value not
        /// listed in the switch falls through to the throw, for example an integer cast to the enum
        /// type. This overload and the reverse one below must gain a case together when a mode is
        /// added, otherwise loading or saving that mode throws.
        /// </summary>
        internal static SpectraAcqModeEnum MapSpectraAcqMode(Serializer.SpectraAcqModeEnum src)
        {
            switch (src)
            {
                case Serializer.SpectraAcqModeEnum.SpecAcq_None:
                    return SpectraAcqModeEnum.SpecAcq_None;
                case Serializer.SpectraAcqModeEnum.SpecAcq_Apex:
                    return SpectraAcqModeEnum.SpecAcq_Apex;
                case Serializer.SpectraAcqModeEnum.SpecAcq_ApexBaseline:
                    return SpectraAcqModeEnum.SpecAcq_ApexBaseline;
                case Serializer.SpectraAcqModeEnum.SpecAcq_ApexSlopes:
                    return SpectraAcqModeEnum.SpecAcq_ApexSlopes;
                case Serializer.SpectraAcqModeEnum.SpecAcq_ApexSlopesBaseline:
                    return SpectraAcqModeEnum.SpecAcq_ApexSlopesBaseline;
                case Serializer.SpectraAcqModeEnum.SpecAcq_AllInPeak:
                    return SpectraAcqModeEnum.SpecAcq_AllInPeak;
                case Serializer.SpectraAcqModeEnum.SpecAcq_Every_2ndSpectrum:
                    return SpectraAcqModeEnum.SpecAcq_Every_2ndSpectrum;
                case Serializer.SpectraAcqModeEnum.SpecAcq_All:
                    return SpectraAcqModeEnum.SpecAcq_All;
            }
            // Reached only for values outside the eight handled members.
            throw new Exception("Invalid spectra acq mode enum");
        }

        /// <summary>
        /// The reverse of the mapping above. It is used by OnCopyToSerializer, so a missing case
        /// here makes saving fail even if loading works.
        /// </summary>
        internal static Serializer.SpectraAcqModeEnum MapSpectraAcqMode(SpectraAcqModeEnum src)
        {
            switch (src)
            {
                case SpectraAcqModeEnum.SpecAcq_None:
                    return Serializer.SpectraAcqModeEnum.SpecAcq_None;
                case SpectraAcqModeEnum.SpecAcq_Apex:
                    return Serializer.SpectraAcqModeEnum.SpecAcq_Apex;
                case SpectraAcqModeEnum.SpecAcq_ApexBaseline:
                    return Serializer.SpectraAcqModeEnum.SpecAcq_ApexBaseline;
                case SpectraAcqModeEnum.SpecAcq_ApexSlopes:
                    return Serializer.SpectraAcqModeEnum.SpecAcq_ApexSlopes;
                case SpectraAcqModeEnum.SpecAcq_ApexSlopesBaseline:
                    return Serializer.SpectraAcqModeEnum.SpecAcq_ApexSlopesBaseline;
                case SpectraAcqModeEnum.SpecAcq_AllInPeak:
                    return Serializer.SpectraAcqModeEnum.SpecAcq_AllInPeak;
                case SpectraAcqModeEnum.SpecAcq_Every_2ndSpectrum:
                    return Serializer.SpectraAcqModeEnum.SpecAcq_Every_2ndSpectrum;
                case SpectraAcqModeEnum.SpecAcq_All:
                    return Serializer.SpectraAcqModeEnum.SpecAcq_All;
            }
            throw new Exception("Invalid spectra acq mode enum");
        }


        /// <summary>
        /// Capability must be read before the flags are computed, because every Update*Specified
        /// method reads IsSpectraAcquisitionSupported. The explicit Update calls are still needed:
        /// if the capability stays at its default false, the property setter sees no change and
        /// never refreshes the flags. At this point the mode is still the enum's default value.
        /// </summary>
        private void Init()
        {
            UpdateConfigBackingFields();
            UpdateSpectraRangeFromSpecified();
            UpdateSpectraRangeToSpecified();
            UpdateSpectraStepSpecified();
            UpdateSpectraThresholdSpecified();
        }

        /// <summary>
        /// Creates the part for one data type. The base constructor runs before Init, so Root and
        /// its Configuration must already be usable when Init casts it.
        /// </summary>
        public SpectraAcqType(DadMethod root, DataType type)
            : base(root, type)
        {
            Init();
        }

        /// <summary>
        /// Creates the part with its lower, upper, full-default and default siblings passed to the
        /// base class. FullDefault is later cast back to SpectraAcqType in OnCopyFromSerializer.
        /// </summary>
        public SpectraAcqType(DadMethod root, SpectraAcqType lower, SpectraAcqType upper, SpectraAcqType fullDefault, SpectraAcqType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            Init();
        }

        /// <summary>
        /// Casts Root.Configuration to DadConfig; any other configuration type makes this throw an
        /// InvalidCastException. Assigning through the property lets its setter refresh the flags
        /// when the capability changes.
        /// </summary>
        private void UpdateConfigBackingFields()
        {
            IsSpectraAcquisitionSupported = ((DadConfig)Root.Configuration).DeviceCapability.SupportedDadCapabilities.IsSpectraAcquisitionSupported;
        }

        /// <summary>
        /// The base handler runs first, then the capability is reread, so the flags follow the new
        /// configuration without a separate call.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            UpdateConfigBackingFields();
        }

        private bool m_isSpectraAcquisitionSupported;
        /// <summary>
        /// Private mirror of the device capability. A real change raises a notification and then
        /// recomputes all four Specified flags, because each flag depends on it.
        /// </summary>
        private bool IsSpectraAcquisitionSupported
        {
            get { return m_isSpectraAcquisitionSupported; }
            set
            {
                if (m_isSpectraAcquisitionSupported != value)
                {
                    m_isSpectraAcquisitionSupported = value;
                    OnPropertyChanged("IsSpectraAcquisitionSupported");

                    UpdateSpectraRangeFromSpecified();
                    UpdateSpectraRangeToSpecified();
                    UpdateSpectraStepSpecified();
                    UpdateSpectraThresholdSpecified();
                }
            }
        }

        /// <summary>
        /// No range check is made here. The change test is an exact double comparison, so any
        /// difference, however small, counts as a change.
        /// </summary>
        public double SpectraRangeFrom
        {
            get { return m_spectraRangeFrom; }
            set
            {
                if (m_spectraRangeFrom != value)
                {
                    m_spectraRangeFrom = value;
                    OnPropertyChanged("SpectraRangeFrom");
                }
            }
        }

        /// <summary>
        /// True only when spectra are supported and the mode is not None. Example: supported and
        /// Apex gives true, while None gives false whatever the capability.
        /// </summary>
        private void UpdateSpectraRangeFromSpecified()
        {
            SpectraRangeFromSpecified = IsSpectraAcquisitionSupported && (SpectraAcqMode != SpectraAcqModeEnum.SpecAcq_None);
        }

        private bool m_spectraRangeFromSpecified;
        /// <summary>
        /// Written only through the Update method, and sent to the serializer object in
        /// OnCopyToSerializer.
        /// </summary>
        public bool SpectraRangeFromSpecified
        {
            get { return m_spectraRangeFromSpecified; }
            private set
            {
                if (m_spectraRangeFromSpecified != value)
                {
                    m_spectraRangeFromSpecified = value;

                    OnPropertyChanged("SpectraRangeFromSpecified");
                }
            }
        }

        public double SpectraRangeTo
        {
            get { return m_spectraRangeTo; }
            set
            {
                if (m_spectraRangeTo != value)
                {
                    m_spectraRangeTo = value;
                    OnPropertyChanged("SpectraRangeTo");
                }
            }
        }

        /// <summary>
        /// Same rule as the range start: supported and mode not None.
        /// </summary>
        private void UpdateSpectraRangeToSpecified()
        {
            SpectraRangeToSpecified = IsSpectraAcquisitionSupported && (SpectraAcqMode != SpectraAcqModeEnum.SpecAcq_None);
        }

        private bool m_spectraRangeToSpecified;
        public bool SpectraRangeToSpecified
        {
            get { return m_spectraRangeToSpecified; }
            private set
            {
                if (m_spectraRangeToSpecified != value)
                {
                    m_spectraRangeToSpecified = value;

                    OnPropertyChanged("SpectraRangeToSpecified");
                }
            }
        }

        /// <summary>
        /// When the integral-wavelength customization setting is on and this part holds setpoint
        /// data, reads always return 1.0. The stored value is kept, so turning the setting off, or
        /// reading a part of any other data type, shows it again. Example: stored 2.0 on a setpoint
        /// part with the setting on reads as 1.0. OnCopyFrom and OnCopyToSerializer read through
        /// this getter, so they see 1.0 in that case.
        /// </summary>
        public double SpectraStep
        {
            get 
            {
                if (Agilent.LCDrivers.ApplicationCustomization.ApplicationCustomization.Settings.OnlyIntegralSpectraWavelengthsSupported
                    && TypeOfData == DataType.Setpoint)
                {
                    return 1.0;
                }
                return m_spectraStep; 
            }
            // The change test compares against the backing field, not the overridden getter.
            // Setting 2.0 while the getter reports 1.0 still stores 2.0 and notifies.
            set
            {
                if (m_spectraStep != value)
                {
                    m_spectraStep = value;
                    OnPropertyChanged("SpectraStep");
                }
            }
        }

        /// <summary>
        /// Same rule as the range flags: supported and mode not None.
        /// </summary>
        private void UpdateSpectraStepSpecified()
        {
            SpectraStepSpecified = IsSpectraAcquisitionSupported && (SpectraAcqMode != SpectraAcqModeEnum.SpecAcq_None);
        }

        private bool m_spectraStepSpecified;
        public bool SpectraStepSpecified
        {
            get { return m_spectraStepSpecified; }
            private set
            {
                if (m_spectraStepSpecified != value)
                {
                    m_spectraStepSpecified = value;

                    OnPropertyChanged("SpectraStepSpecified");
                }
            }
        }

        /// <summary>
        /// After notifying, all four flags are recomputed from the new mode. OnCopyFromSerializer
        /// depends on this happening before it reads those flags.
        /// </summary>
        public SpectraAcqModeEnum SpectraAcqMode
        {
            get { return m_spectraAcqMode; }
            set
            {
                if (m_spectraAcqMode != value)
                {
                    m_spectraAcqMode = value;
                    OnPropertyChanged("SpectraAcqMode");

                    UpdateSpectraRangeFromSpecified();
                    UpdateSpectraRangeToSpecified();
                    UpdateSpectraStepSpecified();
                    UpdateSpectraThresholdSpecified();
                }
            }
        }

        /// <summary>
        /// Plain value with an exact-equality change test. Whether it is sent as specified depends
        /// on the mode, not on this value.
        /// </summary>
        public double SpectraThreshold
        {
            get { return m_spectraThreshold; }
            set
            {
                if (m_spectraThreshold != value)
                {
                    m_spectraThreshold = value;
                    OnPropertyChanged("SpectraThreshold");
                }
            }
        }

        /// <summary>
        /// Unlike the range and step flags, the threshold counts only for the peak-based modes.
        /// Example: with spectra supported, AllInPeak gives true but All gives false, even though
        /// All still marks the range and step as specified. A mode outside the eight named members
        /// throws, and this also happens during Init and inside the SpectraAcqMode setter.
        /// </summary>
        private void UpdateSpectraThresholdSpecified()
        {
            switch (SpectraAcqMode)
            {
                case SpectraAcqModeEnum.SpecAcq_None: 
                case SpectraAcqModeEnum.SpecAcq_Every_2ndSpectrum: 
                case SpectraAcqModeEnum.SpecAcq_All:
                    SpectraThresholdSpecified = false;
                    break;

                case SpectraAcqModeEnum.SpecAcq_Apex:
                case SpectraAcqModeEnum.SpecAcq_ApexBaseline:
                case SpectraAcqModeEnum.SpecAcq_ApexSlopes:
                case SpectraAcqModeEnum.SpecAcq_ApexSlopesBaseline:
                case SpectraAcqModeEnum.SpecAcq_AllInPeak:
                    SpectraThresholdSpecified = IsSpectraAcquisitionSupported;
                    break;

                default:  throw new Exception("Invalid spectra acquisition mode enum");
            }
        }

        private bool m_spectraThresholdSpecified;
        public bool SpectraThresholdSpecified
        {
            get { return m_spectraThresholdSpecified; }
            private set
            {
                if (m_spectraThresholdSpecified != value)
                {
                    m_spectraThresholdSpecified = value;

                    OnPropertyChanged("SpectraThresholdSpecified");
                }
            }
        }

        /// <summary>
        /// Display metadata for the range start. Within this class only OnCopyFrom assigns it,
        /// through the private setter. The attributes mark it as excluded from reports and from
        /// limit checking.
        /// </summary>
        private string m_spectraRangeFromUnit;
        [NoLimitCheck(true)]
        [IncludeIntoReportAttribute(false)]
        public string SpectraRangeFrom_Unit
        {
            get { return m_spectraRangeFromUnit; }
            private set
            {
                if (m_spectraRangeFromUnit != value)
                {
                    m_spectraRangeFromUnit = value;
                    OnPropertyChanged("SpectraRangeFrom_Unit");
                }
            }
        }

        private string m_spectraRangeFromFormatString;
        [IncludeIntoReportAttribute(false)]
        [NoLimitCheck(true)]
        public string SpectraRangeFrom_FormatString
        {
            get { return m_spectraRangeFromFormatString; }
            private set
            {
                if (m_spectraRangeFromFormatString != value)
                {
                    m_spectraRangeFromFormatString = value;
                    OnPropertyChanged("SpectraRangeFrom_FormatString");
                }
            }
        }

        /// <summary>
        /// When the integral-wavelength setting is on, the getter returns a fixed mask literal
        /// instead of the stored one. This does not depend on the data type, unlike the SpectraStep
        /// override.
        /// </summary>
        private string m_spectraRangeFromInputMask;
        [NoLimitCheck(true)]
        [IncludeIntoReportAttribute(false)]
        public string SpectraRangeFrom_InputMask
        {
            get 
            {
                if (Agilent.LCDrivers.ApplicationCustomization.ApplicationCustomization.Settings.OnlyIntegralSpectraWavelengthsSupported)
                {
                    return "{double:4.0}";
                }
                return m_spectraRangeFromInputMask; 
            }
            private set
            {
                if (m_spectraRangeFromInputMask != value)
                {
                    m_spectraRangeFromInputMask = value;
                    OnPropertyChanged("SpectraRangeFrom_InputMask");
                }
            }
        }

        /// <summary>
        /// Unit text for the range end, assigned only by OnCopyFrom and excluded from reports and
        /// limit checks like the other metadata strings.
        /// </summary>
        private string m_spectraRangeToUnit;
        [IncludeIntoReportAttribute(false)]
        [NoLimitCheck(true)]
        public string SpectraRangeTo_Unit
        {
            get { return m_spectraRangeToUnit; }
            private set
            {
                if (m_spectraRangeToUnit != value)
                {
                    m_spectraRangeToUnit = value;
                    OnPropertyChanged("SpectraRangeTo_Unit");
                }
            }
        }
        
        private string m_spectraRangeToFormatString;
        [NoLimitCheck(true)]
        [IncludeIntoReportAttribute(false)]
        public string SpectraRangeTo_FormatString
        {
            get { return m_spectraRangeToFormatString; }
            private set
            {
                if (m_spectraRangeToFormatString != value)
                {
                    m_spectraRangeToFormatString = value;
                    OnPropertyChanged("SpectraRangeTo_FormatString");
                }
            }
        }

        /// <summary>
        /// The same setting-driven override as the range-start mask. The stored mask is kept and
        /// shows again once the setting is off.
        /// </summary>
        private string m_spectraRangeToInputMask;
        [NoLimitCheck(true)]
        [IncludeIntoReportAttribute(false)]
        public string SpectraRangeTo_InputMask
        {
            get 
            {
                if (Agilent.LCDrivers.ApplicationCustomization.ApplicationCustomization.Settings.OnlyIntegralSpectraWavelengthsSupported)
                {
                    return "{double:4.0}";
                }
                return m_spectraRangeToInputMask; 
            }
            private set
            {
                if (m_spectraRangeToInputMask != value)
                {
                    m_spectraRangeToInputMask = value;
                    OnPropertyChanged("SpectraRangeTo_InputMask");
                }
            }
        }

        /// <summary>
        /// Unit text for the step, copied only by OnCopyFrom.
        /// </summary>
        private string m_spectraStepUnit;
        [IncludeIntoReportAttribute(false)]
        [NoLimitCheck(true)]
        public string SpectraStep_Unit
        {
            get { return m_spectraStepUnit; }
            private set
            {
                if (m_spectraStepUnit != value)
                {
                    m_spectraStepUnit = value;
                    OnPropertyChanged("SpectraStep_Unit");
                }
            }
        }
        private string m_spectraStepFormatString;
        [IncludeIntoReportAttribute(false)]
        [NoLimitCheck(true)]
        public string SpectraStep_FormatString
        {
            get { return m_spectraStepFormatString; }
            private set
            {
                if (m_spectraStepFormatString != value)
                {
                    m_spectraStepFormatString = value;
                    OnPropertyChanged("SpectraStep_FormatString");
                }
            }
        }
        /// <summary>
        /// The same fixed-mask override as the two range masks when the integral-wavelength setting
        /// is on.
        /// </summary>
        private string m_spectraStepInputMask;
        [NoLimitCheck(true)]
        [IncludeIntoReportAttribute(false)]
        public string SpectraStep_InputMask
        {
            get
            {
                if (Agilent.LCDrivers.ApplicationCustomization.ApplicationCustomization.Settings.OnlyIntegralSpectraWavelengthsSupported)
                {
                    return "{double:4.0}";
                }
                return m_spectraStepInputMask;
            }
            private set
            {
                if (m_spectraStepInputMask != value)
                {
                    m_spectraStepInputMask = value;
                    OnPropertyChanged("SpectraStep_InputMask");
                }
            }
        }
        
        /// <summary>
        /// The threshold metadata has no customization override. All three strings simply return
        /// their backing fields.
        /// </summary>
        private string m_spectraThresholdUnit;
        [IncludeIntoReportAttribute(false)]
        [NoLimitCheck(true)]
        public string SpectraThreshold_Unit
        {
            get { return m_spectraThresholdUnit; }
            private set
            {
                if (m_spectraThresholdUnit != value)
                {
                    m_spectraThresholdUnit = value;
                    OnPropertyChanged("SpectraThreshold_Unit");
                }
            }
        }
        
        private string m_spectraThresholdFormatString;
        [NoLimitCheck(true)]
        [IncludeIntoReportAttribute(false)]
        public string SpectraThreshold_FormatString
        {
            get { return m_spectraThresholdFormatString; }
            private set
            {
                if (m_spectraThresholdFormatString != value)
                {
                    m_spectraThresholdFormatString = value;
                    OnPropertyChanged("SpectraThreshold_FormatString");
                }
            }
        }
        
        /// <summary>
        /// Returns the stored mask unchanged, even when the integral-wavelength setting is on.
        /// </summary>
        private string m_spectraThresholdInputMask;
        [NoLimitCheck(true)]
        [IncludeIntoReportAttribute(false)]
        public string SpectraThreshold_InputMask
        {
            get { return m_spectraThresholdInputMask; }
            private set
            {
                if (m_spectraThresholdInputMask != value)
                {
                    m_spectraThresholdInputMask = value;
                    OnPropertyChanged("SpectraThreshold_InputMask");
                }
            }
        }



        /// <summary>
        /// Returns a new, empty serializer counterpart of this part.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.SpectraAcqType();
        }

        /// <summary>
        /// Throws an InvalidCastException if src is not a SpectraAcqType. Values are copied through
        /// the public getters, so the step and mask overrides are stored here. Example: with the
        /// setting on, the copied InputMask fields take the fixed literal instead of the source's
        /// stored masks. Setting the mode recomputes this part's flags from its own capability, and
        /// the flags themselves are not copied.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            SpectraAcqType t = (SpectraAcqType)src;

            // The numeric values do not depend on the flags, so copying them before the mode is
            // harmless.
            SpectraRangeFrom = t.SpectraRangeFrom;
            SpectraRangeTo = t.SpectraRangeTo;
            SpectraStep = t.SpectraStep;
            SpectraAcqMode = t.SpectraAcqMode;
            SpectraThreshold = t.SpectraThreshold;

            SpectraRangeFrom_Unit = t.SpectraRangeFrom_Unit;
            SpectraRangeFrom_FormatString = t.SpectraRangeFrom_FormatString;
            SpectraRangeFrom_InputMask = t.SpectraRangeFrom_InputMask;
            SpectraRangeTo_Unit = t.SpectraRangeTo_Unit;
            SpectraRangeTo_FormatString = t.SpectraRangeTo_FormatString;
            SpectraRangeTo_InputMask = t.SpectraRangeTo_InputMask;
            SpectraStep_Unit = t.SpectraStep_Unit;
            SpectraStep_FormatString = t.SpectraStep_FormatString;
            SpectraStep_InputMask = t.SpectraStep_InputMask;
            SpectraThreshold_Unit = t.SpectraThreshold_Unit;
            SpectraThreshold_FormatString = t.SpectraThreshold_FormatString;
            SpectraThreshold_InputMask = t.SpectraThreshold_InputMask;

        }

        /// <summary>
        /// The mode is loaded first, so the Specified flags reflect the loaded mode before the else
        /// branch passes them into FromSerDouble. The mode goes through MapSpectraAcqMode and then
        /// FromSerEnum, so an unmapped serializer value throws before any number is read.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.SpectraAcqType ser = (Serializer.SpectraAcqType)serObj;

            SpectraAcqMode = FromSerEnum<SpectraAcqModeEnum>(MapSpectraAcqMode(ser.SpectraAcqMode));

            // For infrastructure data the four numbers are read only when the configured device
            // supports spectra; otherwise they keep their current values. The capability is read
            // directly from the configuration here, not from the cached property.
            if (ContainsInfrastructureData)
            {
                if (((DadConfig)Root.Configuration).DeviceCapability.SupportedDadCapabilities.IsSpectraAcquisitionSupported)
                {
                    SpectraRangeFrom = FromSerDouble(ser.SpectraRangeFrom, ser.SpectraRangeFromSpecified);
                    SpectraRangeTo = FromSerDouble(ser.SpectraRangeTo, ser.SpectraRangeToSpecified);
                    SpectraStep = FromSerDouble(ser.SpectraStep, ser.SpectraStepSpecified);
                    SpectraThreshold = FromSerDouble(ser.SpectraThreshold, ser.SpectraThresholdSpecified);
                }
            }
            else
            {
                // For other data, each call also receives the full-default part's value and this
                // part's current flag. FullDefault must be a SpectraAcqType, or the cast throws.
                SpectraRangeFrom = FromSerDouble(ser.SpectraRangeFrom, ser.SpectraRangeFromSpecified, ((SpectraAcqType)FullDefault).SpectraRangeFrom, SpectraRangeFromSpecified);
                SpectraRangeTo = FromSerDouble(ser.SpectraRangeTo, ser.SpectraRangeToSpecified, ((SpectraAcqType)FullDefault).SpectraRangeTo, SpectraRangeToSpecified);
                SpectraStep = FromSerDouble(ser.SpectraStep, ser.SpectraStepSpecified, ((SpectraAcqType)FullDefault).SpectraStep, SpectraStepSpecified);
                SpectraThreshold = FromSerDouble(ser.SpectraThreshold, ser.SpectraThresholdSpecified, ((SpectraAcqType)FullDefault).SpectraThreshold, SpectraThresholdSpecified);
            }
        }

        /// <summary>
        /// Each flag is written just before its value. Values are written even when the flag is
        /// false, so the flag is the only sign of whether a value is meant to apply. SpectraStep
        /// goes through its getter, so a setpoint part with the integral setting on always writes
        /// 1.0.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.SpectraAcqType ser = (Serializer.SpectraAcqType)serObj;

            ser.SpectraAcqMode = MapSpectraAcqMode(SpectraAcqMode);
            ser.SpectraRangeFromSpecified = SpectraRangeFromSpecified;
            ser.SpectraRangeFrom = SpectraRangeFrom;
            ser.SpectraRangeToSpecified = SpectraRangeToSpecified;
            ser.SpectraRangeTo = SpectraRangeTo;
            ser.SpectraStepSpecified = SpectraStepSpecified;
            ser.SpectraStep = SpectraStep;
            ser.SpectraThresholdSpecified = SpectraThresholdSpecified;
            ser.SpectraThreshold = SpectraThreshold;
        }

    }
}
