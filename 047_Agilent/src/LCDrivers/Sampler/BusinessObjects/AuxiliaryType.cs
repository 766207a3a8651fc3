/*
 * Holds a sampler method's auxiliary settings: draw and eject speeds, a draw position offset,
 * three optional parameters (wait time after drawing, sample flush-out factor, draw position
 * detection), and unit, format and input-mask strings for the five numeric values. Each optional
 * parameter has two flags. The public Specified flag comes from a capability in the SamplerConfig
 * reached through Root.Configuration. The private Valid flag records whether the stored value is
 * part of the method. Construction and OnConfigChange refresh the cached capabilities, which drive
 * the Specified flags. OnIsConsistentWithConfig reports on each Specified/Valid pair,
 * OnAdaptToConfig brings Valid in line with Specified, and the copy methods move values and flags
 * between instances and the serializer object.
 */
using System.Collections;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{

    /// <summary>
    /// Every override below except CreateSerializerObject calls the base implementation first and
    /// then handles only the members declared in this class.
    /// </summary>
    public sealed class AuxiliaryType : MethodPart, IAuxiliary
    {
        #region C'tor / Init
        /// <summary>
        /// Both constructors call this. UpdateConfigBackingFields assigns through the capability
        /// setters, and those call the Update...Specified methods only when a value differs from
        /// the cached one. The three explicit calls afterwards make each Specified flag match its
        /// capability in every case; when a setter has already done it, the repeat changes nothing
        /// and raises no notification.
        /// </summary>
        private void Init()
        {
            UpdateConfigBackingFields();

            UpdateWaitTimeAfterDrawingSpecified();
            UpdateSampleFlushOutFactorSpecified();
            UpdateDrawPositionDetectionEnabledSpecified();
        }

        //Constructor
        internal AuxiliaryType(SamplerMethod root, DataType type)
            : base(root, type)
        {
            Init();
        }

        /// <summary>
        /// The extra instances are handed to the base. FullDefault is later cast to AuxiliaryType
        /// in OnAdaptToConfig and OnCopyFromSerializer, so it must be of this type or those casts
        /// throw InvalidCastException.
        /// </summary>
        internal AuxiliaryType(SamplerMethod root, AuxiliaryType lower, AuxiliaryType upper, AuxiliaryType fullDefault, AuxiliaryType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            Init();
        }
        #endregion

        #region cache config specific backing fields
        /// <summary>
        /// Reads the three capability flags from SupportedSamplerCapabilities. Root.Configuration
        /// is cast directly to SamplerConfig, so any other configuration type throws
        /// InvalidCastException here. Assigning through the properties rather than the fields is
        /// what lets a change flow on into the matching Specified flag and its change notification.
        /// </summary>
        private void UpdateConfigBackingFields()
        {
            SamplerConfig conf = (SamplerConfig)Root.Configuration;
            IsHipAls = conf.DeviceCapability.SupportedSamplerCapabilities.IsHipAls;
            IsSampleFlushOutFactoreSupported = conf.DeviceCapability.SupportedSamplerCapabilities.IsSampleFlushOutFactoreSupported;
            IsDrawPositionDetectionSupported = conf.DeviceCapability.SupportedSamplerCapabilities.IsDrawPositionDetectionSupported;
        }

        /// <summary>
        /// Example: if the new configuration drops flush-out support,
        /// IsSampleFlushOutFactoreSupported goes from true to false, and
        /// SampleFlushOutFactorSpecified follows and raises a change. The stored factor and
        /// m_sampleFlushOutFactorValid stay unchanged until OnAdaptToConfig runs.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            UpdateConfigBackingFields();
        }

        /// <summary>
        /// Cached capability that alone controls WaitTimeAfterDrawingSpecified; the setter
        /// recomputes that flag only when the cached value actually changes.
        /// </summary>
        private bool IsHipAls
        {
            get { return m_isHipAls; }
            set
            {
                if (m_isHipAls != value)
                {
                    m_isHipAls = value;
                    UpdateWaitTimeAfterDrawingSpecified();
                }
            }
        }
        private bool m_isHipAls;

        /// <summary>
        /// Same pattern for the sample flush-out capability, which alone drives
        /// SampleFlushOutFactorSpecified.
        /// </summary>
        private bool IsSampleFlushOutFactoreSupported
        {
            get { return m_isSampleFlushOutFactoreSupported; }
            set
            {
                if (m_isSampleFlushOutFactoreSupported != value)
                {
                    m_isSampleFlushOutFactoreSupported = value;
                    UpdateSampleFlushOutFactorSpecified();
                }
            }
        }
        private bool m_isSampleFlushOutFactoreSupported;

        /// <summary>
        /// Same pattern for the draw position detection capability, which alone drives
        /// DrawPositionDetectionEnabledSpecified.
        /// </summary>
        private bool IsDrawPositionDetectionSupported
        {
            get { return m_isDrawPositionDetectionSupported; }
            set
            {
                if (m_isDrawPositionDetectionSupported != value)
                {
                    m_isDrawPositionDetectionSupported = value;
                    UpdateDrawPositionDetectionEnabledSpecified();
                }
            }
        }
        private bool m_isDrawPositionDetectionSupported;
        #endregion
        #region parameters
        //DrawSpeed

        public double DrawSpeed
        {
            // DrawSpeed, EjectSpeed and DrawPositionOffset have no Specified or Valid flags.
            // OnCopyFrom and both serializer methods copy them unconditionally, and they take no
            // part in the configuration checks.
            get { return m_drawSpeed; }
            set
            {
                // Notification fires only when the value differs. NaN never equals itself, so
                // assigning NaN raises the notification on every set.
                if (m_drawSpeed != value)
                {
                    m_drawSpeed = value;
                    OnPropertyChanged("DrawSpeed");
                }
            }
        }
        private double m_drawSpeed;

        //EjectSpeed

        public double EjectSpeed
        {
            get { return m_ejectSpeed; }
            set
            {
                if (m_ejectSpeed != value)
                {
                    m_ejectSpeed = value;
                    OnPropertyChanged("EjectSpeed");
                }
            }
        }
        private double m_ejectSpeed;

        //DrawPositionOffset

        public double DrawPositionOffset
        {
            get { return m_drawPositionOffset; }
            set
            {
                if (m_drawPositionOffset != value)
                {
                    m_drawPositionOffset = value;
                    OnPropertyChanged("DrawPositionOffset");
                }
            }
        }
        private double m_drawPositionOffset;


        /// <summary>
        /// The value is kept even while WaitTimeAfterDrawingSpecified is false. Whether it counts
        /// as part of the method is tracked separately by m_waitTimeAfterDrawingValid.
        /// </summary>
        public double WaitTimeAfterDrawing
        {
            get { return m_waitTimeAfterDrawing; }
            set
            {
                if (m_waitTimeAfterDrawing != value)
                {
                    m_waitTimeAfterDrawing = value;
                    OnPropertyChanged("WaitTimeAfterDrawing");
                }
            }
        }
        private double m_waitTimeAfterDrawing;

        /// <summary>
        /// Starts false. OnAdaptToConfig sets it when it fills a missing value and clears it when
        /// the parameter is no longer specified. OnCopyFrom copies it, and OnCopyFromSerializer
        /// takes it from the serializer's specified flag.
        /// </summary>
        private bool m_waitTimeAfterDrawingValid = false;

        /// <summary>
        /// The Specified flag mirrors the IsHipAls capability only; the stored value and its Valid
        /// flag play no part.
        /// </summary>
        private void UpdateWaitTimeAfterDrawingSpecified()
        {
            WaitTimeAfterDrawingSpecified = IsHipAls;
        }

        /// <summary>
        /// Callers can read this flag but cannot set it; it changes only through
        /// UpdateWaitTimeAfterDrawingSpecified when the capability changes.
        /// </summary>
        public bool WaitTimeAfterDrawingSpecified
        {
            get { return m_waitTimeAfterDrawingSpecified; }
            private set
            {
                if (m_waitTimeAfterDrawingSpecified != value)
                {
                    m_waitTimeAfterDrawingSpecified = value;
                    OnPropertyChanged("WaitTimeAfterDrawingSpecified");
                }
            }
        }
        private bool m_waitTimeAfterDrawingSpecified = false;

        /// <summary>
        /// As with the wait time, this value survives loss of the capability; only
        /// m_sampleFlushOutFactorValid says whether it belongs to the method.
        /// </summary>
        public double SampleFlushOutFactor
        {
            get { return m_sampleFlushOutFactor; }
            set
            {
                if (m_sampleFlushOutFactor != value)
                {
                    m_sampleFlushOutFactor = value;
                    OnPropertyChanged("SampleFlushOutFactor");
                }
            }
        }
        private double m_sampleFlushOutFactor;

        /// <summary>
        /// Same role as m_waitTimeAfterDrawingValid, for the flush-out factor; false until
        /// adaptation, a copy or deserialization sets it.
        /// </summary>
        private bool m_sampleFlushOutFactorValid = false;

        private void UpdateSampleFlushOutFactorSpecified()
        {
            // Follows IsSampleFlushOutFactoreSupported only.
            SampleFlushOutFactorSpecified = IsSampleFlushOutFactoreSupported;
        }

        public bool SampleFlushOutFactorSpecified
        {
            get { return m_sampleFlushOutFactorSpecified; }
            private set
            {
                if (m_sampleFlushOutFactorSpecified != value)
                {
                    m_sampleFlushOutFactorSpecified = value;
                    OnPropertyChanged("SampleFlushOutFactorSpecified");
                }
            }
        }
        private bool m_sampleFlushOutFactorSpecified = false;

        /// <summary>
        /// The only optional parameter that is a bool; it has no unit, format or input-mask
        /// strings.
        /// </summary>
        public bool DrawPositionDetectionEnabled
        {
            get { return m_drawPositionDetectionEnabled; }
            set
            {
                if (m_drawPositionDetectionEnabled != value)
                {
                    m_drawPositionDetectionEnabled = value;
                    OnPropertyChanged("DrawPositionDetectionEnabled");
                }
            }
        }
        private bool m_drawPositionDetectionEnabled;

        /// <summary>
        /// Same role as the other Valid flags. When OnAdaptToConfig sets it, the value is forced to
        /// false rather than taken from FullDefault.
        /// </summary>
        private bool m_drawPositionDetectionEnabledValid = false;

        private void UpdateDrawPositionDetectionEnabledSpecified()
        {
            // Follows IsDrawPositionDetectionSupported only.
            DrawPositionDetectionEnabledSpecified = IsDrawPositionDetectionSupported;
        }

        public bool DrawPositionDetectionEnabledSpecified
        {
            get { return m_drawPositionDetectionEnabledSpecified; }
            private set
            {
                if (m_drawPositionDetectionEnabledSpecified != value)
                {
                    m_drawPositionDetectionEnabledSpecified = value;
                    OnPropertyChanged("DrawPositionDetectionEnabledSpecified");
                }
            }
        }
        private bool m_drawPositionDetectionEnabledSpecified = false;

        #endregion parameters
        #region Unit and FormattingInformation
        /// <summary>
        /// The unit, format string and input mask strings all share one pattern: ordinal string
        /// comparison, then a notification only on change. None of them is copied by OnCopyFrom or
        /// by either serializer method in this class.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string DrawSpeed_Unit
        {
            get { return m_drawSpeedUnit; }
            set
            {
                if (m_drawSpeedUnit != value)
                {
                    m_drawSpeedUnit = value;
                    OnPropertyChanged("DrawSpeed_Unit");
                }
            }
        }
        private string m_drawSpeedUnit;

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string DrawSpeed_FormatString
        {
            get { return m_drawSpeedFormatString; }
            set
            {
                if (m_drawSpeedFormatString != value)
                {
                    m_drawSpeedFormatString = value;
                    OnPropertyChanged("DrawSpeed_FormatString");
                }
            }
        }
        private string m_drawSpeedFormatString;

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string DrawSpeed_InputMask
        {
            get { return m_drawSpeedInputMask; }
            set
            {
                if (m_drawSpeedInputMask != value)
                {
                    m_drawSpeedInputMask = value;
                    OnPropertyChanged("DrawSpeed_InputMask");
                }
            }
        }
        private string m_drawSpeedInputMask;

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string EjectSpeed_Unit
        {
            get { return m_ejectSpeedUnit; }
            set
            {
                if (m_ejectSpeedUnit != value)
                {
                    m_ejectSpeedUnit = value;
                    OnPropertyChanged("EjectSpeed_Unit");
                }
            }
        }
        private string m_ejectSpeedUnit;

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string EjectSpeed_FormatString
        {
            get { return m_ejectSpeedFormatString; }
            set
            {
                if (m_ejectSpeedFormatString != value)
                {
                    m_ejectSpeedFormatString = value;
                    OnPropertyChanged("EjectSpeed_FormatString");
                }
            }
        }
        private string m_ejectSpeedFormatString;

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string EjectSpeed_InputMask
        {
            get { return m_ejectSpeedInputMask; }
            set
            {
                if (m_ejectSpeedInputMask != value)
                {
                    m_ejectSpeedInputMask = value;
                    OnPropertyChanged("EjectSpeed_InputMask");
                }
            }
        }
        private string m_ejectSpeedInputMask;

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string DrawPositionOffset_Unit
        {
            get { return m_drawPositionOffsetUnit; }
            set
            {
                if (m_drawPositionOffsetUnit != value)
                {
                    m_drawPositionOffsetUnit = value;
                    OnPropertyChanged("DrawPositionOffset_Unit");
                }
            }
        }
        private string m_drawPositionOffsetUnit;

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string DrawPositionOffset_FormatString
        {
            get { return m_drawPositionOffsetFormatString; }
            set
            {
                if (m_drawPositionOffsetFormatString != value)
                {
                    m_drawPositionOffsetFormatString = value;
                    OnPropertyChanged("DrawPositionOffset_FormatString");
                }
            }
        }
        private string m_drawPositionOffsetFormatString;

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string DrawPositionOffset_InputMask
        {
            get { return m_drawPositionOffsetInputMask; }
            set
            {
                if (m_drawPositionOffsetInputMask != value)
                {
                    m_drawPositionOffsetInputMask = value;
                    OnPropertyChanged("DrawPositionOffset_InputMask");
                }
            }
        }
        private string m_drawPositionOffsetInputMask;

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WaitTimeAfterDrawing_Unit
        {
            get { return m_waitTimeAfterDrawingUnit; }
            set
            {
                if (m_waitTimeAfterDrawingUnit != value)
                {
                    m_waitTimeAfterDrawingUnit = value;
                    OnPropertyChanged("WaitTimeAfterDrawing_Unit");
                }
            }
        }
        private string m_waitTimeAfterDrawingUnit;

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WaitTimeAfterDrawing_FormatString
        {
            get { return m_waitTimeAfterDrawingFormatString; }
            set
            {
                if (m_waitTimeAfterDrawingFormatString != value)
                {
                    m_waitTimeAfterDrawingFormatString = value;
                    OnPropertyChanged("WaitTimeAfterDrawing_FormatString");
                }
            }
        }
        private string m_waitTimeAfterDrawingFormatString;

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WaitTimeAfterDrawing_InputMask
        {
            get { return m_waitTimeAfterDrawingInputMask; }
            set
            {
                if (m_waitTimeAfterDrawingInputMask != value)
                {
                    m_waitTimeAfterDrawingInputMask = value;
                    OnPropertyChanged("WaitTimeAfterDrawing_InputMask");
                }
            }
        }
        private string m_waitTimeAfterDrawingInputMask;

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SampleFlushOutFactor_Unit
        {
            get { return m_sampleFlushOutFactorUnit; }
            set
            {
                if (m_sampleFlushOutFactorUnit != value)
                {
                    m_sampleFlushOutFactorUnit = value;
                    OnPropertyChanged("SampleFlushOutFactor_Unit");
                }
            }
        }
        private string m_sampleFlushOutFactorUnit;

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SampleFlushOutFactor_FormatString
        {
            get { return m_sampleFlushOutFactorFormatString; }
            set
            {
                if (m_sampleFlushOutFactorFormatString != value)
                {
                    m_sampleFlushOutFactorFormatString = value;
                    OnPropertyChanged("SampleFlushOutFactor_FormatString");
                }
            }
        }
        private string m_sampleFlushOutFactorFormatString;

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SampleFlushOutFactor_InputMask
        {
            get { return m_sampleFlushOutFactorInputMask; }
            set
            {
                if (m_sampleFlushOutFactorInputMask != value)
                {
                    m_sampleFlushOutFactorInputMask = value;
                    OnPropertyChanged("SampleFlushOutFactor_InputMask");
                }
            }
        }
        private string m_sampleFlushOutFactorInputMask;
        #endregion


        /// <summary>
        /// Starts from the base result. Each check may add entries to inconsistencies and update
        /// res through the ref parameter. For each optional parameter, both checks receive that
        /// parameter's Specified and Valid flags. CheckIfMissing is given AutomaticallyResolvable,
        /// and CheckIfUnnecessary is given ManualResolutionRecommended, except for draw position
        /// detection. The Specified-true, Valid-false pairing is the one OnAdaptToConfig repairs by
        /// filling in a value.
        /// </summary>
        protected override ResolutionEnum OnIsConsistentWithConfig(System.Collections.Generic.IList<BOValidationError> inconsistencies)
        {
            ResolutionEnum res = base.OnIsConsistentWithConfig(inconsistencies);

            #region WaitTimeAfterDrawing
            CheckIfMissing("WaitTimeAfterDrawing", Resources.SamplerMethodResources.Property_Auxiliary_WaitTimeAfterDrawing,
                WaitTimeAfterDrawingSpecified, m_waitTimeAfterDrawingValid, inconsistencies, ref res,
                ResolutionEnum.AutomaticallyResolvable);
            CheckIfUnnecessary("WaitTimeAfterDrawing", Resources.SamplerMethodResources.Property_Auxiliary_WaitTimeAfterDrawing,
                WaitTimeAfterDrawingSpecified, m_waitTimeAfterDrawingValid, inconsistencies, ref res,
                ResolutionEnum.ManualResolutionRecommended);
            #endregion

            #region SampleFlushOutFactor
            // Example: with flush-out supported and a method loaded without a factor, the flags
            // are Specified true and Valid false. That is the pairing OnAdaptToConfig fills from
            // FullDefault.
            CheckIfMissing("SampleFlushOutFactor", Resources.SamplerMethodResources.Property_Auxiliary_SampleFlushOutFactor,
                SampleFlushOutFactorSpecified, m_sampleFlushOutFactorValid, inconsistencies, ref res,
                ResolutionEnum.AutomaticallyResolvable);
            CheckIfUnnecessary("SampleFlushOutFactor", Resources.SamplerMethodResources.Property_Auxiliary_SampleFlushOutFactor,
                SampleFlushOutFactorSpecified, m_sampleFlushOutFactorValid, inconsistencies, ref res,
                ResolutionEnum.ManualResolutionRecommended);
            #endregion

            #region DrawPositionDetectionEnabled
            CheckIfMissing("DrawPositionDetectionEnabled",
                Resources.SamplerMethodResources.Property_Auxiliary_DrawPositionDetectionEnabled,
                DrawPositionDetectionEnabledSpecified, m_drawPositionDetectionEnabledValid, inconsistencies, ref res,
                ResolutionEnum.AutomaticallyResolvable);

            // The current value is read so it can pick the resolution for the unnecessary check.
            // With detection still enabled, ManualResolutionRecommended is passed; with detection
            // false, AutomaticallyResolvable is passed.
            bool drawPositionDetectionEnabled = DrawPositionDetectionEnabled;
            CheckIfUnnecessary("DrawPositionDetectionEnabled",
                Resources.SamplerMethodResources.Property_Auxiliary_DrawPositionDetectionEnabled,
                DrawPositionDetectionEnabledSpecified, m_drawPositionDetectionEnabledValid, inconsistencies, ref res,
                drawPositionDetectionEnabled ? ResolutionEnum.ManualResolutionRecommended : ResolutionEnum.AutomaticallyResolvable);
            #endregion

            return res;
        }

        /// <summary>
        /// Runs after the base adaptation and handles each optional parameter the same way. If it
        /// is specified but not valid, a value is filled in and Valid becomes true. If it is valid
        /// but not specified, only Valid is cleared and the old number stays in the field. In every
        /// other case nothing changes.
        /// </summary>
        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();

            #region WaitTimeAfterDrawing
            if (WaitTimeAfterDrawingSpecified && (!m_waitTimeAfterDrawingValid))
            {
                // The value is assigned through the public setter, so a notification fires if
                // FullDefault's value differs from the current one.
                WaitTimeAfterDrawing = ((AuxiliaryType)FullDefault).WaitTimeAfterDrawing;
                m_waitTimeAfterDrawingValid = true;
            }
            else if (!WaitTimeAfterDrawingSpecified && m_waitTimeAfterDrawingValid)
                m_waitTimeAfterDrawingValid = false;
            #endregion

            #region SampleFlushOutFactor
            if (SampleFlushOutFactorSpecified && (!m_sampleFlushOutFactorValid))
            {
                // Same fill from FullDefault as the wait time. Example: a factor of 0 with
                // FullDefault holding 3 becomes 3 and is marked valid.
                SampleFlushOutFactor = ((AuxiliaryType)FullDefault).SampleFlushOutFactor;
                m_sampleFlushOutFactorValid = true;
            }
            else if (!SampleFlushOutFactorSpecified && m_sampleFlushOutFactorValid)
                m_sampleFlushOutFactorValid = false;
            #endregion

            #region DrawPositionDetectionEnabled
            if (DrawPositionDetectionEnabledSpecified && (!m_drawPositionDetectionEnabledValid))
            {
                // Unlike the two numeric parameters, detection is filled with false rather than
                // with FullDefault's value.
                DrawPositionDetectionEnabled = false;
                m_drawPositionDetectionEnabledValid = true;
            }
            else if (!DrawPositionDetectionEnabledSpecified && m_drawPositionDetectionEnabledValid)
                m_drawPositionDetectionEnabledValid = false;
            #endregion
        }

        #region Serialization
        /// <summary>
        /// The serializer-side AuxiliaryType created here is the type that OnCopyToSerializer and
        /// OnCopyFromSerializer cast serObj to.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType();
        }

        /// <summary>
        /// Values go through the public setters, so each changed value raises a notification, while
        /// the Valid flags are copied straight into the fields. Specified flags are not copied
        /// because they stay tied to this instance's own configuration. If src is not an
        /// AuxiliaryType, the first cast throws InvalidCastException.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            DrawSpeed = ((AuxiliaryType)src).DrawSpeed;
            EjectSpeed = ((AuxiliaryType)src).EjectSpeed;
            DrawPositionOffset = ((AuxiliaryType)src).DrawPositionOffset;
            WaitTimeAfterDrawing = ((AuxiliaryType)src).WaitTimeAfterDrawing;
            m_waitTimeAfterDrawingValid = ((AuxiliaryType)src).m_waitTimeAfterDrawingValid;
            SampleFlushOutFactor = ((AuxiliaryType)src).SampleFlushOutFactor;
            m_sampleFlushOutFactorValid = ((AuxiliaryType)src).m_sampleFlushOutFactorValid;
            DrawPositionDetectionEnabled = ((AuxiliaryType)src).DrawPositionDetectionEnabled;
            m_drawPositionDetectionEnabledValid = ((AuxiliaryType)src).m_drawPositionDetectionEnabledValid;
        }

        /// <summary>
        /// The serializer's Specified flags become this instance's Valid flags, recording which
        /// optional values the stored data carried. This instance's Specified flags still come from
        /// its own configuration, so the two can disagree until OnAdaptToConfig runs.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            DrawSpeed = ((Sampler.Serializer.AuxiliaryType)serObj).DrawSpeed;
            EjectSpeed = ((Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType)serObj).EjectSpeed;
            DrawPositionOffset = ((Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType)serObj).DrawPositionOffset;
            // These Valid assignments must come before the branch below, which passes them to the
            // four-argument helpers.
            m_waitTimeAfterDrawingValid = ((Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType)serObj).WaitTimeAfterDrawingSpecified;
            m_sampleFlushOutFactorValid = ((Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType)serObj).SampleFlushOutFactorSpecified;
            m_drawPositionDetectionEnabledValid = ((Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType)serObj).DrawPositionDetectionEnabledSpecified;

            // With ContainsInfrastructureData set, a value is assigned only for parameters the
            // current configuration specifies, using the two-argument FromSerDouble or
            // FromSerBool; the others keep their current values. Otherwise all three are assigned,
            // and each helper also receives FullDefault's value and the Valid flag just read.
            if (ContainsInfrastructureData)
            {
                if (WaitTimeAfterDrawingSpecified)
                    WaitTimeAfterDrawing = FromSerDouble(((Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType)serObj).WaitTimeAfterDrawing,
                        ((Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType)serObj).WaitTimeAfterDrawingSpecified);
                if (SampleFlushOutFactorSpecified)
                    SampleFlushOutFactor = FromSerDouble(((Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType)serObj).SampleFlushOutFactor,
                        ((Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType)serObj).SampleFlushOutFactorSpecified);
                if (DrawPositionDetectionEnabledSpecified)
                    DrawPositionDetectionEnabled = FromSerBool(((Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType)serObj).DrawPositionDetectionEnabled,
                        ((Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType)serObj).DrawPositionDetectionEnabledSpecified);
            }
            else
            {
                WaitTimeAfterDrawing = FromSerDouble(((Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType)serObj).WaitTimeAfterDrawing,
                    ((Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType)serObj).WaitTimeAfterDrawingSpecified,
                    ((AuxiliaryType)FullDefault).WaitTimeAfterDrawing, m_waitTimeAfterDrawingValid);
                SampleFlushOutFactor = FromSerDouble(((Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType)serObj).SampleFlushOutFactor,
                    ((Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType)serObj).SampleFlushOutFactorSpecified,
                    ((AuxiliaryType)FullDefault).SampleFlushOutFactor, m_sampleFlushOutFactorValid);
                DrawPositionDetectionEnabled = FromSerBool(((Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType)serObj).DrawPositionDetectionEnabled,
                    ((Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType)serObj).DrawPositionDetectionEnabledSpecified,
                    ((AuxiliaryType)FullDefault).DrawPositionDetectionEnabled, m_drawPositionDetectionEnabledValid);
            }
        }

        /// <summary>
        /// Values are written whatever their flags. The Specified flags written here follow the
        /// current configuration's capabilities, not the Valid flags. Example: with flush-out
        /// supported, SampleFlushOutFactorSpecified is written as true, and reading the object back
        /// through OnCopyFromSerializer sets m_sampleFlushOutFactorValid to true.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Sampler.Serializer.AuxiliaryType)serObj).DrawSpeed = DrawSpeed;
            ((Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType)serObj).EjectSpeed = EjectSpeed;
            ((Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType)serObj).DrawPositionOffset = DrawPositionOffset;
            ((Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType)serObj).WaitTimeAfterDrawing = WaitTimeAfterDrawing;
            ((Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType)serObj).WaitTimeAfterDrawingSpecified = WaitTimeAfterDrawingSpecified;
            ((Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType)serObj).SampleFlushOutFactor = SampleFlushOutFactor;
            ((Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType)serObj).SampleFlushOutFactorSpecified = SampleFlushOutFactorSpecified;
            ((Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType)serObj).DrawPositionDetectionEnabled = DrawPositionDetectionEnabled;
            ((Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType)serObj).DrawPositionDetectionEnabledSpecified = DrawPositionDetectionEnabledSpecified;
        }
        #endregion
    }
}
