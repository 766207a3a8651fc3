/*
 * Holds the fraction trigger settings of a fraction collector method part: a trigger mode plus
 * three mode-dependent values (maximum peak duration, number of fractions and timeslices), each
 * with unit, format string and input mask strings. Each value has a derived Specified flag that is
 * true only when Mode selects it: Peak_Based for peak duration, Time_Based_Number_Of_Fractions for
 * the count, and Time_Based_Timeslices for timeslices. At most one flag is therefore true, and Off
 * leaves all three false. The flags are re-derived from Mode in the constructors, on config
 * change, in the Mode setter and in the Mode property-changed handler, and are never set from
 * outside. OnCopyFromSerializer and OnCopyToSerializer translate to and from the serializer
 * FractionTriggerModeType, while OnCopyFrom copies another instance property by property.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Ser = Agilent.LCDrivers.FractionCollector.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    public sealed class FractionTriggerModeType : MethodPart, IFractionTriggerMode
    {
        #region Constructors
        /// <summary>
        /// Run by both constructors after the base constructor, so all three flags match the
        /// initial Mode before anything reads them. The three updates are independent; their order
        /// only affects the order of change events.
        /// </summary>
        private void Init()
        {
            UpdateConfigBackingFields();
            UpdateMaximumPeakDurationSpecified();
            UpdateNumberOfFractionsSpecified();
            UpdateTimeslicesSpecified();
        }

        public FractionTriggerModeType(FractionCollectorMethod root, DataType type)
            : base(root, type)
        {
            Init();
        }

        public FractionTriggerModeType(FractionCollectorMethod root,
            FractionTriggerModeType lower, FractionTriggerModeType upper, FractionTriggerModeType fullDefault,
            FractionTriggerModeType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            Init();
        }

        #endregion // Constructors

        #region Custom Code
        /// <summary>
        /// Has no body; Init and OnConfigChange still call it ahead of the flag updates.
        /// </summary>
        private void UpdateConfigBackingFields()
        {
        }

        /// <summary>
        /// Calls base first, then recomputes all three Specified flags so they stay tied to Mode
        /// after a configuration change.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            UpdateConfigBackingFields();
            UpdateMaximumPeakDurationSpecified();
            UpdateNumberOfFractionsSpecified();
            UpdateTimeslicesSpecified();
        }

        /// <summary>
        /// Maps each of the four serializer trigger modes to the business enum member of the same
        /// name; any other value throws a plain Exception, aborting OnCopyFromSerializer.
        /// </summary>
        private static FractionCollectorTriggerModeEnum MapControlMode(Ser.FractionTriggerModeEnum src)
        {
            switch (src)
            {
                case Ser.FractionTriggerModeEnum.Off:
                    return FractionCollectorTriggerModeEnum.Off;
                case Ser.FractionTriggerModeEnum.Peak_Based:
                    return FractionCollectorTriggerModeEnum.Peak_Based;
                case Ser.FractionTriggerModeEnum.Time_Based_Number_Of_Fractions:
                    return FractionCollectorTriggerModeEnum.Time_Based_Number_Of_Fractions;
                case Ser.FractionTriggerModeEnum.Time_Based_Timeslices:
                    return FractionCollectorTriggerModeEnum.Time_Based_Timeslices;
                default:
                    throw new Exception("invalid FractionCollectorTriggerModeEnum");
            }
        }

		/// <summary>
		/// Reverse of the mapping above, used by OnCopyToSerializer; an undefined business value
		/// throws rather than being written out.
		/// </summary>
		private static Ser.FractionTriggerModeEnum MapControlMode(FractionCollectorTriggerModeEnum src)
        {
            switch (src)
            {
                case FractionCollectorTriggerModeEnum.Off:
                    return Ser.FractionTriggerModeEnum.Off;
                case FractionCollectorTriggerModeEnum.Peak_Based:
                    return Ser.FractionTriggerModeEnum.Peak_Based;
                case FractionCollectorTriggerModeEnum.Time_Based_Number_Of_Fractions:
                    return Ser.FractionTriggerModeEnum.Time_Based_Number_Of_Fractions;
                case FractionCollectorTriggerModeEnum.Time_Based_Timeslices:
                    return Ser.FractionTriggerModeEnum.Time_Based_Timeslices;
                default:
                    throw new Exception("invalid FractionCollectorTriggerModeEnum");
            }
        }
        #endregion // Custom Code

        #region Public properties

        public FractionCollectorTriggerModeEnum Mode
        {
            get { return m_modeField; }
            set
            {
                // An equal assignment is ignored, so setting the current mode again raises no
                // events.
                if (m_modeField != value)
                {
                    m_modeField = value;
                    // All three flags are refreshed before the Mode event. Example: Peak_Based to
                    // Time_Based_Timeslices raises MaximumPeakDurationSpecified (true to false),
                    // then TimeslicesSpecified (false to true), then Mode.
                    // NumberOfFractionsSpecified stays false and raises nothing.
                    UpdateMaximumPeakDurationSpecified();
                    UpdateNumberOfFractionsSpecified();
                    UpdateTimeslicesSpecified();
                    OnPropertyChanged("Mode");
                }
            }
        }

        /// <summary>
        /// The setter stores the value whatever the Mode, so a value set while another mode is
        /// active is kept. OnCopyToSerializer still writes it, with its Specified flag false.
        /// </summary>
        public double MaximumPeakDuration
        {
            get { return m_maximumPeakDurationField; }
            set
            {
                if (m_maximumPeakDurationField != value)
                {
                    m_maximumPeakDurationField = value;
                    OnPropertyChanged("MaximumPeakDuration");
                }
            }
        }

        /// <summary>
        /// True exactly when Mode is Peak_Based.
        /// </summary>
        private void UpdateMaximumPeakDurationSpecified()
        {
            MaximumPeakDurationSpecified = (m_modeField == FractionCollectorTriggerModeEnum.Peak_Based);
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public bool MaximumPeakDurationSpecified
        {
            get { return m_maximumPeakDurationSpecifiedField; }
            // Private setter, so this flag changes only through Mode.
            private set
            {
                if (m_maximumPeakDurationSpecifiedField != value)
                {
                    m_maximumPeakDurationSpecifiedField = value;
                    OnPropertyChanged("MaximumPeakDurationSpecified");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaximumPeakDuration_Unit
        {
            get { return m_maximumPeakDuration_UnitField; }
            set
            {
                if (m_maximumPeakDuration_UnitField != value)
                {
                    m_maximumPeakDuration_UnitField = value;
                    OnPropertyChanged("MaximumPeakDuration_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string MaximumPeakDuration_FormatString
        {
            get { return m_maximumPeakDuration_FormatStringField; }
            set
            {
                if (m_maximumPeakDuration_FormatStringField != value)
                {
                    m_maximumPeakDuration_FormatStringField = value;
                    OnPropertyChanged("MaximumPeakDuration_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaximumPeakDuration_InputMask
        {
            get { return m_maximumPeakDuration_InputMaskField; }
            set
            {
                if (m_maximumPeakDuration_InputMaskField != value)
                {
                    m_maximumPeakDuration_InputMaskField = value;
                    OnPropertyChanged("MaximumPeakDuration_InputMask");
                }
            }
        }


        /// <summary>
        /// An integer, unlike the two double values, so the serializer path reads it with
        /// FromSerInt rather than FromSerDouble.
        /// </summary>
        public int NumberOfFractions
        {
            get { return m_numberOfFractionsField; }
            set
            {
                if (m_numberOfFractionsField != value)
                {
                    m_numberOfFractionsField = value;
                    OnPropertyChanged("NumberOfFractions");
                }
            }
        }

        /// <summary>
        /// True exactly when Mode is Time_Based_Number_Of_Fractions.
        /// </summary>
        private void UpdateNumberOfFractionsSpecified()
        {
            NumberOfFractionsSpecified = (m_modeField == FractionCollectorTriggerModeEnum.Time_Based_Number_Of_Fractions);
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public bool NumberOfFractionsSpecified
        {
            get { return m_numberOfFractionsSpecifiedField; }
            // Private setter, so this flag changes only through Mode.
            private set
            {
                if (m_numberOfFractionsSpecifiedField != value)
                {
                    m_numberOfFractionsSpecifiedField = value;
                    OnPropertyChanged("NumberOfFractionsSpecified");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string NumberOfFractions_Unit
        {
            get { return m_numberOfFractions_UnitField; }
            set
            {
                if (m_numberOfFractions_UnitField != value)
                {
                    m_numberOfFractions_UnitField = value;
                    OnPropertyChanged("NumberOfFractions_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string NumberOfFractions_FormatString
        {
            get { return m_numberOfFractions_FormatStringField; }
            set
            {
                if (m_numberOfFractions_FormatStringField != value)
                {
                    m_numberOfFractions_FormatStringField = value;
                    OnPropertyChanged("NumberOfFractions_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string NumberOfFractions_InputMask
        {
            get { return m_numberOfFractions_InputMaskField; }
            set
            {
                if (m_numberOfFractions_InputMaskField != value)
                {
                    m_numberOfFractions_InputMaskField = value;
                    OnPropertyChanged("NumberOfFractions_InputMask");
                }
            }
        }


        public double Timeslices
        {
            get { return m_timeslicesField; }
            set
            {
                if (m_timeslicesField != value)
                {
                    m_timeslicesField = value;
                    OnPropertyChanged("Timeslices");
                }
            }
        }

        /// <summary>
        /// True exactly when Mode is Time_Based_Timeslices.
        /// </summary>
        private void UpdateTimeslicesSpecified()
        {
            TimeslicesSpecified = (m_modeField == FractionCollectorTriggerModeEnum.Time_Based_Timeslices);
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public bool TimeslicesSpecified
        {
            get { return m_timeslicesSpecifiedField; }
            // Private setter, so this flag changes only through Mode.
            private set
            {
                if (m_timeslicesSpecifiedField != value)
                {
                    m_timeslicesSpecifiedField = value;
                    OnPropertyChanged("TimeslicesSpecified");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Timeslices_Unit
        {
            get { return m_timeslices_UnitField; }
            set
            {
                if (m_timeslices_UnitField != value)
                {
                    m_timeslices_UnitField = value;
                    OnPropertyChanged("Timeslices_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Timeslices_FormatString
        {
            get { return m_timeslices_FormatStringField; }
            set
            {
                if (m_timeslices_FormatStringField != value)
                {
                    m_timeslices_FormatStringField = value;
                    OnPropertyChanged("Timeslices_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Timeslices_InputMask
        {
            get { return m_timeslices_InputMaskField; }
            set
            {
                if (m_timeslices_InputMaskField != value)
                {
                    m_timeslices_InputMaskField = value;
                    OnPropertyChanged("Timeslices_InputMask");
                }
            }
        }

        #endregion // Public properties

        /// <summary>
        /// Handle property changed events for properties that have special handling
        /// </summary>
        /// <param name="propertyName">Property that changed.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // A Mode change re-runs the three updates. After the Mode setter has already run them,
            // each guarded setter sees an unchanged value and raises no second event.
            if (propertyName == "Mode")
            {
                UpdateMaximumPeakDurationSpecified();
                UpdateNumberOfFractionsSpecified();
                UpdateTimeslicesSpecified();
            }
        }

        #region IBusinessObject implementation and support functions


        /// <summary>
        /// Creates the serializer counterpart; OnCopyToSerializer and OnCopyFromSerializer cast
        /// their argument to this same type.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Ser.FractionTriggerModeType();
        }

        #endregion  // IBusinessObject implementation and support functions

        #region BusinessObjectPart virtual method overrides

        /// <summary>
        /// The cast throws InvalidCastException when src is another type. Mode is copied first so
        /// the flags follow the source's mode. Each valid flag has no property and is copied
        /// through its field.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            FractionTriggerModeType bsrc = (FractionTriggerModeType) src;
            Mode = bsrc.Mode;
            MaximumPeakDuration = bsrc.MaximumPeakDuration;
            m_maximumPeakDurationValid = bsrc.m_maximumPeakDurationValid;
            MaximumPeakDuration_Unit = bsrc.MaximumPeakDuration_Unit;
            MaximumPeakDuration_FormatString = bsrc.MaximumPeakDuration_FormatString;
            MaximumPeakDuration_InputMask = bsrc.MaximumPeakDuration_InputMask;
            NumberOfFractions = bsrc.NumberOfFractions;
            m_numberOfFractionsValid = bsrc.m_numberOfFractionsValid;
            NumberOfFractions_Unit = bsrc.NumberOfFractions_Unit;
            NumberOfFractions_FormatString = bsrc.NumberOfFractions_FormatString;
            NumberOfFractions_InputMask = bsrc.NumberOfFractions_InputMask;
            Timeslices = bsrc.Timeslices;
            m_timeslicesValid = bsrc.m_timeslicesValid;
            Timeslices_Unit = bsrc.Timeslices_Unit;
            Timeslices_FormatString = bsrc.Timeslices_FormatString;
            Timeslices_InputMask = bsrc.Timeslices_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Ser.FractionTriggerModeType s = (Ser.FractionTriggerModeType) serObj;

            // Mode is set before the three values so the derived flags match the incoming mode;
            // the serialized Specified flags are stored separately in the three valid fields.
            Mode = (BusinessObject.FromSerEnum<FractionCollectorTriggerModeEnum>(
                MapControlMode(s.Mode)));
            m_maximumPeakDurationValid = s.MaximumPeakDurationSpecified;
            m_numberOfFractionsValid = s.NumberOfFractionsSpecified;
            m_timeslicesValid = s.TimeslicesSpecified;
            // With infrastructure data, each value is read from the serializer alone. Otherwise,
            // the FullDefault instance's value and the stored valid flag are also passed to the
            // helper.
            if (ContainsInfrastructureData)
            {
                MaximumPeakDuration = BusinessObject.FromSerDouble(s.MaximumPeakDuration,
                    s.MaximumPeakDurationSpecified);
                NumberOfFractions = BusinessObject.FromSerInt(s.NumberOfFractions,
                    s.NumberOfFractionsSpecified);
                Timeslices = BusinessObject.FromSerDouble(s.Timeslices,
                    s.TimeslicesSpecified);
            }
            else
            {
                // The cast assumes FullDefault holds a FractionTriggerModeType; FullDefault is
                // only read on this branch.
                FractionTriggerModeType ffullDefault = (FractionTriggerModeType)FullDefault;
                MaximumPeakDuration = BusinessObject.FromSerDouble(s.MaximumPeakDuration,
                    s.MaximumPeakDurationSpecified,
                    ffullDefault.MaximumPeakDuration,
                    m_maximumPeakDurationValid);
                NumberOfFractions = BusinessObject.FromSerInt(s.NumberOfFractions,
                    s.NumberOfFractionsSpecified,
                    ffullDefault.NumberOfFractions,
                    m_numberOfFractionsValid);
                Timeslices = BusinessObject.FromSerDouble(s.Timeslices,
                    s.TimeslicesSpecified,
                    ffullDefault.Timeslices,
                    m_timeslicesValid);
            }
        }

        /// <summary>
        /// All three values are written whatever the mode; only the Specified flags show which one
        /// the mode uses.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Ser.FractionTriggerModeType s = (Ser.FractionTriggerModeType) serObj;

            // The Specified flags written here come from Mode, not from the valid flags read
            // earlier. So exactly the value the current mode selects is marked present, or none
            // when Mode is Off.
            s.Mode = MapControlMode(Mode);
            s.MaximumPeakDuration = MaximumPeakDuration;
            s.MaximumPeakDurationSpecified = MaximumPeakDurationSpecified;
            s.NumberOfFractions = NumberOfFractions;
            s.NumberOfFractionsSpecified = NumberOfFractionsSpecified;
            s.Timeslices = Timeslices;
            s.TimeslicesSpecified = TimeslicesSpecified;
        }
        #endregion // BusinessObjectPart virtual method overrides

        #region Backing fields
        private FractionCollectorTriggerModeEnum m_modeField;
        private double m_maximumPeakDurationField;
        /// <summary>
        /// The valid fields hold the Specified flags as read from the serializer; OnCopyFrom copies
        /// them and the FromSer helpers receive them. They are separate from the Mode-derived
        /// Specified properties.
        /// </summary>
        private bool m_maximumPeakDurationValid;
        private int m_numberOfFractionsField;
        private bool m_numberOfFractionsValid;
        private double m_timeslicesField;
        private bool m_timeslicesValid;
        private string m_maximumPeakDuration_UnitField;
        private string m_maximumPeakDuration_FormatStringField;
        private string m_maximumPeakDuration_InputMaskField;
        private string m_numberOfFractions_UnitField;
        private string m_numberOfFractions_FormatStringField;
        private string m_numberOfFractions_InputMaskField;
        private string m_timeslices_UnitField;
        private string m_timeslices_FormatStringField;
        private string m_timeslices_InputMaskField;
        /// <summary>
        /// Backing fields for the Mode-derived flags; only the Update methods write them, through
        /// the private setters.
        /// </summary>
        private bool m_maximumPeakDurationSpecifiedField;
        private bool m_numberOfFractionsSpecifiedField;
        private bool m_timeslicesSpecifiedField;
        #endregion
    }
}
