/*
 * Holds the peak-detection part of a fraction collector method: which configured detector drives
 * triggering, the detection mode, and the slope and threshold values with their unit, format and
 * input-mask strings. A detector is chosen by DetectorType plus a 1-based DetectorOrdinal. The
 * config-derived properties (ModuleType, SerialNumber, TriggerSourceID, Unit) resolve that pair
 * against Root.Configuration again on every read. IsUIB is the one derived value that is cached,
 * so it has to be recomputed after DetectorType or DetectorOrdinal change; the constructors, both
 * copy paths and OnConfigChange do this. Values come in from another instance, from default data
 * or from a serializer object, and go out to the serializer through mapping functions that throw
 * on enum values they do not know.
 */
using Agilent.DriverBase.DriverBaseBO;
using System.Collections.Generic;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    /// <summary>
    /// DetectorType and DetectorOrdinal are plain fields without change notification, while the
    /// other settable properties raise OnPropertyChanged only when the stored value really differs.
    /// </summary>
    public sealed class PeakDetectorMethodType : MethodPart, IPeakDetectorMethod
    {
        /// <summary>
        /// Together with m_detectorOrdinalField this picks one entry of the configuration's peak
        /// detector list; FindPeakDetectorFromConfig shows how the pair is matched.
        /// </summary>
        private DetectorTypeEnum m_detectorTypeField;
        /// <summary>
        /// 1-based position among the configured detectors that match the detector type; the
        /// default 0 matches nothing.
        /// </summary>
        private int m_detectorOrdinalField;
        private PeakDetectionModeEnum m_modeField;
        /// <summary>
        /// Slope and threshold values are stored as given; this class applies no range checks to
        /// them.
        /// </summary>
        private double m_upSlopeField;
        private double m_downSlopeField;
        private double m_thresholdField;
        private double m_upperThresholdField;
        /// <summary>
        /// Per-value unit, format and input-mask strings; they are copied between instances but are
        /// neither written to nor read from the serializer object.
        /// </summary>
        private string m_upSlope_UnitField;
        private string m_upSlope_FormatStringField;
        private string m_upSlope_InputMaskField;
        private string m_downSlope_UnitField;
        private string m_downSlope_FormatStringField;
        private string m_downSlope_InputMaskField;
        private string m_threshold_UnitField;
        private string m_threshold_FormatStringField;
        private string m_threshold_InputMaskField;
        private string m_upperThreshold_UnitField;
        private string m_upperThreshold_FormatStringField;
        private string m_upperThreshold_InputMaskField;
        /// <summary>
        /// Cached result of UpdateIsUIB; it stays as it is until that method runs again.
        /// </summary>
        private bool m_isUIBField;

        /// <summary>
        /// Shared tail of every constructor; it runs after the fields are filled so that
        /// UpdateIsUIB sees the copied DetectorType and DetectorOrdinal.
        /// </summary>
        private void Init()
        {
            //Update backing fields
            UpdateConfigBackingFields();
            // UpdateIsUIB reads Root.Configuration, so the configuration must already be reachable
            // when a constructor gets here.
            UpdateIsUIB();
        }

        //---------------------------------------------------------------------------------------
        public PeakDetectorMethodType(FractionCollectorMethod root, DataType type)
            : base(root, type)
        {
            // Fresh part: the fields keep their defaults (ordinal 0, null strings), so no
            // configured detector is found and the derived strings read empty until the selection
            // is set.
            Init();
        }

        //---------------------------------------------------------------------------------------
        // Constructor to be used for method infrastructure procedure:
        // Called by utility pack when creating/editing a Method.
        // Creates a package part with infrastructure data, else empty
        public PeakDetectorMethodType(FractionCollectorMethod root, DataType type,
                                      PeakDetectorMethodType infrastructurePeakDetector)
            : base(root, type)
        {
            // A null template is allowed and leaves every field at its default before Init runs.
            if (infrastructurePeakDetector != null)
            {
                // The detector selection is copied before Init so that IsUIB is computed for this
                // detector and not for the default one.
                DetectorType = infrastructurePeakDetector.DetectorType;
                DetectorOrdinal = infrastructurePeakDetector.DetectorOrdinal;
                DownSlope = infrastructurePeakDetector.DownSlope;
                DownSlope_InputMask = infrastructurePeakDetector.DownSlope_InputMask;
                DownSlope_Unit = infrastructurePeakDetector.DownSlope_Unit;
                Mode = infrastructurePeakDetector.Mode;
                Threshold = infrastructurePeakDetector.Threshold;
                Threshold_FormatString = infrastructurePeakDetector.Threshold_FormatString;
                Threshold_InputMask = infrastructurePeakDetector.Threshold_InputMask;
                Threshold_Unit = infrastructurePeakDetector.Threshold_Unit;
                UpperThreshold = infrastructurePeakDetector.UpperThreshold;
                UpperThreshold_FormatString = infrastructurePeakDetector.UpperThreshold_FormatString;
                UpperThreshold_InputMask = infrastructurePeakDetector.UpperThreshold_InputMask;
                UpperThreshold_Unit = infrastructurePeakDetector.UpperThreshold_Unit;
                UpSlope = infrastructurePeakDetector.UpSlope;
                UpSlope_FormatString = infrastructurePeakDetector.UpSlope_FormatString;
                UpSlope_InputMask = infrastructurePeakDetector.UpSlope_InputMask;
                UpSlope_Unit = infrastructurePeakDetector.UpSlope_Unit;
            }
            Init();
        }

        //---------------------------------------------------------------------------------------
        public PeakDetectorMethodType(FractionCollectorMethod root,
                                      PeakDetectorMethodType lower, PeakDetectorMethodType upper,
                                      PeakDetectorMethodType fullDefault,
                                      PeakDetectorMethodType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            // defaultData is dereferenced without a check, so this constructor needs a non-null
            // defaultData; lower, upper and fullDefault are only passed on to the base
            // constructor.
            DetectorType = defaultData.DetectorType;
            DetectorOrdinal = defaultData.DetectorOrdinal;
            DownSlope = defaultData.DownSlope;
            DownSlope_InputMask = defaultData.DownSlope_InputMask;
            DownSlope_Unit = defaultData.DownSlope_Unit;
            Mode = defaultData.Mode;
            Threshold = defaultData.Threshold;
            Threshold_FormatString = defaultData.Threshold_FormatString;
            Threshold_InputMask = defaultData.Threshold_InputMask;
            Threshold_Unit = defaultData.Threshold_Unit;
            UpperThreshold = defaultData.UpperThreshold;
            UpperThreshold_FormatString = defaultData.UpperThreshold_FormatString;
            UpperThreshold_InputMask = defaultData.UpperThreshold_InputMask;
            UpperThreshold_Unit = defaultData.UpperThreshold_Unit;
            UpSlope = defaultData.UpSlope;
            UpSlope_FormatString = defaultData.UpSlope_FormatString;
            UpSlope_InputMask = defaultData.UpSlope_InputMask;
            UpSlope_Unit = defaultData.UpSlope_Unit;

            // IsUIB is recomputed from the copied selection against this instance's configuration
            // instead of being taken from defaultData.
            Init();
        }

        //---------------------------------------------------------------------------------------
        private void UpdateConfigBackingFields()
        {
        }

        //---------------------------------------------------------------------------------------
        protected override void OnConfigChange()
        {
            // Base handling runs first, then the config-bound values are refreshed for the new
            // configuration.
            base.OnConfigChange();
            UpdateConfigBackingFields();
            // IsUIB is recomputed here, in Init and when copying or loading. Setting DetectorType
            // or DetectorOrdinal directly does not recompute it by itself.
            UpdateIsUIB();
        }

        //---------------------------------------------------------------------------------------
        private static DetectorTypeEnum MapDetectorType(Serializer.DetectorMethodTypeEnum src)
        {
            switch (src)
            {
                case Serializer.DetectorMethodTypeEnum.DAD:
                    return DetectorTypeEnum.DAD;
                case Serializer.DetectorMethodTypeEnum.MWD:
                    return DetectorTypeEnum.MWD;
                case Serializer.DetectorMethodTypeEnum.VWD:
                    return DetectorTypeEnum.VWD;
                case Serializer.DetectorMethodTypeEnum.FLD:
                    return DetectorTypeEnum.FLD;
                case Serializer.DetectorMethodTypeEnum.RID:
                    return DetectorTypeEnum.RID;
                case Serializer.DetectorMethodTypeEnum.UIB:
                    return DetectorTypeEnum.UIB;
                default:
                    throw new System.Exception("invalid DetectorMethodTypeEnum");
            }
        }

        //---------------------------------------------------------------------------------------
        private static Serializer.DetectorMethodTypeEnum MapDetectorType(DetectorTypeEnum src)
        {
            switch (src)
            {
                case DetectorTypeEnum.DAD:
                    return Serializer.DetectorMethodTypeEnum.DAD;
                case DetectorTypeEnum.MWD:
                    return Serializer.DetectorMethodTypeEnum.MWD;
                case DetectorTypeEnum.VWD:
                    return Serializer.DetectorMethodTypeEnum.VWD;
                case DetectorTypeEnum.FLD:
                    return Serializer.DetectorMethodTypeEnum.FLD;
                case DetectorTypeEnum.RID:
                    return Serializer.DetectorMethodTypeEnum.RID;
                case DetectorTypeEnum.UIB:
                    return Serializer.DetectorMethodTypeEnum.UIB;
                default:
                    throw new System.Exception("invalid DetectorTypeEnum");
            }
        }

        //---------------------------------------------------------------------------------------
        private static PeakDetectionModeEnum MapPeakDetectionMode(Serializer.PeakDetectionModeEnum src)
        {
            switch (src)
            {
                case Serializer.PeakDetectionModeEnum.Off:
                    return PeakDetectionModeEnum.Off;
                case Serializer.PeakDetectionModeEnum.Slope:
                    return PeakDetectionModeEnum.Slope;
                case Serializer.PeakDetectionModeEnum.Threshold:
                    return PeakDetectionModeEnum.Threshold;
                case Serializer.PeakDetectionModeEnum.Threshold_And_Slope:
                    return PeakDetectionModeEnum.Threshold_And_Slope;
                default:
                    throw new System.Exception("invalid PeakDetectionModeEnum");
            }
        }

        //---------------------------------------------------------------------------------------
        private static Serializer.PeakDetectionModeEnum MapPeakDetectionMode(PeakDetectionModeEnum src)
        {
            switch (src)
            {
                case PeakDetectionModeEnum.Off:
                    return Serializer.PeakDetectionModeEnum.Off;
                case PeakDetectionModeEnum.Slope:
                    return Serializer.PeakDetectionModeEnum.Slope;
                case PeakDetectionModeEnum.Threshold:
                    return Serializer.PeakDetectionModeEnum.Threshold;
                case PeakDetectionModeEnum.Threshold_And_Slope:
                    return Serializer.PeakDetectionModeEnum.Threshold_And_Slope;
                default:
                    throw new System.Exception("invalid PeakDetectionModeEnum");
            }
        }

        //---------------------------------------------------------------------------------------
        private PeakDetectorType FindPeakDetectorFromConfig()
        {
            int ordinal = 0;
            // The cast expects Root.Configuration to be a FractionCollectorConfig; any other type
            // throws InvalidCastException.
            FractionCollectorConfig config = (FractionCollectorConfig)Root.Configuration;
            foreach (PeakDetectorType configPeakDetector in config.PeakDetectors)
            {
                foreach (PeakDetectorCapabilityType capability in config.DeviceCapability.SupportedPeakDetectors)
                {
                    // If two capabilities of the same type both prefix-match one detector, that
                    // detector is counted twice, so the ordinal counts matches and not detectors.
                    if (capability.DetectorType == DetectorType &&
                        configPeakDetector.ModuleType.StartsWith(capability.ModuleType))
                    {
                        ordinal++;
                        if (ordinal == DetectorOrdinal)
                        {
                            return configPeakDetector;
                        }
                    }
                }
            }
            // Callers treat null as no detector and fall back to empty strings.
            return null;
        }

        /// <summary>
        /// Makes the same walk as FindPeakDetectorFromConfig but returns the matching capability
        /// instead of the detector, so both methods agree on which match the ordinal selects; a
        /// change to the matching rule has to be made in both.
        /// </summary>
        private PeakDetectorCapabilityType FindPeakDetectorCapabilityFromConfig()
        {
            int ordinal = 0;
            FractionCollectorConfig config = (FractionCollectorConfig)Root.Configuration;
            foreach (PeakDetectorType configPeakDetector in config.PeakDetectors)
            {
                foreach (PeakDetectorCapabilityType capability in config.DeviceCapability.SupportedPeakDetectors)
                {
                    if (capability.DetectorType == DetectorType &&
                        configPeakDetector.ModuleType.StartsWith(capability.ModuleType))
                    {
                        ordinal++;
                        if (ordinal == DetectorOrdinal)
                        {
                            return capability;
                        }
                    }
                }
            }
            return null;
        }
        //-------------------------------
        //---TYPE DATA MEMBERS-----------
        //-------------------------------

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)] 
        public DetectorTypeEnum DetectorType
        {
            get { return m_detectorTypeField; }
            // Setting this raises no OnPropertyChanged, unlike the slope and threshold setters.
            set { m_detectorTypeField = value; }
        }

        //---------------------------------------------------------------------------------------

        [NoLimitCheck(true)] 
        [IncludeIntoReport(false)]
        public int DetectorOrdinal
        {
            get { return m_detectorOrdinalField; }
            // Values below 1 make every config lookup return null.
            set { m_detectorOrdinalField = value; }
        }

        /// <summary>
        /// Looked up again on each read; for module type ABC and serial 123 it gives ABC:123, or an
        /// empty string when no configured detector matches.
        /// </summary>
        public string DetectorWithSerialNumber
        {
            get
            {
                PeakDetectorType pd = FindPeakDetectorFromConfig();
                if (pd != null)
                {
                    return pd.ModuleType + ":" + pd.SerialNumber;
                }

                return string.Empty;
            }
        }

        //---------------------------------------------------------------------------------------
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)] 
        public string TriggerSourceID
        {
            get
            {
                // Empty when the selection matches no configured detector, even for a UIB
                // detector, because the UIB branch is only reached once a detector was found.
                PeakDetectorType pd = FindPeakDetectorFromConfig();
                string result = string.Empty;
                if (pd != null)
                {
                    // Uses the cached IsUIB, not a fresh lookup, so after a detector change it
                    // follows whatever UpdateIsUIB last computed; module type ABC with serial 123
                    // gives ABC:123 P on this path.
                    if (!IsUIB)
                    {
                        // PLC:SerialNumber P - with P at the end for analog signal
                        result = pd.ModuleType + ":" + pd.SerialNumber + " P";
                    }
                    else
                    {
                        // A fixed identifier replaces module type and serial for a UIB detector.
                        result = "UIB.ANALOG1";
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// UpdateIsUIB also reads this. An unmatched selection therefore gives an empty string
        /// there rather than null, which keeps StartsWith from throwing.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string ModuleType
        {
            get
            {
                PeakDetectorType pd = FindPeakDetectorFromConfig();
                if (pd != null)
                {
                    return pd.ModuleType;
                }
                return string.Empty;
            }
        }

        //---------------------------------------------------------------------------------------
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)] 
        public string SerialNumber
        {
            // Empty string when no detector matches, otherwise whatever the configuration entry
            // holds.
            get
            {
                PeakDetectorType pd = FindPeakDetectorFromConfig();
                if (pd != null)
                {
                    return pd.SerialNumber;
                }
                return string.Empty;
            }
        }
        /// <summary>
        /// The only property here with an explicit IncludeIntoReport(true). It takes the unit from
        /// the capability matched by the same ordinal walk, not from the detector entry, and turns
        /// it into text with UnitHelper; with no match it formats UnitEnum.Undefined instead of
        /// returning an empty string.
        /// </summary>
        [IncludeIntoReport(true)]
        [NoLimitCheck(true)] 
        public string Unit
        {
            get
            {
                PeakDetectorCapabilityType pd = FindPeakDetectorCapabilityFromConfig();
                if(pd!=null)
                {
                    return UnitHelper.GetUnitString(pd.Unit);
                }
                return UnitHelper.GetUnitString(UnitEnum.Undefined);
            }
        }

        //---------------------------------------------------------------------------------------
        public double UpSlope
        {
            get { return m_upSlopeField; }
            // Notifies only on change; because NaN never equals itself, assigning NaN raises the
            // event every time.
            set
            {
                if (m_upSlopeField != value)
                {
                    m_upSlopeField = value;
                    OnPropertyChanged("UpSlope");
                }
            }
        }

        //---------------------------------------------------------------------------------------
        public double DownSlope
        {
            get { return m_downSlopeField; }
            set
            {
                // Same change-only notification rule as UpSlope.
                if (m_downSlopeField != value)
                {
                    m_downSlopeField = value;
                    OnPropertyChanged("DownSlope");
                }
            }
        }

        //---------------------------------------------------------------------------------------
        public double Threshold
        {
            get { return m_thresholdField; }
            set
            {
                if (m_thresholdField != value)
                {
                    m_thresholdField = value;
                    OnPropertyChanged("Threshold");
                }
            }
        }

        //---------------------------------------------------------------------------------------
        public double UpperThreshold
        {
            get { return m_upperThresholdField; }
            set
            {
                // Nothing here requires UpperThreshold to exceed Threshold; the two are stored
                // independently.
                if (m_upperThresholdField != value)
                {
                    m_upperThresholdField = value;
                    OnPropertyChanged("UpperThreshold");
                }
            }
        }

        //---------------------------------------------------------------------------------------
        public PeakDetectionModeEnum Mode
        {
            get { return m_modeField; }
            // Changing the mode leaves the stored slope and threshold values untouched.
            set
            {
                if (m_modeField != value)
                {
                    m_modeField = value;
                    OnPropertyChanged("Mode");
                }
            }
        }

        //---------------------------------------------------------------------------------------
        // Unit, FormatString & InputMask are configuration bound backingfields
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)] 
        public string UpSlope_Unit
        {
            get { return m_upSlope_UnitField; }
            // Private setter: within this class only the constructors and OnCopyFrom assign it,
            // and each real change raises its own notification.
            private set
            {
                if (m_upSlope_UnitField != value)
                {
                    m_upSlope_UnitField = value;
                    OnPropertyChanged("UpSlope_Unit");
                }
            }
        }
        //---------------------------------------------------------------------------------------
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)] 
        public string UpSlope_FormatString
        {
            get { return m_upSlope_FormatStringField; }
            private set
            {
                if (m_upSlope_FormatStringField != value)
                {
                    m_upSlope_FormatStringField = value;
                    OnPropertyChanged("UpSlope_FormatString");
                }
            }
        }
        //---------------------------------------------------------------------------------------
        [NoLimitCheck(true)] 
        [IncludeIntoReport(false)]
        public string UpSlope_InputMask
        {
            get { return m_upSlope_InputMaskField; }
            private set
            {
                if (m_upSlope_InputMaskField != value)
                {
                    m_upSlope_InputMaskField = value;
                    OnPropertyChanged("UpSlope_InputMask");
                }
            }
        }

        //---------------------------------------------------------------------------------------
        // Unit, FormatString & InputMask are configuration bound backingfields
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)] 
        public string DownSlope_Unit
        {
            get { return m_downSlope_UnitField; }
            private set
            {
                if (m_downSlope_UnitField != value)
                {
                    m_downSlope_UnitField = value;
                    OnPropertyChanged("DownSlope_Unit");
                }
            }
        }
        //---------------------------------------------------------------------------------------
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)] 
        public string DownSlope_FormatString
        {
            get { return m_downSlope_FormatStringField; }
            private set
            {
                if (m_downSlope_FormatStringField != value)
                {
                    m_downSlope_FormatStringField = value;
                    OnPropertyChanged("DownSlope_FormatString");
                }
            }
        }
        //---------------------------------------------------------------------------------------
        [NoLimitCheck(true)] 
        [IncludeIntoReport(false)]
        public string DownSlope_InputMask
        {
            get { return m_downSlope_InputMaskField; }
            private set
            {
                if (m_downSlope_InputMaskField != value)
                {
                    m_downSlope_InputMaskField = value;
                    OnPropertyChanged("DownSlope_InputMask");
                }
            }
        }

        //---------------------------------------------------------------------------------------
        // Unit, FormatString & InputMask are configuration bound backingfields
        [NoLimitCheck(true)] 
        [IncludeIntoReport(false)]
        public string Threshold_Unit
        {
            get { return m_threshold_UnitField; }
            private set
            {
                if (m_threshold_UnitField != value)
                {
                    m_threshold_UnitField = value;
                    OnPropertyChanged("Threshold_Unit");
                }
            }
        }
        //---------------------------------------------------------------------------------------
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)] 
        public string Threshold_FormatString
        {
            get { return m_threshold_FormatStringField; }
            private set
            {
                if (m_threshold_FormatStringField != value)
                {
                    m_threshold_FormatStringField = value;
                    OnPropertyChanged("Threshold_FormatString");
                }
            }
        }
        //---------------------------------------------------------------------------------------
        [NoLimitCheck(true)] 
        [IncludeIntoReport(false)]
        public string Threshold_InputMask
        {
            get { return m_threshold_InputMaskField; }
            private set
            {
                if (m_threshold_InputMaskField != value)
                {
                    m_threshold_InputMaskField = value;
                    OnPropertyChanged("Threshold_InputMask");
                }
            }
        }

        //---------------------------------------------------------------------------------------
        // Unit, FormatString & InputMask are configuration bound backingfields
        [NoLimitCheck(true)] 
        [IncludeIntoReport(false)]
        public string UpperThreshold_Unit
        {
            get { return m_upperThreshold_UnitField; }
            private set
            {
                if (m_upperThreshold_UnitField != value)
                {
                    m_upperThreshold_UnitField = value;
                    OnPropertyChanged("UpperThreshold_Unit");
                }
            }
        }
        //---------------------------------------------------------------------------------------
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string UpperThreshold_FormatString
        {
            get { return m_upperThreshold_FormatStringField; }
            private set
            {
                if (m_upperThreshold_FormatStringField != value)
                {
                    m_upperThreshold_FormatStringField = value;
                    OnPropertyChanged("UpperThreshold_FormatString");
                }
            }
        }
        //---------------------------------------------------------------------------------------
        [NoLimitCheck(true)] 
        [IncludeIntoReport(false)]
        public string UpperThreshold_InputMask
        {
            get { return m_upperThreshold_InputMaskField; }
            private set
            {
                if (m_upperThreshold_InputMaskField != value)
                {
                    m_upperThreshold_InputMaskField = value;
                    OnPropertyChanged("UpperThreshold_InputMask");
                }
            }
        }

        //---------------------------------------------------------------------------------------
        private void UpdateIsUIB()
        {
            // Sets IsUIB when any supported capability flagged IsUIB has a ModuleType that
            // prefixes this part's resolved ModuleType, and the first hit ends the scan.
            // ModuleType depends on DetectorType and DetectorOrdinal, so those have to be set
            // first. The capability's DetectorType is not compared here, unlike in the ordinal
            // walk.
            FractionCollectorDeviceCapabilityType cap =
                (FractionCollectorDeviceCapabilityType)Root.Configuration.DeviceCapability;

            foreach (PeakDetectorCapabilityType capability in cap.SupportedPeakDetectors)
            {
                // ModuleType runs the detector lookup again on each pass of this loop.
                if (capability.IsUIB && ModuleType.StartsWith(capability.ModuleType))
                {
                    IsUIB = true;
                    return;
                }
            }

            // Reached when no UIB capability matches; the setter raises a change only if IsUIB was
            // true before.
            IsUIB = false;

        }

        //---------------------------------------------------------------------------------------
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public bool IsUIB
        {
            get { return m_isUIBField; }
            // Only UpdateIsUIB writes this, so copies and loads recompute it instead of taking it
            // from a source.
            private set
            {
                if (m_isUIBField != value)
                {
                    m_isUIBField = value;
                    OnPropertyChanged("IsUIB");
                }
            }
        }

        //---------------------------------------------------------------------------------------
        // Override the CreateSerializerObject function
        protected override object CreateSerializerObject()
        {
            // Supplies the empty serializer instance that OnCopyToSerializer fills; its type has
            // to match the casts in both serializer copy methods.
            return new Serializer.PeakDetectorMethodType();
        }

        //----------------------------------------------------------------------
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base copy runs first; the cast then needs src to be a PeakDetectorMethodType and
            // throws InvalidCastException otherwise.
            base.OnCopyFrom(src);
            PeakDetectorMethodType peakdetectormethodtypesrc = (PeakDetectorMethodType)src;

            DetectorType = peakdetectormethodtypesrc.DetectorType;
            DetectorOrdinal = peakdetectormethodtypesrc.DetectorOrdinal;
            // Recomputed right after the selection is copied and against this object's own
            // configuration, so IsUIB can differ from the source's when their configurations
            // differ.
            UpdateIsUIB();
            Mode = peakdetectormethodtypesrc.Mode;
            UpSlope = peakdetectormethodtypesrc.UpSlope;
            DownSlope = peakdetectormethodtypesrc.DownSlope;
            Threshold = peakdetectormethodtypesrc.Threshold;
            UpperThreshold = peakdetectormethodtypesrc.UpperThreshold;

            // The config-bound strings are copied as they are rather than rebuilt, each raising a
            // change notification when it differs.
            UpSlope_Unit = peakdetectormethodtypesrc.UpSlope_Unit;
            UpSlope_FormatString = peakdetectormethodtypesrc.UpSlope_FormatString;
            UpSlope_InputMask = peakdetectormethodtypesrc.UpSlope_InputMask;

            DownSlope_Unit = peakdetectormethodtypesrc.DownSlope_Unit;
            DownSlope_FormatString = peakdetectormethodtypesrc.DownSlope_FormatString;
            DownSlope_InputMask = peakdetectormethodtypesrc.DownSlope_InputMask;

            Threshold_Unit = peakdetectormethodtypesrc.Threshold_Unit;
            Threshold_FormatString = peakdetectormethodtypesrc.Threshold_FormatString;
            Threshold_InputMask = peakdetectormethodtypesrc.Threshold_InputMask;

            UpperThreshold_Unit = peakdetectormethodtypesrc.UpperThreshold_Unit;
            UpperThreshold_FormatString = peakdetectormethodtypesrc.UpperThreshold_FormatString;
            UpperThreshold_InputMask = peakdetectormethodtypesrc.UpperThreshold_InputMask;
        }

        //---------------------------------------------------------------------------------------
        protected override void OnCopyFromSerializer(object serObj)
        {
            // The serializer enums pass through the mapping functions, so a value without a
            // mapping case aborts the load with System.Exception after the base part has already
            // been copied.
            base.OnCopyFromSerializer(serObj);
            Serializer.PeakDetectorMethodType ser = (Serializer.PeakDetectorMethodType)serObj;

            DetectorType = BusinessObject.FromSerEnum<DetectorTypeEnum>(MapDetectorType(ser.DetectorType));
            DetectorOrdinal = BusinessObject.FromSerInt(ser.DetectorOrdinal);
            // Sits between the detector selection and the remaining fields because it needs
            // DetectorType and DetectorOrdinal from the serializer already in place.
            UpdateIsUIB();
            Mode = BusinessObject.FromSerEnum<PeakDetectionModeEnum>(MapPeakDetectionMode(ser.Mode));

            if (ContainsInfrastructureData)
            {
                // Only the four numeric values come from the serializer; the unit, format and mask
                // strings keep their current values.
                UpSlope = BusinessObject.FromSerDouble(ser.UpSlope);
                DownSlope = BusinessObject.FromSerDouble(ser.DownSlope);
                Threshold = BusinessObject.FromSerDouble(ser.Threshold);
                UpperThreshold = BusinessObject.FromSerDouble(ser.UpperThreshold);
            }
            else
            {
                UpSlope = BusinessObject.FromSerDouble(ser.UpSlope);
                DownSlope = BusinessObject.FromSerDouble(ser.DownSlope);
                Threshold = BusinessObject.FromSerDouble(ser.Threshold);
                UpperThreshold = BusinessObject.FromSerDouble(ser.UpperThreshold);
            }
        }

        //---------------------------------------------------------------------------------------
        protected override void OnCopyToSerializer(object serObj)
        {
            // Writes the detector selection, the mode and the four numbers; IsUIB and the derived
            // and config-bound strings are not stored, so a reload rebuilds IsUIB from the
            // configuration.
            base.OnCopyToSerializer(serObj);
            Serializer.PeakDetectorMethodType ser = (Serializer.PeakDetectorMethodType)serObj;

            // Throws for a detector type or mode with no mapping case, after the base part has
            // already been written.
            ser.DetectorType = MapDetectorType(DetectorType);
            ser.DetectorOrdinal = DetectorOrdinal;
            ser.Mode = MapPeakDetectionMode(Mode);
            ser.UpSlope = UpSlope;
            ser.DownSlope = DownSlope;
            ser.Threshold = Threshold;
            ser.UpperThreshold = UpperThreshold;
        }

        //---------------------------------------------------------------------------------------
        // validations: Check all inherent limits and consistency with config data
        // Governed by the IBusinessObject interface. Called as part of Validate().
        // Here, we provide optional validation of business object consistency versus configuration.

        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            // Adds no checks of its own; both the result and the inconsistencies list come only
            // from the base class.
            ResolutionEnum valid = base.OnIsConsistentWithConfig(inconsistencies);

            return valid;
        }
    }
}
