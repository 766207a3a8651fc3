/*
 * Holds the spectra-acquisition part of a DAD method: wavelength range, step, acquisition mode and
 * threshold, plus each value's unit, format string and input mask. A Specified flag for each value
 * is derived from two things: whether the configured device supports spectra acquisition, and the
 * current mode. Whenever the mode or the capability changes, all four flags are recomputed. Values
 * come in from a sibling object (OnCopyFrom) or from the serializer object (OnCopyFromSerializer)
 * and go back out through OnCopyToSerializer. In each direction the mode enum is translated by the
 * MapSpectraAcqMode pair. Every setter raises a change notification only when the value actually
 * changes.
 */
using System;

using Agilent.LCDrivers.Dad.Serializer;
using Agilent.LCDrivers.Configuration;
using Agilent.DriverBase.DriverBaseBO.Base;
using RapidControlIF;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    #region spectra acquisition

    public sealed class SpectraAcqType : MethodPart,
                                         IConfigDependentBusinessObject,
                                         IBusinessObjectWithUnits,
                                         IBusinessObjectWithDefault,
                                         ISpectraAcq
    {
        #region backing fields

        /// <summary>
        /// The five method values; a setter compares with != and notifies only when the new value
        /// differs, so setting the same double twice raises one notification.
        /// </summary>
        double m_spectraRangeFrom;
        double m_spectraRangeTo;
        double m_spectraStep;
        SpectraAcqModeEnum m_spectraAcqMode;
        double m_spectraThreshold;

        /// <summary>
        /// Display metadata for the four values; inside this class only OnCopyFrom assigns these,
        /// through the private setters.
        /// </summary>
        string m_spectraRangeFromUnit;
        string m_spectraRangeFromFormatString;
        string m_spectraRangeFromInputMask;

        string m_spectraRangeToUnit;
        string m_spectraRangeToFormatString;
        string m_spectraRangeToInputMask;

        string m_spectraStepUnit;
        string m_spectraStepFormatString;
        string m_spectraStepInputMask;

        string m_spectraThresholdUnit;
        string m_spectraThresholdFormatString;
        string m_spectraThresholdInputMask;

        /// <summary>
        /// The capability flag is cached from the configuration; the four Specified flags are
        /// derived from it and the mode, and are never set from outside the class.
        /// </summary>
        bool m_isSpectraAcquisitionSupported;
        bool m_spectraRangeFromSpecified;
        bool m_spectraRangeToSpecified;
        bool m_spectraStepSpecified;
        bool m_spectraThresholdSpecified;

        #endregion

        /// <summary>
        /// Maps the serializer's enum to the business enum member by member; a value outside the
        /// eight listed members throws a plain Exception rather than passing through.
        /// </summary>
        internal static SpectraAcqModeEnum MapSpectraAcqMode(Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_None:
                    return SpectraAcqModeEnum.SpecAcq_None;
                case Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_Apex:
                    return SpectraAcqModeEnum.SpecAcq_Apex;
                case Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_ApexBaseline:
                    return SpectraAcqModeEnum.SpecAcq_ApexBaseline;
                case Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_ApexSlopes:
                    return SpectraAcqModeEnum.SpecAcq_ApexSlopes;
                case Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_ApexSlopesBaseline:
                    return SpectraAcqModeEnum.SpecAcq_ApexSlopesBaseline;
                case Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_AllInPeak:
                    return SpectraAcqModeEnum.SpecAcq_AllInPeak;
                case Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_Every_2ndSpectrum:
                    return SpectraAcqModeEnum.SpecAcq_Every_2ndSpectrum;
                case Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_All:
                    return SpectraAcqModeEnum.SpecAcq_All;
                default:
                    throw new Exception("Invalid spectra acq mode enum");
            }
        }

        /// <summary>
        /// Inverse of the overload above, chosen by parameter type; used by OnCopyToSerializer,
        /// while the other overload is used by OnCopyFromSerializer.
        /// </summary>
        internal static Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum MapSpectraAcqMode(SpectraAcqModeEnum src)
        {
            switch (src)
            {
                case SpectraAcqModeEnum.SpecAcq_None:
                    return Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_None;
                case SpectraAcqModeEnum.SpecAcq_Apex:
                    return Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_Apex;
                case SpectraAcqModeEnum.SpecAcq_ApexBaseline:
                    return Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_ApexBaseline;
                case SpectraAcqModeEnum.SpecAcq_ApexSlopes:
                    return Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_ApexSlopes;
                case SpectraAcqModeEnum.SpecAcq_ApexSlopesBaseline:
                    return Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_ApexSlopesBaseline;
                case SpectraAcqModeEnum.SpecAcq_AllInPeak:
                    return Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_AllInPeak;
                case SpectraAcqModeEnum.SpecAcq_Every_2ndSpectrum:
                    return Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_Every_2ndSpectrum;
                case SpectraAcqModeEnum.SpecAcq_All:
                    return Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_All;
                default:
                    throw new Exception("Invalid spectra acq mode enum");
            }
        }
        
        /// <summary>
        /// Shared by both constructors: the capability is read first, because every Specified flag
        /// depends on it.
        /// </summary>
        private void Init()
        {
            // The capability setter reruns the flag updates only if the value changed; a fresh
            // object starts with false, so when the device also reports false nothing is
            // recomputed there, which is why the four explicit calls follow.
            UpdateConfigBackingFields();
            UpdateSpectraRangeFromSpecified();
            UpdateSpectraRangeToSpecified();
            UpdateSpectraStepSpecified();
            UpdateSpectraThresholdSpecified();
        }

        /// <summary>
        /// Builds an instance of the given data kind and computes its config-dependent flags
        /// immediately.
        /// </summary>
        public SpectraAcqType(DadMethod root, DataType type) : base(root, type)
        {
            Init();
        }
        /// <summary>
        /// Builds an instance tied to its lower, upper, full-default and default siblings, which
        /// the base class receives; the flags are then computed the same way as in the other
        /// constructor.
        /// </summary>
        public SpectraAcqType(DadMethod root, SpectraAcqType lower, SpectraAcqType upper,
            SpectraAcqType fullDefault, SpectraAcqType defaultData) : base(root, lower, upper, fullDefault, defaultData)
        {
            Init();
        }
        
        #region data
        
        #region base data

        /// <summary>
        /// Reads the capability through Root.Configuration cast to DadConfig; any other
        /// configuration type makes the cast throw.
        /// </summary>
        private void UpdateConfigBackingFields()
        {
            IsSpectraAcquisitionSupported = ((DadConfig)Root.Configuration).DeviceCapability.SupportedDadCapabilities.IsSpectraAcquisitionSupported;
        }

        /// <summary>
        /// Refreshes the cached capability after the base class has handled the change; if the
        /// capability flips, the setter cascades into all four flag updates.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            UpdateConfigBackingFields();
        }

        private bool IsSpectraAcquisitionSupported
        {
            get
            {
                return m_isSpectraAcquisitionSupported;
            }

            set
            {
                // Only a real change notifies and recomputes the flags, so repeated config
                // notifications with the same capability cause no extra events.
                if (m_isSpectraAcquisitionSupported != value)
                {
                    m_isSpectraAcquisitionSupported = value;

                    OnPropertyChanged("IsSpectraAcquisitionSupported");

                    // The threshold flag uses its own mode table, so it is updated here too even
                    // though it does not follow the simple rule of the other three.
                    UpdateSpectraRangeFromSpecified();
                    UpdateSpectraRangeToSpecified();
                    UpdateSpectraStepSpecified();
                    UpdateSpectraThresholdSpecified();
                }
            }
        }
        #endregion
            
        #region range from nm
        
        /// <summary>
        /// Start of the spectra wavelength range; no range or ordering check is made here against
        /// SpectraRangeTo.
        /// </summary>
        public double SpectraRangeFrom
        {
            get
            {
                return m_spectraRangeFrom;
            }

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
        /// Specified only when the device supports spectra and the mode is not SpecAcq_None; for
        /// example, supported with SpecAcq_Apex gives true, and unsupported with any mode gives
        /// false.
        /// </summary>
        void UpdateSpectraRangeFromSpecified()
        {
            SpectraRangeFromSpecified =
                IsSpectraAcquisitionSupported 
                && SpectraAcqMode != SpectraAcqModeEnum.SpecAcq_None;
        }

        /// <summary>
        /// The setter is private: the flag is only ever derived, and it changes when the mode or
        /// capability changes.
        /// </summary>
        public bool SpectraRangeFromSpecified
        {
            get
            {
                return m_spectraRangeFromSpecified;
            }

            private set
            {
                if (m_spectraRangeFromSpecified != value)
                {
                    m_spectraRangeFromSpecified = value;

                    OnPropertyChanged("SpectraRangeFromSpecified");
                }
            }
        }

        #endregion

        #region range to nm
        
        /// <summary>
        /// End of the spectra wavelength range, stored as given.
        /// </summary>
        public double SpectraRangeTo
        {
            get
            {
                return m_spectraRangeTo;
            }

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
        /// Same rule as the range start: supported and mode not SpecAcq_None.
        /// </summary>
        void UpdateSpectraRangeToSpecified()
        {
            SpectraRangeToSpecified =
                IsSpectraAcquisitionSupported 
                && SpectraAcqMode != SpectraAcqModeEnum.SpecAcq_None;
        }

        public bool SpectraRangeToSpecified
        {
            get
            {
                return m_spectraRangeToSpecified;
            }

            private set
            {
                if (m_spectraRangeToSpecified != value)
                {
                    m_spectraRangeToSpecified = value;

                    OnPropertyChanged("SpectraRangeToSpecified");
                }
            }
        }

        #endregion

        #region step width nm

        /// <summary>
        /// The getter can differ from the stored field, so reading this property does not always
        /// return what was last assigned.
        /// </summary>
        public double SpectraStep
        {
            get
            {
                // When the customization allows only integral wavelengths, the lower-limit object
                // reports a step of 1.0 whatever was stored; for example, a lower limit stored as
                // 0.5 reads back as 1.0. Objects of the other data kinds still return their stored
                // step.
                if (Agilent.LCDrivers.ApplicationCustomization.ApplicationCustomization.Settings.OnlyIntegralSpectraWavelengthsSupported &&
                    TypeOfData == MethodPart.DataType.LowerLimit)
                {
                    return 1.0;
                }
                return m_spectraStep;
            }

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
        /// Same rule as the range flags: supported and mode not SpecAcq_None.
        /// </summary>
        void UpdateSpectraStepSpecified()
        {
            SpectraStepSpecified =
                IsSpectraAcquisitionSupported 
                && SpectraAcqMode != SpectraAcqModeEnum.SpecAcq_None;
        }


        public bool SpectraStepSpecified
        {
            get
            {
                return m_spectraStepSpecified;
            }

            private set
            {
                if (m_spectraStepSpecified != value)
                {
                    m_spectraStepSpecified = value;

                    OnPropertyChanged("SpectraStepSpecified");
                }
            }
        }

        #endregion

        #region spectra acquisition mode

        /// <summary>
        /// The mode drives all four Specified flags, so a mode change notifies for the mode first
        /// and then for each flag that changes as a result.
        /// </summary>
        public SpectraAcqModeEnum SpectraAcqMode
        {
            get
            {
                return m_spectraAcqMode;
            }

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

        #endregion

        #region spectra acquisition threshold

        /// <summary>
        /// Threshold value, stored as given; whether it is marked Specified depends on the mode
        /// table below.
        /// </summary>
        public double SpectraThreshold
        {
            get
            {
                return m_spectraThreshold;
            }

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
        /// None, Every_2ndSpectrum and All never mark the threshold Specified; the apex modes and
        /// AllInPeak follow the capability. For example, a supported device in SpecAcq_All has the
        /// range and step Specified but not the threshold.
        /// </summary>
        void UpdateSpectraThresholdSpecified()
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
                // An enum value outside the listed members throws here, and it would do so from
                // the constructor through Init.
                default:
                    throw new Exception("Invalid spectra acquisition mode enum");
            }
        }


        public bool SpectraThresholdSpecified
        {
            get
            {
                return m_spectraThresholdSpecified;
            }

            private set
            {
                if (m_spectraThresholdSpecified != value)
                {
                    m_spectraThresholdSpecified = value;

                    OnPropertyChanged("SpectraThresholdSpecified");
                }
            }
        }

        #endregion        
        #endregion

        #region units, format strings, input masks

        #region spectra range from

            #region unit
        /// <summary>
        /// All twelve unit, format and mask properties carry the same two attributes,
        /// NoLimitCheck(true) and IncludeIntoReport(false).
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SpectraRangeFrom_Unit
        {
            get
            {
                return m_spectraRangeFromUnit;
            }

            private set
            {
                if (m_spectraRangeFromUnit != value)
                {
                    m_spectraRangeFromUnit = value;

                    OnPropertyChanged("SpectraRangeFrom_Unit");
                }
            }
        }
            #endregion
            #region format string
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string SpectraRangeFrom_FormatString
        {
            get
            {
                return m_spectraRangeFromFormatString;
            }

            private set
            {
                if (m_spectraRangeFromFormatString != value)
                {
                    m_spectraRangeFromFormatString = value;

                    OnPropertyChanged("SpectraRangeFrom_FormatString");
                }
            }
        }
            #endregion
            #region input mask
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SpectraRangeFrom_InputMask
        {
            get
            {
                // With integral-only wavelengths, every object returns the fixed mask string in
                // place of the stored one; the same override is made for SpectraRangeTo and
                // SpectraStep, but not for SpectraThreshold.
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
            #endregion
        #endregion

        #region spectra range to
            #region unit
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string SpectraRangeTo_Unit
        {
            get
            {
                return m_spectraRangeToUnit;
            }

            private set
            {
                if (m_spectraRangeToUnit != value)
                {
                    m_spectraRangeToUnit = value;

                    OnPropertyChanged("SpectraRangeTo_Unit");
                }
            }
        }
            #endregion
            #region format string
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string SpectraRangeTo_FormatString
        {
            get
            {
                return m_spectraRangeToFormatString;
            }

            private set
            {
                if (m_spectraRangeToFormatString != value)
                {
                    m_spectraRangeToFormatString = value;

                    OnPropertyChanged("SpectraRangeTo_FormatString");
                }
            }
        }
            #endregion
            #region input mask
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SpectraRangeTo_InputMask
        {
            get
            {
                // Same fixed-mask override as SpectraRangeFrom_InputMask.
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
            #endregion

        #endregion

        #region spectra step
            #region unit
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string SpectraStep_Unit
        {
            get
            {
                return m_spectraStepUnit;
            }

            private set
            {
                if (m_spectraStepUnit != value)
                {
                    m_spectraStepUnit = value;

                    OnPropertyChanged("SpectraStep_Unit");
                }
            }
        }
            #endregion
            #region format string
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string SpectraStep_FormatString
        {
            get
            {
                return m_spectraStepFormatString;
            }

            private set
            {
                if (m_spectraStepFormatString != value)
                {
                    m_spectraStepFormatString = value;

                    OnPropertyChanged("SpectraStep_FormatString");
                }
            }
        }
            #endregion
            #region input mask
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SpectraStep_InputMask
        {
            get
            {
                // Same fixed-mask override as the range masks; the stored mask is still kept and
                // returns once the setting is off.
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
            #endregion

        #endregion

        #region spectra threshold
            #region unit
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string SpectraThreshold_Unit
        {
            get
            {
                return m_spectraThresholdUnit;
            }

            private set
            {
                if (m_spectraThresholdUnit != value)
                {
                    m_spectraThresholdUnit = value;

                    OnPropertyChanged("SpectraThreshold_Unit");
                }
            }
        }
            #endregion
            #region format string
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SpectraThreshold_FormatString
        {
            get
            {
                return m_spectraThresholdFormatString;
            }

            private set
            {
                if (m_spectraThresholdFormatString != value)
                {
                    m_spectraThresholdFormatString = value;

                    OnPropertyChanged("SpectraThreshold_FormatString");
                }
            }
        }
            #endregion
            #region input mask
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SpectraThreshold_InputMask
        {
            get
            {
                // Unlike the other three masks, this one has no customization override and always
                // returns the stored value.
                return m_spectraThresholdInputMask;
            }

            private set
            {
                if (m_spectraThresholdInputMask != value)
                {
                    m_spectraThresholdInputMask = value;

                    OnPropertyChanged("SpectraThreshold_InputMask");
                }
            }
        }
            #endregion
        #endregion

        #endregion
        
        #region required base class methods

        /// <summary>
        /// Supplies the empty serializer counterpart that the base class fills through
        /// OnCopyToSerializer.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Dad.Serializer.SpectraAcqType();
        }

        /// <summary>
        /// Copies every value and piece of display metadata from another instance of this type;
        /// passing any other IBusinessObject makes the cast throw.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            SpectraAcqType s = (SpectraAcqType)src;
            SpectraRangeFrom = s.SpectraRangeFrom;
            SpectraRangeTo = s.SpectraRangeTo;
            // Reads through the getter, so a lower-limit source under integral-only wavelengths
            // hands over 1.0 and that value is stored here.
            SpectraStep = s.SpectraStep;
            // Assigning the mode recomputes this object's Specified flags from its own capability;
            // the flags themselves are not copied from the source.
            SpectraAcqMode = s.SpectraAcqMode;
            SpectraThreshold = s.SpectraThreshold;

            SpectraRangeFrom_Unit = s.SpectraRangeFrom_Unit;
            SpectraRangeFrom_FormatString = s.SpectraRangeFrom_FormatString;
            // The source mask getter may return the fixed integral-only mask, and that string is
            // then stored in this object's field.
            SpectraRangeFrom_InputMask = s.SpectraRangeFrom_InputMask;

            SpectraRangeTo_Unit = s.SpectraRangeTo_Unit;
            SpectraRangeTo_FormatString = s.SpectraRangeTo_FormatString;
            SpectraRangeTo_InputMask = s.SpectraRangeTo_InputMask;

            SpectraStep_Unit = s.SpectraStep_Unit;
            SpectraStep_FormatString = s.SpectraStep_FormatString;
            SpectraStep_InputMask = s.SpectraStep_InputMask;

            SpectraThreshold_Unit = s.SpectraThreshold_Unit;
            SpectraThreshold_FormatString = s.SpectraThreshold_FormatString;
            SpectraThreshold_InputMask = s.SpectraThreshold_InputMask;
        }

        /// <summary>
        /// Loads values from the serializer object. The mode is set first, because its setter
        /// recomputes the Specified flags that the default branch below passes to FromSerDouble.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.Dad.Serializer.SpectraAcqType s = 
                (Agilent.LCDrivers.Dad.Serializer.SpectraAcqType)serObj;

            // Mode values outside the eight mapped members throw inside MapSpectraAcqMode before
            // FromSerEnum is called.
            SpectraAcqMode = FromSerEnum<SpectraAcqModeEnum>(MapSpectraAcqMode(s.SpectraAcqMode));

            // For objects flagged with infrastructure data, the four values are read only when the
            // device supports spectra; otherwise they keep their current values.
            if (this.ContainsInfrastructureData)
            {
                // Reads the capability straight from the configuration rather than from the cached
                // flag, so it reflects the configuration at the moment of loading.
                if(((DadConfig)Root.Configuration).DeviceCapability.SupportedDadCapabilities.IsSpectraAcquisitionSupported)
                {
                    SpectraRangeFrom = FromSerDouble(s.SpectraRangeFrom, s.SpectraRangeFromSpecified);
                    SpectraRangeTo = FromSerDouble(s.SpectraRangeTo, s.SpectraRangeToSpecified);
                    SpectraStep = FromSerDouble(s.SpectraStep, s.SpectraStepSpecified);
                    SpectraThreshold = FromSerDouble(s.SpectraThreshold, s.SpectraThresholdSpecified);
                }
            }
            else
            {
                // Each value is read from the serialized value and its specified flag, together
                // with the full-default object's value and this object's freshly derived Specified
                // flag. FullDefault must be a SpectraAcqType for the cast to succeed.
                SpectraRangeFrom = FromSerDouble(s.SpectraRangeFrom, s.SpectraRangeFromSpecified,
                    ((SpectraAcqType)this.FullDefault).SpectraRangeFrom, this.SpectraRangeFromSpecified);
                SpectraRangeTo = FromSerDouble(s.SpectraRangeTo, s.SpectraRangeToSpecified,
                    ((SpectraAcqType)this.FullDefault).SpectraRangeTo, this.SpectraRangeToSpecified);
                SpectraStep = FromSerDouble(s.SpectraStep, s.SpectraStepSpecified,
                    ((SpectraAcqType)this.FullDefault).SpectraStep, this.SpectraStepSpecified);
                SpectraThreshold = FromSerDouble(s.SpectraThreshold, s.SpectraThresholdSpecified,
                    ((SpectraAcqType)this.FullDefault).SpectraThreshold, this.SpectraThresholdSpecified);
            }
        }

        /// <summary>
        /// Writes the mode and the four values to the serializer object; the base class handles its
        /// own part first.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.Dad.Serializer.SpectraAcqType s = 
                (Agilent.LCDrivers.Dad.Serializer.SpectraAcqType)serObj;

            // Mode values outside the eight mapped members throw here, and the remaining fields
            // are then not written.
            s.SpectraAcqMode = MapSpectraAcqMode(SpectraAcqMode);

            // Each value is written together with its derived Specified flag; the number is
            // written even when the flag is false.
            s.SpectraRangeFromSpecified = SpectraRangeFromSpecified;
            s.SpectraRangeFrom = SpectraRangeFrom;

            s.SpectraRangeToSpecified = SpectraRangeToSpecified;
            s.SpectraRangeTo = SpectraRangeTo;

            s.SpectraStepSpecified = SpectraStepSpecified;
            // Goes through the getter, so a lower-limit object under integral-only wavelengths
            // serializes a step of 1.0.
            s.SpectraStep = SpectraStep;

            s.SpectraThresholdSpecified = SpectraThresholdSpecified;
            s.SpectraThreshold = SpectraThreshold;
        }
        #endregion
    }

    #endregion
}
