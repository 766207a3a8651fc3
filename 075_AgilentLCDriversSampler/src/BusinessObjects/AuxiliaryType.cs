/*
 * Holds the draw and eject settings of a sampler method, plus three optional parameters whose
 * presence depends on what the configured sampler can do. Capability flags are read from the
 * SamplerConfig into private properties, and each of those sets one public *Specified flag. Each
 * optional parameter also has a private Valid flag that records whether its stored value actually
 * exists. OnIsConsistentWithConfig compares each Specified flag with its Valid flag to report
 * problems, and OnAdaptToConfig resolves them. The copy methods move values and flags between
 * instances and the Serializer.AuxiliaryType object, and every setter raises a property-changed
 * notification only when the new value differs.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    ///   <para>Business object for the Auxiliary type of the SamplerMethod.</para>
    /// </summary>
    public sealed class AuxiliaryType
      : MethodPart, IAuxiliary
    {
        /// <summary>
        /// Values of the three always-present parameters and the three optional ones; the optional
        /// ones are paired with a Valid flag below.
        /// </summary>
        private Double m_drawSpeed;
        private Double m_ejectSpeed;
        private Double m_drawPositionOffset;
        private Double m_waitTimeAfterDrawing;
        /// <summary>
        /// The Valid flags say whether the matching value is really present in this method part, as
        /// opposed to whether the configuration calls for it. They are set from serialized data,
        /// copied between instances, and corrected by OnAdaptToConfig.
        /// </summary>
        private Boolean m_waitTimeAfterDrawingValid;
        private Double m_sampleFlushOutFactor;
        private Boolean m_sampleFlushOutFactorValid;
        private Boolean m_drawPositionDetectionEnabled;
        private Boolean m_drawPositionDetectionEnabledValid;
        /// <summary>
        /// Unit, format string and input mask for each numeric parameter, stored and exposed
        /// through the *_Unit, *_FormatString and *_InputMask properties.
        /// </summary>
        private String m_drawSpeedUnit;
        private String m_drawSpeedFormatString;
        private String m_drawSpeedInputMask;
        private String m_ejectSpeedUnit;
        private String m_ejectSpeedFormatString;
        private String m_ejectSpeedInputMask;
        private String m_drawPositionOffsetUnit;
        private String m_drawPositionOffsetFormatString;
        private String m_drawPositionOffsetInputMask;
        private String m_waitTimeAfterDrawingUnit;
        private String m_waitTimeAfterDrawingFormatString;
        private String m_waitTimeAfterDrawingInputMask;
        private String m_sampleFlushOutFactorUnit;
        private String m_sampleFlushOutFactorFormatString;
        private String m_sampleFlushOutFactorInputMask;
        /// <summary>
        /// Cached device capabilities, filled by UpdateConfigBackingFields; each one decides a
        /// single *Specified flag.
        /// </summary>
        private Boolean m_isHipAls;
        private Boolean m_isSampleFlushOutFactoreSupported;
        private Boolean m_isDrawPositionDetectionSupported;
        /// <summary>
        /// Backing fields for the public *Specified flags, which are written only through their
        /// private setters from the Update*Specified methods.
        /// </summary>
        private Boolean m_waitTimeAfterDrawingSpecified;
        private Boolean m_sampleFlushOutFactorSpecified;
        private Boolean m_drawPositionDetectionEnabledSpecified;

        /// <summary>
        /// Shared by both constructors and runs after the base constructor, so Root and its
        /// Configuration are available. It first reads the capabilities, then recomputes all three
        /// Specified flags.
        /// </summary>
        private void Init()
        {
            // The capability setters call the Update methods only when a value changes. The
            // explicit calls after this line keep the Specified flags equal to the capabilities
            // even when no setter saw a change.
            UpdateConfigBackingFields();
            UpdateWaitTimeAfterDrawingSpecified();
            UpdateSampleFlushOutFactorSpecified();
            UpdateDrawPositionDetectionEnabledSpecified();
        }
        
        /// <summary>
        /// Builds the part for the given DataType; the Specified flags are set from the root's
        /// configuration.
        /// </summary>
        internal AuxiliaryType(SamplerMethod root, DataType type)
          : base((MethodBaseType)root, type)
        {
            Init();
        }

        /// <summary>
        /// Builds the part with lower and upper limit instances and two default instances, which
        /// the base class keeps. FullDefault is later read when OnAdaptToConfig and
        /// OnCopyFromSerializer need default values.
        /// </summary>
        internal AuxiliaryType(SamplerMethod root, AuxiliaryType lower, AuxiliaryType upper, AuxiliaryType fullDefault,
          AuxiliaryType defaultData)
          : base((MethodBaseType)root, (MethodPart)lower, (MethodPart)upper, (MethodPart)fullDefault, (MethodPart)defaultData)
        {
            Init();
        }

        /// <summary>
        /// Copies the three capability flags from the configuration's supported sampler
        /// capabilities. Assigning them through the private properties makes any change flow on to
        /// the matching Specified flag.
        /// </summary>
        private void UpdateConfigBackingFields()
        {
            // The direct cast throws InvalidCastException if Root.Configuration is not a
            // SamplerConfig.
            var samplerConfig = (SamplerConfig)Root.Configuration;
            IsHipAls = samplerConfig.DeviceCapability.SupportedSamplerCapabilities.IsHipAls;
            IsSampleFlushOutFactoreSupported = samplerConfig.DeviceCapability.SupportedSamplerCapabilities.
                IsSampleFlushOutFactoreSupported;
            IsDrawPositionDetectionSupported = samplerConfig.DeviceCapability.SupportedSamplerCapabilities.
                IsDrawPositionDetectionSupported;
        }

        /// <summary>
        /// Runs when the configuration changes. Only the capability and Specified flags are
        /// refreshed here; parameter values and Valid flags stay as they were until OnAdaptToConfig
        /// runs.
        /// </summary>
        protected override void OnConfigChange()
        {
            // The base handling runs first, and the capabilities are read from the configuration
            // afterwards.
            base.OnConfigChange();
            UpdateConfigBackingFields();
        }

        /// <summary>
        /// Capability that controls WaitTimeAfterDrawingSpecified; a change recomputes that flag,
        /// which can raise its own notification.
        /// </summary>
        private Boolean IsHipAls
        {
            get
            {
                return m_isHipAls;
            }
            set
            {
                if (m_isHipAls != value)
                {
                    m_isHipAls = value;
                    UpdateWaitTimeAfterDrawingSpecified();
                }
            }
        }

        /// <summary>
        /// Capability that controls SampleFlushOutFactorSpecified. The name is used exactly as it
        /// appears in the capability object.
        /// </summary>
        private Boolean IsSampleFlushOutFactoreSupported
        {
            get
            {
                return m_isSampleFlushOutFactoreSupported;
            }
            set
            {
                if (m_isSampleFlushOutFactoreSupported != value)
                {
                    m_isSampleFlushOutFactoreSupported = value;
                    UpdateSampleFlushOutFactorSpecified();
                }
            }
        }

        /// <summary>
        /// Capability that controls DrawPositionDetectionEnabledSpecified.
        /// </summary>
        private Boolean IsDrawPositionDetectionSupported
        {
            get
            {
                return m_isDrawPositionDetectionSupported;
            }
            set
            {
                if (m_isDrawPositionDetectionSupported != value)
                {
                    m_isDrawPositionDetectionSupported = value;
                    UpdateDrawPositionDetectionEnabledSpecified();
                }
            }
        }

        /// <summary>
        /// <para>Gets the speed with which the sample should be drawn from the vial.</para>
        /// </summary>
        public Double DrawSpeed
        {
            get
            {
                return m_drawSpeed;
            }
            set
            {
                // Doubles are compared exactly, so assigning the same value raises no
                // notification. NaN never equals itself, so assigning NaN always raises one.
                if (m_drawSpeed != value)
                {
                    m_drawSpeed = value;
                    OnPropertyChanged("DrawSpeed");
                }
            }
        }

        /// <summary>
        /// <para>Gets the speed with which the sample should be ejected into the vial.</para>
        /// </summary>
        public Double EjectSpeed
        {
            get
            {
                return m_ejectSpeed;
            }
            set
            {
                if (m_ejectSpeed != value)
                {
                    m_ejectSpeed = value;
                    OnPropertyChanged("EjectSpeed");
                }
            }
        }

        /// <summary>
        /// <para>Gets the offset relative to the vessel bottom that shall be applied to the syringe's position when it moves to a sample vessel for drawing.</para>
        /// </summary>
        public Double DrawPositionOffset
        {
            get
            {
                return m_drawPositionOffset;
            }
            set
            {
                if (m_drawPositionOffset != value)
                {
                    m_drawPositionOffset = value;
                    OnPropertyChanged("DrawPositionOffset");
                }
            }
        }

        /// <summary>
        /// <para>Gets the wait time after the draw operation. This property is deprecated and no longer used by the sampler pump function itself. Use the syringe wait function to specify the draw delay.</para>
        /// </summary>
        public Double WaitTimeAfterDrawing
        {
            get
            {
                return m_waitTimeAfterDrawing;
            }
            set
            {
                if (m_waitTimeAfterDrawing != value)
                {
                    m_waitTimeAfterDrawing = value;
                    OnPropertyChanged("WaitTimeAfterDrawing");
                }
            }
        }

        /// <summary>
        /// The wait time counts as specified exactly when the sampler is a HiP ALS. With IsHipAls
        /// true, the flag becomes true.
        /// </summary>
        private void UpdateWaitTimeAfterDrawingSpecified()
        {
            WaitTimeAfterDrawingSpecified = IsHipAls;
        }

        /// <summary>
        /// <para>Gets a flag that indicates whether the WaitTimeAfterDrawing property is specified.</para>
        /// </summary>
        public Boolean WaitTimeAfterDrawingSpecified
        {
            get
            {
                return m_waitTimeAfterDrawingSpecified;
            }
            // The setter is private so that only the capability can change the flag; the
            // consistency and adapt logic rely on that.
            private set
            {
                if (m_waitTimeAfterDrawingSpecified != value)
                {
                    m_waitTimeAfterDrawingSpecified = value;
                    OnPropertyChanged("WaitTimeAfterDrawingSpecified");
                }
            }
        }

        /// <summary>
        /// <para>Gets the factor to calculate the volume of liquid that is to be ejected plus some extra for a safe flush-out.</para>
        /// </summary>
        public Double SampleFlushOutFactor
        {
            get
            {
                return m_sampleFlushOutFactor;
            }
            set
            {
                if (m_sampleFlushOutFactor != value)
                {
                    m_sampleFlushOutFactor = value;
                    OnPropertyChanged("SampleFlushOutFactor");
                }
            }
        }

        /// <summary>
        /// The flush-out factor counts as specified exactly when the capability says it is
        /// supported.
        /// </summary>
        private void UpdateSampleFlushOutFactorSpecified()
        {
            SampleFlushOutFactorSpecified = IsSampleFlushOutFactoreSupported;
        }

        /// <summary>
        /// <para>Gets a flag that indicates whether the SampleFlushOutFactor property is specified.</para>
        /// </summary>
        public Boolean SampleFlushOutFactorSpecified
        {
            get
            {
                return m_sampleFlushOutFactorSpecified;
            }
            // Like the other Specified flags, this one is driven only by its capability through
            // UpdateSampleFlushOutFactorSpecified.
            private set
            {
                if (m_sampleFlushOutFactorSpecified != value)
                {
                    m_sampleFlushOutFactorSpecified = value;
                    OnPropertyChanged("SampleFlushOutFactorSpecified");
                }
            }
        }

        /// <summary>
        /// <para>Gets a flag that indicates whether use of the dedicated vial detection sensor is switched on.</para>
        /// </summary>
        public Boolean DrawPositionDetectionEnabled
        {
            get
            {
                return m_drawPositionDetectionEnabled;
            }
            set
            {
                if (m_drawPositionDetectionEnabled != value)
                {
                    m_drawPositionDetectionEnabled = value;
                    OnPropertyChanged("DrawPositionDetectionEnabled");
                }
            }
        }

        /// <summary>
        /// Draw position detection counts as specified exactly when the device supports it.
        /// </summary>
        private void UpdateDrawPositionDetectionEnabledSpecified()
        {
            DrawPositionDetectionEnabledSpecified = IsDrawPositionDetectionSupported;
        }

        /// <summary>
        /// <para>Gets a flag that indicates whether the parameter DrawPositionDetectionEnabled is specified.</para>
        /// </summary>
        public Boolean DrawPositionDetectionEnabledSpecified
        {
            get
            {
                return m_drawPositionDetectionEnabledSpecified;
            }
            // Written only from UpdateDrawPositionDetectionEnabledSpecified.
            private set
            {
                if (m_drawPositionDetectionEnabledSpecified != value)
                {
                    m_drawPositionDetectionEnabledSpecified = value;
                    OnPropertyChanged("DrawPositionDetectionEnabledSpecified");
                }
            }
        }

        /// <summary>
        /// <para>Gets the unit of the draw speed (passed by core algorithm).</para>
        /// <para>Corresponds to <c>DrawSpeed</c>.</para>
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public String DrawSpeed_Unit
        {
            get
            {
                return m_drawSpeedUnit;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string raises no
                // notification. Null and non-null count as different.
                if (m_drawSpeedUnit != value)
                {
                    m_drawSpeedUnit = value;
                    OnPropertyChanged("DrawSpeed_Unit");
                }
            }
        }

        /// <summary>
        /// <para>Gets the format string of the draw speed (passed by core algorithm).</para>
        /// <para>Corresponds to <c>DrawSpeed</c>.</para>
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public String DrawSpeed_FormatString
        {
            get
            {
                return m_drawSpeedFormatString;
            }
            set
            {
                // Same change-only notification rule as the other string properties.
                if (m_drawSpeedFormatString != value)
                {
                    m_drawSpeedFormatString = value;
                    OnPropertyChanged("DrawSpeed_FormatString");
                }
            }
        }

        /// <summary>
        /// <para>Gets the input mask of the draw speed (passed by core algorithm).</para>
        /// <para>Corresponds to <c>DrawSpeed</c>.</para>
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public String DrawSpeed_InputMask
        {
            get
            {
                return m_drawSpeedInputMask;
            }
            set
            {
                if (m_drawSpeedInputMask != value)
                {
                    m_drawSpeedInputMask = value;
                    OnPropertyChanged("DrawSpeed_InputMask");
                }
            }
        }

        /// <summary>
        /// <para>Gets the unit of the eject speed (passed by core algorithm).</para>
        /// <para>Corresponds to <c>EjectSpeed</c>.</para>
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public String EjectSpeed_Unit
        {
            get
            {
                return m_ejectSpeedUnit;
            }
            set
            {
                // Same change-only notification rule as the other string properties.
                if (m_ejectSpeedUnit != value)
                {
                    m_ejectSpeedUnit = value;
                    OnPropertyChanged("EjectSpeed_Unit");
                }
            }
        }

        /// <summary>
        /// <para>Gets the format string of the eject speed (passed by core algorithm).</para>
        /// <para>Corresponds to <c>EjectSpeed</c>.</para>
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public String EjectSpeed_FormatString
        {
            get
            {
                return m_ejectSpeedFormatString;
            }
            set
            {
                if (m_ejectSpeedFormatString != value)
                {
                    m_ejectSpeedFormatString = value;
                    OnPropertyChanged("EjectSpeed_FormatString");
                }
            }
        }

        /// <summary>
        /// <para>Gets the input mask of the eject speed (passed by core algorithm).</para>
        /// <para>Corresponds to <c>EjectSpeed</c>.</para>
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public String EjectSpeed_InputMask
        {
            get
            {
                return m_ejectSpeedInputMask;
            }
            set
            {
                if (m_ejectSpeedInputMask != value)
                {
                    m_ejectSpeedInputMask = value;
                    OnPropertyChanged("EjectSpeed_InputMask");
                }
            }
        }

        /// <summary>
        /// <para>Gets the unit of the draw position offset (passed by core algorithm).</para>
        /// <para>Corresponds to <c>DrawPositionOffset</c>.</para>
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public String DrawPositionOffset_Unit
        {
            get
            {
                return m_drawPositionOffsetUnit;
            }
            set
            {
                // Same change-only notification rule as the other string properties.
                if (m_drawPositionOffsetUnit != value)
                {
                    m_drawPositionOffsetUnit = value;
                    OnPropertyChanged("DrawPositionOffset_Unit");
                }
            }
        }

        /// <summary>
        /// <para>Gets the format string of the draw position offset (passed by core algorithm).</para>
        /// <para>Corresponds to <c>DrawPositionOffset</c>.</para>
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public String DrawPositionOffset_FormatString
        {
            get
            {
                return m_drawPositionOffsetFormatString;
            }
            set
            {
                if (m_drawPositionOffsetFormatString != value)
                {
                    m_drawPositionOffsetFormatString = value;
                    OnPropertyChanged("DrawPositionOffset_FormatString");
                }
            }
        }

        /// <summary>
        /// <para>Gets the input mask of the draw position offset (passed by core algorithm).</para>
        /// <para>Corresponds to <c>DrawPositionOffset</c>.</para>
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public String DrawPositionOffset_InputMask
        {
            get
            {
                return m_drawPositionOffsetInputMask;
            }
            set
            {
                if (m_drawPositionOffsetInputMask != value)
                {
                    m_drawPositionOffsetInputMask = value;
                    OnPropertyChanged("DrawPositionOffset_InputMask");
                }
            }
        }

        /// <summary>
        /// <para>Gets the unit of the wait time after drawing (passed by core algorithm).</para>
        /// <para>Corresponds to <c>WaitTimeAfterDrawing</c>.</para>
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public String WaitTimeAfterDrawing_Unit
        {
            get
            {
                return m_waitTimeAfterDrawingUnit;
            }
            set
            {
                // Same change-only notification rule as the other string properties.
                if (m_waitTimeAfterDrawingUnit != value)
                {
                    m_waitTimeAfterDrawingUnit = value;
                    OnPropertyChanged("WaitTimeAfterDrawing_Unit");
                }
            }
        }

        /// <summary>
        /// <para>Gets the format string of the wait time after drawing (passed by core algorithm).</para>
        /// <para>Corresponds to <c>WaitTimeAfterDrawing</c>.</para>
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public String WaitTimeAfterDrawing_FormatString
        {
            get
            {
                return m_waitTimeAfterDrawingFormatString;
            }
            set
            {
                if (m_waitTimeAfterDrawingFormatString != value)
                {
                    m_waitTimeAfterDrawingFormatString = value;
                    OnPropertyChanged("WaitTimeAfterDrawing_FormatString");
                }
            }
        }

        /// <summary>
        /// <para>Gets the input mask of the wait time after drawing (passed by core algorithm).</para>
        /// <para>Corresponds to <c>WaitTimeAfterDrawing</c>.</para>
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public String WaitTimeAfterDrawing_InputMask
        {
            get
            {
                return m_waitTimeAfterDrawingInputMask;
            }
            set
            {
                if (m_waitTimeAfterDrawingInputMask != value)
                {
                    m_waitTimeAfterDrawingInputMask = value;
                    OnPropertyChanged("WaitTimeAfterDrawing_InputMask");
                }
            }
        }

        /// <summary>
        /// <para>Gets the unit of the factor to calculate the volume of the liquid to eject (passed by core algorithm).</para>
        /// <para>Corresponds to <c>SampleFlushOutFactor</c>.</para>
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public String SampleFlushOutFactor_Unit
        {
            get
            {
                return m_sampleFlushOutFactorUnit;
            }
            set
            {
                // Same change-only notification rule as the other string properties.
                if (m_sampleFlushOutFactorUnit != value)
                {
                    m_sampleFlushOutFactorUnit = value;
                    OnPropertyChanged("SampleFlushOutFactor_Unit");
                }
            }
        }

        /// <summary>
        /// <para>Gets the format string of the factor to calculate the volume of the liquid to eject (passed by core algorithm).</para>
        /// <para>Corresponds to <c>SampleFlushOutFactor</c>.</para>
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public String SampleFlushOutFactor_FormatString
        {
            get
            {
                return m_sampleFlushOutFactorFormatString;
            }
            set
            {
                if (m_sampleFlushOutFactorFormatString != value)
                {
                    m_sampleFlushOutFactorFormatString = value;
                    OnPropertyChanged("SampleFlushOutFactor_FormatString");
                }
            }
        }

        /// <summary>
        /// <para>Gets the input mask of the factor to calculate the volume of the liquid to eject (passed by core algorithm).</para>
        /// <para>Corresponds to <c>SampleFlushOutFactor</c>.</para>
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public String SampleFlushOutFactor_InputMask
        {
            get
            {
                return m_sampleFlushOutFactorInputMask;
            }
            set
            {
                if (m_sampleFlushOutFactorInputMask != value)
                {
                    m_sampleFlushOutFactorInputMask = value;
                    OnPropertyChanged("SampleFlushOutFactor_InputMask");
                }
            }
        }

        /// <summary>
        /// Checks each optional parameter twice, once with CheckIfMissing and once with
        /// CheckIfUnnecessary. Both calls get the parameter's Specified flag and Valid flag, so the
        /// result depends on how configuration demand and actual presence compare. Findings go into
        /// inconsistencies, and result is passed by ref through all six calls, so the value
        /// returned is built up across every check.
        /// </summary>
        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            ResolutionEnum result = base.OnIsConsistentWithConfig(inconsistencies);
            // A missing value is given FullDefault as its resolution; an unnecessary one below is
            // given Delete.
            CheckIfMissing("WaitTimeAfterDrawing", SamplerMethodResources.Property_Auxiliary_WaitTimeAfterDrawing,
                WaitTimeAfterDrawingSpecified, m_waitTimeAfterDrawingValid, inconsistencies, ref result,
                ResolutionEnum.FullDefault);
            CheckIfUnnecessary("WaitTimeAfterDrawing", SamplerMethodResources.Property_Auxiliary_WaitTimeAfterDrawing, 
                WaitTimeAfterDrawingSpecified, m_waitTimeAfterDrawingValid, inconsistencies, ref result,
                ResolutionEnum.Delete);
            CheckIfMissing("SampleFlushOutFactor", SamplerMethodResources.Property_Auxiliary_SampleFlushOutFactor, 
                SampleFlushOutFactorSpecified, m_sampleFlushOutFactorValid, inconsistencies, ref result,
                ResolutionEnum.FullDefault);
            CheckIfUnnecessary("SampleFlushOutFactor", SamplerMethodResources.Property_Auxiliary_SampleFlushOutFactor, 
                SampleFlushOutFactorSpecified, m_sampleFlushOutFactorValid, inconsistencies, ref result,
                ResolutionEnum.Delete);
            // Missing detection is resolved with FullDefault, just like the other two parameters.
            CheckIfMissing("DrawPositionDetectionEnabled", SamplerMethodResources.Property_Auxiliary_DrawPositionDetectionEnabled, 
                DrawPositionDetectionEnabledSpecified, m_drawPositionDetectionEnabledValid, inconsistencies, ref result,
                ResolutionEnum.FullDefault);
            // Unlike the other two, the resolution for an unnecessary detection setting depends on
            // its current value. When it is true, the resolution is Delete; when it is false, it
            // is FullDefault.
            CheckIfUnnecessary("DrawPositionDetectionEnabled", SamplerMethodResources.Property_Auxiliary_DrawPositionDetectionEnabled, 
                DrawPositionDetectionEnabledSpecified, m_drawPositionDetectionEnabledValid, inconsistencies, ref result,
                DrawPositionDetectionEnabled ? ResolutionEnum.Delete : ResolutionEnum.FullDefault);
            return result;
        }

        /// <summary>
        /// Resolves the mismatches reported by OnIsConsistentWithConfig. A parameter that is
        /// specified but not valid gets a value and is marked valid. A parameter that is valid but
        /// no longer specified just has its Valid flag cleared, and its value is left unchanged.
        /// Example: the configuration switches to a HiP ALS, so IsHipAls becomes true and
        /// WaitTimeAfterDrawingSpecified becomes true. A method loaded without the wait time has
        /// Valid false, so it takes FullDefault's wait time and Valid becomes true.
        /// </summary>
        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();
            if (WaitTimeAfterDrawingSpecified && !m_waitTimeAfterDrawingValid)
            {
                // The value comes from FullDefault, which must be an AuxiliaryType or the cast
                // throws. Assigning through the property raises its notification before the Valid
                // flag is set on the next line.
                WaitTimeAfterDrawing = ((AuxiliaryType)FullDefault).WaitTimeAfterDrawing;
                m_waitTimeAfterDrawingValid = true;
            }
            else if (!WaitTimeAfterDrawingSpecified && m_waitTimeAfterDrawingValid)
            {
                // Only the flag is cleared, so a later change back to a specified configuration
                // keeps the old value until the part is adapted again.
                m_waitTimeAfterDrawingValid = false;
            }
            if (SampleFlushOutFactorSpecified && !m_sampleFlushOutFactorValid)
            {
                SampleFlushOutFactor = ((AuxiliaryType)FullDefault).SampleFlushOutFactor;
                m_sampleFlushOutFactorValid = true;
            }
            else if (!SampleFlushOutFactorSpecified && m_sampleFlushOutFactorValid)
            {
                m_sampleFlushOutFactorValid = false;
            }
            if (DrawPositionDetectionEnabledSpecified && !m_drawPositionDetectionEnabledValid)
            {
                // Detection is filled with a fixed false instead of the FullDefault value used for
                // the two numeric parameters.
                DrawPositionDetectionEnabled = false;
                m_drawPositionDetectionEnabledValid = true;
            }
            else if (!DrawPositionDetectionEnabledSpecified && m_drawPositionDetectionEnabledValid)
            {
                m_drawPositionDetectionEnabledValid = false;
            }
        }

        /// <summary>
        /// Gives the base class a new Serializer.AuxiliaryType, which OnCopyToSerializer and
        /// OnCopyFromSerializer cast back to that type.
        /// </summary>
        protected override Object CreateSerializerObject()
        {
            return new Serializer.AuxiliaryType();
        }

        /// <summary>
        /// Copies the parameter values and Valid flags from another AuxiliaryType. The Specified
        /// flags and capabilities are not copied, because they come from this instance's own
        /// configuration. The unit, format and mask strings are not copied in this method either.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            DrawSpeed = ((AuxiliaryType)src).DrawSpeed;
            EjectSpeed = ((AuxiliaryType)src).EjectSpeed;
            DrawPositionOffset = ((AuxiliaryType)src).DrawPositionOffset;
            WaitTimeAfterDrawing = ((AuxiliaryType)src).WaitTimeAfterDrawing;
            // Each Valid flag is copied right after its value, so the target stays as present or
            // absent as the source.
            m_waitTimeAfterDrawingValid = ((AuxiliaryType)src).m_waitTimeAfterDrawingValid;
            SampleFlushOutFactor = ((AuxiliaryType)src).SampleFlushOutFactor;
            m_sampleFlushOutFactorValid = ((AuxiliaryType)src).m_sampleFlushOutFactorValid;
            DrawPositionDetectionEnabled = ((AuxiliaryType)src).DrawPositionDetectionEnabled;
            m_drawPositionDetectionEnabledValid = ((AuxiliaryType)src).m_drawPositionDetectionEnabledValid;
        }

        /// <summary>
        /// Loads values from the serializer object. The three basic parameters are always taken.
        /// Each Valid flag is taken from the serializer's Specified flag, so it records whether the
        /// value was present in the serialized data. These flags are set before any optional value
        /// is read, because the else branch passes them to FromSerDouble and FromSerBool.
        /// </summary>
        protected override void OnCopyFromSerializer(Object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            DrawSpeed = ((Serializer.AuxiliaryType)serObj).DrawSpeed;
            EjectSpeed = ((Serializer.AuxiliaryType)serObj).EjectSpeed;
            DrawPositionOffset = ((Serializer.AuxiliaryType)serObj).DrawPositionOffset;
            m_waitTimeAfterDrawingValid = ((Serializer.AuxiliaryType)serObj).WaitTimeAfterDrawingSpecified;
            m_sampleFlushOutFactorValid = ((Serializer.AuxiliaryType)serObj).SampleFlushOutFactorSpecified;
            m_drawPositionDetectionEnabledValid = ((Serializer.AuxiliaryType)serObj).DrawPositionDetectionEnabledSpecified;
            // With infrastructure data, an optional parameter is read only when this configuration
            // specifies it, using the two-argument helper. Any parameter that is not specified
            // keeps its current value.
            if (ContainsInfrastructureData)
            {
                if (WaitTimeAfterDrawingSpecified)
                {
                    WaitTimeAfterDrawing = FromSerDouble(((Serializer.AuxiliaryType)serObj).WaitTimeAfterDrawing,
                        ((Serializer.AuxiliaryType)serObj).WaitTimeAfterDrawingSpecified);
                }
                if (SampleFlushOutFactorSpecified)
                {
                    SampleFlushOutFactor = FromSerDouble(((Serializer.AuxiliaryType)serObj).SampleFlushOutFactor,
                        ((Serializer.AuxiliaryType)serObj).SampleFlushOutFactorSpecified);
                }
                if (DrawPositionDetectionEnabledSpecified)
                {
                    DrawPositionDetectionEnabled = FromSerBool(((Serializer.AuxiliaryType)serObj).DrawPositionDetectionEnabled,
                        ((Serializer.AuxiliaryType)serObj).DrawPositionDetectionEnabledSpecified);
                }
            }
            else
            {
                // Without infrastructure data, each optional parameter is always assigned. The
                // four-argument helper also receives the FullDefault value and the Valid flag just
                // set above.
                WaitTimeAfterDrawing = FromSerDouble(((Serializer.AuxiliaryType)serObj).WaitTimeAfterDrawing,
                    ((Serializer.AuxiliaryType)serObj).WaitTimeAfterDrawingSpecified, 
					((AuxiliaryType)FullDefault).WaitTimeAfterDrawing, m_waitTimeAfterDrawingValid);
                SampleFlushOutFactor = FromSerDouble(((Serializer.AuxiliaryType)serObj).SampleFlushOutFactor,
                    ((Serializer.AuxiliaryType)serObj).SampleFlushOutFactorSpecified,
					((AuxiliaryType)FullDefault).SampleFlushOutFactor, m_sampleFlushOutFactorValid);
                DrawPositionDetectionEnabled = FromSerBool(((Serializer.AuxiliaryType)serObj).DrawPositionDetectionEnabled,
                    ((Serializer.AuxiliaryType)serObj).DrawPositionDetectionEnabledSpecified,
					((AuxiliaryType)FullDefault).DrawPositionDetectionEnabled, m_drawPositionDetectionEnabledValid);                
            }
        }

        protected override void OnCopyToSerializer(Object serObj)
        {
            // Writes all values, including optional ones that are not valid. The Specified flags
            // written out are the configuration-derived ones, not the Valid flags, so the
            // serializer object marks what this configuration calls for. The unit, format and mask
            // strings are not written in this method.
            base.OnCopyToSerializer(serObj);
            ((Serializer.AuxiliaryType)serObj).DrawSpeed = DrawSpeed;
            ((Serializer.AuxiliaryType)serObj).EjectSpeed = EjectSpeed;
            ((Serializer.AuxiliaryType)serObj).DrawPositionOffset = DrawPositionOffset;
            ((Serializer.AuxiliaryType)serObj).WaitTimeAfterDrawing = WaitTimeAfterDrawing;
            ((Serializer.AuxiliaryType)serObj).WaitTimeAfterDrawingSpecified = WaitTimeAfterDrawingSpecified;
            ((Serializer.AuxiliaryType)serObj).SampleFlushOutFactor = SampleFlushOutFactor;
            ((Serializer.AuxiliaryType)serObj).SampleFlushOutFactorSpecified = SampleFlushOutFactorSpecified;
            ((Serializer.AuxiliaryType)serObj).DrawPositionDetectionEnabled = DrawPositionDetectionEnabled;
            ((Serializer.AuxiliaryType)serObj).DrawPositionDetectionEnabledSpecified = DrawPositionDetectionEnabledSpecified;
        }
    }
}
