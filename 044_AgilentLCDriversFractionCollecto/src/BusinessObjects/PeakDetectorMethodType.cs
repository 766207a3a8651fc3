/*
 * Holds one peak-detector section of a fraction collector method: which detector it uses (a
 * detector type plus an ordinal among matching configured detectors), the detection mode, the
 * slope and threshold values, and display strings for units, formats and input masks. Derived
 * values such as ModuleType, SerialNumber, Unit and TriggerSourceID are not stored; each read
 * walks the configured peak detectors against the device's supported capabilities to resolve the
 * selected detector. IsUIB is the only derived value that is cached, and it is recomputed at the
 * end of every constructor, on configuration change, and after the detector identity is copied in.
 * Values move to and from a separate serializer type through two pairs of enum mappers, and
 * between instances through OnCopyFrom.
 */
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{

    /// <summary>
    /// Method part for one peak detector; it implements IPeakDetectorMethod on top of the shared
    /// MethodPart behaviour for copying, serializing and validating.
    /// </summary>
    public sealed class PeakDetectorMethodType : MethodPart, IPeakDetectorMethod
    {
        #region Infrastructure Attributes

		private DetectorTypeEnum m_detectorTypeField;

		/// <summary>
		/// Ordinal of the selected detector among configuration matches, counted from 1; the
		/// lookups increment before comparing, so 0 or a negative value never resolves to a
		/// detector.
		/// </summary>
		private int m_detectorOrdinalField;

		private PeakDetectionModeEnum m_modeField;

		private double m_upSlopeField;
		private double m_downSlopeField;

		private double m_thresholdField;
		private double m_upperThresholdField;

		/// <summary>
		/// The unit, format and input-mask strings below are set only by the copying constructors
		/// and OnCopyFrom; the serializer copy methods neither read nor write them.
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
		/// Cached result of UpdateIsUIB; it does not follow later changes to DetectorType or
		/// DetectorOrdinal by itself.
		/// </summary>
		private bool m_isUIBField;

        #endregion

		#region Constructors

        /// <summary>
        /// Shared tail of every constructor; it must run after the detector identity is assigned,
        /// because UpdateIsUIB resolves ModuleType from DetectorType and DetectorOrdinal.
        /// </summary>
        private void Init()
        {
            UpdateConfigBackingFields();
            UpdateIsUIB();
        }

        /// <summary>
        /// Leaves every field at its default, including ordinal 0, so ModuleType is empty and IsUIB
        /// can be true only for a UIB capability whose ModuleType is also empty.
        /// </summary>
        public PeakDetectorMethodType(FractionCollectorMethod root, DataType type)
            : base(root, type)
        {
            Init();
        }

        /// <summary>
        /// Seeds all values, including the privately settable unit, format and mask strings, from
        /// an existing detector; with null it behaves like the two-argument constructor.
        /// </summary>
        public PeakDetectorMethodType(FractionCollectorMethod root, DataType type, PeakDetectorMethodType infrastructurePeakDetector)
            : base(root, type)
        {
            if (null != infrastructurePeakDetector)
            {
                DetectorType = infrastructurePeakDetector.DetectorType;
                DetectorOrdinal = infrastructurePeakDetector.DetectorOrdinal;
                DownSlope = infrastructurePeakDetector.DownSlope;
                DownSlope_FormatString = infrastructurePeakDetector.DownSlope_FormatString;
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

		/// <summary>
		/// Copy Lower, Upper, FullDefault or provided default into new object.
		/// </summary>
        public PeakDetectorMethodType(FractionCollectorMethod root, PeakDetectorMethodType lower, PeakDetectorMethodType upper, PeakDetectorMethodType fullDefault, PeakDetectorMethodType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            // Every value comes from defaultData alone, so it must not be null; lower, upper and
            // fullDefault are only handed to the base constructor.
            DetectorType = defaultData.DetectorType;
            DetectorOrdinal = defaultData.DetectorOrdinal;
            DownSlope = defaultData.DownSlope;
            DownSlope_FormatString = defaultData.DownSlope_FormatString;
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
            Init();
        }
		#endregion



        #region Config-Backing Attributes

        private void UpdateConfigBackingFields()
        {
        }

        #endregion

        #region Overrides

        /// <summary>
        /// The base handling runs first, then IsUIB is recomputed, since a new configuration can
        /// resolve the same type and ordinal to a different module.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            UpdateConfigBackingFields();
            UpdateIsUIB();
        }

        #endregion

        #region Overridables

        /// <summary>
        /// One-to-one mapping of the six serializer detector types; any other value throws, which
        /// aborts OnCopyFromSerializer.
        /// </summary>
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
        /// <summary>
        /// Reverse of the mapping above, used by OnCopyToSerializer; an unmapped value throws
        /// there.
        /// </summary>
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
        /// <summary>
        /// One-to-one mapping of the four serializer detection modes; any other value throws.
        /// </summary>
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
        /// <summary>
        /// Reverse mode mapping for OnCopyToSerializer, with the same four cases and the same
        /// throwing default.
        /// </summary>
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

        /// <summary>
        /// Resolves the selected configured detector by counting (detector, capability) pairs in
        /// configuration order, where the capability has this DetectorType and its ModuleType is a
        /// prefix of the detector's ModuleType; the pair that brings the count to DetectorOrdinal
        /// wins. Example: with two configured detectors that each match one capability of this type
        /// and DetectorOrdinal 2, the first brings the count to 1 and the second to 2 and is
        /// returned. A detector that matches two capabilities counts twice.
        /// </summary>
        private PeakDetectorType FindPeakDetectorFromConfig()
        {
            int ordinal = 0;
            // Root.Configuration must be a FractionCollectorConfig, otherwise the cast throws.
            FractionCollectorConfig config = (FractionCollectorConfig)Root.Configuration;
            foreach (PeakDetectorType s in config.PeakDetectors)
            {
                foreach (PeakDetectorCapabilityType cap in config.DeviceCapability.SupportedPeakDetectors)
                {
                    if (cap.DetectorType == this.DetectorType &&
                        s.ModuleType.StartsWith(cap.ModuleType))
                    {
                        ordinal++;
                        if (ordinal == this.DetectorOrdinal)
                        {
                            return s;
                        }
                    }
                }
            }
            // Fewer matches than DetectorOrdinal, or an ordinal below 1, yields null; every caller
            // turns that into an empty or default result.
            return null;
        }

        /// <summary>
        /// Same walk and counting as FindPeakDetectorFromConfig, but it returns the capability of
        /// the winning pair, so for any ordinal the two lookups refer to the same pair.
        /// </summary>
        private PeakDetectorCapabilityType FindPeakDetectorCapabilityFromConfig()
        {
            int ordinal = 0;
            FractionCollectorConfig config = (FractionCollectorConfig)Root.Configuration;
            foreach (PeakDetectorType s in config.PeakDetectors)
            {
                foreach (PeakDetectorCapabilityType cap in config.DeviceCapability.SupportedPeakDetectors)
                {
                    if (cap.DetectorType == this.DetectorType &&
                        s.ModuleType.StartsWith(cap.ModuleType))
                    {
                        ordinal++;
                        if (ordinal == this.DetectorOrdinal)
                        {
                            return cap;
                        }
                    }
                }
            }
            return null;
        }
        #endregion

		#region Properties

        #region Infrastructure Attributes

        /// <summary>
        /// A plain setter with no change notification and no IsUIB refresh; callers that change it
        /// afterwards must rely on a later Init, OnConfigChange or copy to update IsUIB.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
		public DetectorTypeEnum DetectorType
        {
            get { return m_detectorTypeField; }
            set { m_detectorTypeField = value; }
        }

		[NoLimitCheck(true)]
        [IncludeIntoReport(false)]
		public int DetectorOrdinal
        {
            get { return m_detectorOrdinalField; }
            set { m_detectorOrdinalField = value; }
        }

        /// <summary>
        /// Formats the resolved detector as ModuleType, a colon, then SerialNumber, e.g. module "M"
        /// and serial "S" give "M:S"; it is empty when no detector resolves.
        /// </summary>
        public string DetectorWithSerialNumber
        {
            get 
            {
                PeakDetectorType p = FindPeakDetectorFromConfig();
                if (null != p)
                {
                    return p.ModuleType + ":" + p.SerialNumber;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Identifier of the trigger source, built from a fresh configuration lookup on every read.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string TriggerSourceID
        {
            get 
            {
                PeakDetectorType p = FindPeakDetectorFromConfig();
				string result = string.Empty;
                // When no detector resolves, the result stays empty even if the cached IsUIB is
                // true.
                if (null != p)
                {
                    if (!IsUIB)
                    {
                        // Non-UIB detectors give "ModuleType:SerialNumber P", e.g. "M:S P" for
                        // module "M" and serial "S".
                        result = p.ModuleType + ":" + p.SerialNumber + " P";
                    }
                    else
                    {
						// UIB detectors use a fixed identifier that does not depend on module or
						// serial number.
						result = "UIB.ANALOG1";
					}
				}
                return result;
            }
        }

		/// <summary>
		/// Module type of the resolved detector, or empty; UpdateIsUIB matches capabilities against
		/// this value.
		/// </summary>
		[IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string ModuleType
        {
            get 
            {
                PeakDetectorType p = FindPeakDetectorFromConfig();
                if (null != p)
                {
                    return p.ModuleType;
                }
                return string.Empty;
            }
        }

		[NoLimitCheck(true)]
        [IncludeIntoReport(false)]
		public string SerialNumber
        {
            get
            {
                PeakDetectorType p = FindPeakDetectorFromConfig();
                if (null != p)
                {
                    return p.SerialNumber;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Unit text comes from the matched capability's unit through UnitHelper; with no match it
        /// falls back to the text for UnitEnum.None, so it is not necessarily an empty string.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(true)]
        public string Unit
        {
            get 
            {
                PeakDetectorCapabilityType p = FindPeakDetectorCapabilityFromConfig();
                if (null != p)
                {
                    return UnitHelper.GetUnitString(p.Unit);
                }
                return UnitHelper.GetUnitString(UnitEnum.None);
            }
        }

		/// <summary>
		/// This setter and the other value setters raise a notification only when the stored value
		/// actually changes; the double comparison is exact, and a NaN compares unequal to itself,
		/// so assigning NaN raises every time.
		/// </summary>
		public double UpSlope
        {
            get { return m_upSlopeField; }
            set
            {
                if (m_upSlopeField != value)
                {
                    m_upSlopeField = value;
                    OnPropertyChanged("UpSlope");
                }
            }
        }

        public double DownSlope
        {
            get { return m_downSlopeField; }
            set
            {
                if (m_downSlopeField != value)
                {
                    m_downSlopeField = value;
                    OnPropertyChanged("DownSlope");
                }
            }
        }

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

        public double UpperThreshold
        {
            get { return m_upperThresholdField; }
            set
            {
                if (m_upperThresholdField != value)
                {
                    m_upperThresholdField = value;
                    OnPropertyChanged("UpperThreshold");
                }
            }
        }

        /// <summary>
        /// Mode is stored and copied as given; no other member of this class reads it to enable or
        /// disable the slope or threshold values.
        /// </summary>
        public PeakDetectionModeEnum Mode
        {
            get { return m_modeField; }
            set
            {
                if (m_modeField != value)
                {
                    m_modeField = value;
                    OnPropertyChanged("Mode");
                }
            }
        }

        /// <summary>
        /// This and the other unit, format and mask setters are private, so only this class's
        /// constructors and OnCopyFrom can change them.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string UpSlope_Unit
        {
            get { return m_upSlope_UnitField; }
            private set
            {
                if (m_upSlope_UnitField != value)
                {
                    m_upSlope_UnitField = value;
                    OnPropertyChanged("UpSlope_Unit");
                }
            }
        }

		[NoLimitCheck(true)]
        [IncludeIntoReport(false)]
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

		[NoLimitCheck(true)]
        [IncludeIntoReport(false)]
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

		[NoLimitCheck(true)]
        [IncludeIntoReport(false)]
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

		[NoLimitCheck(true)]
        [IncludeIntoReport(false)]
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

		[NoLimitCheck(true)]
        [IncludeIntoReport(false)]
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

        /// <summary>
        /// IsUIB is true when any capability flagged IsUIB has a ModuleType that is a prefix of the
        /// resolved ModuleType; unlike the lookups, it ignores DetectorType. Every call runs a full
        /// FindPeakDetectorFromConfig through ModuleType.
        /// </summary>
        private void UpdateIsUIB()
        {
            // The device capability is cast to FractionCollectorDeviceCapabilityType here, which
            // throws if the configuration carries another capability type.
            foreach (PeakDetectorCapabilityType cap in ((FractionCollectorDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPeakDetectors)
            {
                if (cap.IsUIB &&
                    ModuleType.StartsWith(cap.ModuleType))
                {
                    IsUIB = true;
                    return;
                }
            }
            // Reached when nothing matches, including when no detector resolves and no UIB
            // capability has an empty ModuleType.
            IsUIB = false;
        }
        /// <summary>
        /// Indicates wheter peak detection is done within UIB (true), or within DAD / MWD / G1314F (false).
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public bool IsUIB
        {
            get { return m_isUIBField; }
            private set
            {
                if (m_isUIBField != value)
                {
                    m_isUIBField = value;
                    OnPropertyChanged("IsUIB");
                }
            }
        }
		#endregion
		#endregion

        #region Serializable

        /// <summary>
        /// OnCopyToSerializer and OnCopyFromSerializer cast their argument to this same serializer
        /// type.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.PeakDetectorMethodType();
        }

        /// <summary>
        /// src must be a PeakDetectorMethodType, or the cast below throws.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            PeakDetectorMethodType lsrc = (PeakDetectorMethodType)src;
            this.DetectorType = lsrc.DetectorType;
            this.DetectorOrdinal = lsrc.DetectorOrdinal;
            // IsUIB is recomputed right after the identity is copied, so it already matches the
            // new detector when the remaining values raise their change notifications.
            UpdateIsUIB();
            this.Mode = lsrc.Mode;
            this.UpSlope = lsrc.UpSlope;
            this.DownSlope = lsrc.DownSlope;
            this.Threshold = lsrc.Threshold;
            this.UpperThreshold = lsrc.UpperThreshold;
            this.UpSlope_Unit = lsrc.UpSlope_Unit;
            this.UpSlope_FormatString = lsrc.UpSlope_FormatString;
            this.UpSlope_InputMask = lsrc.UpSlope_InputMask;
            this.DownSlope_Unit = lsrc.DownSlope_Unit;
            this.DownSlope_FormatString = lsrc.DownSlope_FormatString;
            this.DownSlope_InputMask = lsrc.DownSlope_InputMask;
            this.Threshold_Unit = lsrc.Threshold_Unit;
            this.Threshold_FormatString = lsrc.Threshold_FormatString;
            this.Threshold_InputMask = lsrc.Threshold_InputMask;
            this.UpperThreshold_Unit = lsrc.UpperThreshold_Unit;
            this.UpperThreshold_FormatString = lsrc.UpperThreshold_FormatString;
            this.UpperThreshold_InputMask = lsrc.UpperThreshold_InputMask;
        }

        /// <summary>
        /// The serializer object must be the type CreateSerializerObject returns, or the cast below
        /// throws.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.PeakDetectorMethodType lser = (Serializer.PeakDetectorMethodType)serObj;
            // Each enum goes through the mapper and then FromSerEnum; an unmapped value throws
            // before any later field is assigned.
            this.DetectorType = FromSerEnum<DetectorTypeEnum>(MapDetectorType(lser.DetectorType));
            this.DetectorOrdinal = FromSerInt(lser.DetectorOrdinal);
            // IsUIB is refreshed from the newly read identity before the mode and values are
            // assigned.
            UpdateIsUIB();
            this.Mode = FromSerEnum<PeakDetectionModeEnum>(MapPeakDetectionMode(lser.Mode));
            // Both branches read the same four values from the serializer; the unit, format and
            // mask strings keep whatever they held before this call.
            if (ContainsInfrastructureData)
            {
                this.UpSlope = FromSerDouble(lser.UpSlope);
                this.DownSlope = FromSerDouble(lser.DownSlope);
                this.Threshold = FromSerDouble(lser.Threshold);
                this.UpperThreshold = FromSerDouble(lser.UpperThreshold);
            }
            else
            { 
                this.UpSlope = FromSerDouble(lser.UpSlope);
                this.DownSlope = FromSerDouble(lser.DownSlope);
                this.Threshold = FromSerDouble(lser.Threshold);
                this.UpperThreshold = FromSerDouble(lser.UpperThreshold);
            }
        }

        /// <summary>
        /// Writes identity, mode and the four numeric values; the unit, format and mask strings and
        /// IsUIB are not written, so they are not part of the serialized form.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.PeakDetectorMethodType lser = (Serializer.PeakDetectorMethodType)serObj;
            lser.DetectorType = MapDetectorType(DetectorType);
            lser.DetectorOrdinal = DetectorOrdinal;
            lser.Mode = MapPeakDetectionMode(Mode);
            lser.UpSlope = UpSlope;
            lser.DownSlope = DownSlope;
            lser.Threshold = Threshold;
            lser.UpperThreshold = UpperThreshold;
        }
        #endregion

        #region Validation

		/// <summary>
		/// No checks of its own; consistency with the configuration is decided entirely by the base
		/// implementation.
		/// </summary>
		protected override ResolutionEnum OnIsConsistentWithConfig(System.Collections.Generic.IList<BOValidationError> inconsistencies)
        {
			return base.OnIsConsistentWithConfig(inconsistencies);
		}
        #endregion
    }
}
