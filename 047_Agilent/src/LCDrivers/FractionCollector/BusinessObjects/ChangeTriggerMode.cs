/*
 * Represents a fraction collector time-table entry that switches the trigger mode and holds one
 * parameter for each mode: a maximum peak duration, a number of fractions or a timeslice value,
 * each with a unit, a format string and an input mask for display. Values move to and from a
 * Serializer.ChangeTriggerMode. OnCopyFromSerializer reads the mode and the three values, and
 * OnCopyToSerializer writes them back with each Specified flag derived from the current mode.
 * OnCopyFrom clones another instance field by field, and GetParameter turns the active mode and
 * its value into time-table text. Every setter raises a property-changed notification only when
 * the stored value differs from the new one.
 */
namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    using System;
    using Agilent.DriverBase.DriverBaseBO;
    using System.Xml.Serialization;
    using Agilent.LCDrivers.FractionCollector.Serializer;
    using Agilent.LCDrivers.PciCommon;


    #region ChangeTriggerMode
    /// <summary>
    /// All three parameter values are kept at once; Mode alone decides which one counts as
    /// specified when written out or shown.
    /// </summary>
    public sealed class ChangeTriggerMode : TimeTableEntryBaseType, ITTChangeTriggerMode
    {
        #region private data
        /// <summary>
        /// The selector for the other values: switching Mode does not clear the inactive values, it
        /// only changes which Specified flag reports true.
        /// </summary>
        private MethodTriggerModeEnum m_modeField;

        private double m_maximumPeakDurationField;

        private int m_numberOfFractionsField;

        private double m_timeslicesField;

        private string m_maximumPeakDurationUnit;

        private string m_maximumPeakDurationFormatString;

        private string m_maximumPeakDurationInputMask;

        private string m_numberOfFractionsUnit;

        private string m_numberOfFractionsFormatString;

        private string m_numberOfFractionsInputMask;

        private string m_timeslicesUnit;

        private string m_timeslicesFormatString;

        private string m_timeslicesInputMask;

        #endregion

        /// <summary>
        /// Passes only root and data type to the base; every field here keeps its CLR default
        /// (zero, null, or the enum's zero value) until set.
        /// </summary>
        public ChangeTriggerMode(FractionCollectorMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Seeds the current values and display strings from defaultData; lower, upper and
        /// fullDefault are only handed to the base. defaultData must not be null, since each of its
        /// properties is read directly.
        /// </summary>
        public ChangeTriggerMode(FractionCollectorMethod root, ChangeTriggerMode lower, ChangeTriggerMode upper, ChangeTriggerMode fullDefault, ChangeTriggerMode defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        #region init limits, default, full default
            // Assigning through the properties rather than the fields raises OnPropertyChanged for
            // every value that differs from its initial default.
            Mode = defaultData.Mode;
            MaximumPeakDuration = defaultData.MaximumPeakDuration;
            MaximumPeakDuration_FormatString = defaultData.MaximumPeakDuration_FormatString;
            MaximumPeakDuration_InputMask = defaultData.MaximumPeakDuration_InputMask;
            MaximumPeakDuration_Unit = defaultData.MaximumPeakDuration_Unit;
            NumberOfFractions = defaultData.NumberOfFractions;
            NumberOfFractions_FormatString = defaultData.NumberOfFractions_FormatString;
            NumberOfFractions_InputMask = defaultData.NumberOfFractions_InputMask;
            NumberOfFractions_Unit = defaultData.NumberOfFractions_Unit;
            Timeslices = defaultData.Timeslices;
            Timeslices_FormatString = defaultData.Timeslices_FormatString;
            Timeslices_InputMask = defaultData.Timeslices_InputMask;
            Timeslices_Unit = defaultData.Timeslices_Unit;
        #endregion
        }

        #region Mapping
        /// <summary>
        /// Maps the serializer enum to the business enum member by member; any value outside the
        /// four named cases, such as an out-of-range integer cast into the enum, throws a plain
        /// Exception.
        /// </summary>
        private static MethodTriggerModeEnum MapTriggerMode(Serializer.MethodTriggerModeEnum src)
        {
            switch (src)
            {
                case Serializer.MethodTriggerModeEnum.Off: return MethodTriggerModeEnum.Off;
                case Serializer.MethodTriggerModeEnum.Peak_Based: return MethodTriggerModeEnum.Peak_Based;
                case Serializer.MethodTriggerModeEnum.Time_Based_Number_Of_Fractions: return MethodTriggerModeEnum.Time_Based_Number_Of_Fractions;
                case Serializer.MethodTriggerModeEnum.Time_Based_Timeslices: return MethodTriggerModeEnum.Time_Based_Timeslices;
                default: throw new Exception("invalid MethodTriggerModeEnum");
            }
        }

        /// <summary>
        /// Inverse of the mapping above, used by OnCopyToSerializer; it throws the same way for
        /// unmapped values.
        /// </summary>
        private static Serializer.MethodTriggerModeEnum MapTriggerMode(MethodTriggerModeEnum src)
        {
            switch (src)
            {
                case MethodTriggerModeEnum.Off: return Serializer.MethodTriggerModeEnum.Off;
                case MethodTriggerModeEnum.Peak_Based: return Serializer.MethodTriggerModeEnum.Peak_Based;
                case MethodTriggerModeEnum.Time_Based_Number_Of_Fractions: return Serializer.MethodTriggerModeEnum.Time_Based_Number_Of_Fractions;
                case MethodTriggerModeEnum.Time_Based_Timeslices: return Serializer.MethodTriggerModeEnum.Time_Based_Timeslices;
                default: throw new Exception("invalid MethodTriggerModeEnum");
            }
        }
        #endregion

        #region Business-visible parameters
        public  MethodTriggerModeEnum Mode
        {
            get { return m_modeField; }
            set
            {
                // The equality check suppresses notifications when the same mode is assigned
                // again.
                if (m_modeField != value)
                {
                    m_modeField = value;
                    OnPropertyChanged("Mode");
                }
            }
        }

        public double MaximumPeakDuration
        {
            get { return m_maximumPeakDurationField; }
            set
            {
                // Exact double comparison: assigning 2.0 over 2.0 raises nothing, while NaN never
                // equals itself, so assigning NaN always notifies.
                if (m_maximumPeakDurationField != value)
                {
                    m_maximumPeakDurationField = value;
                    OnPropertyChanged("MaximumPeakDuration");
                }
            }
        }

        /// <summary>
        /// Computed from Mode rather than stored. For example, with Mode = Peak_Based this is true
        /// and the other two Specified properties are false; with Mode = Off all three are false.
        /// </summary>
        public bool MaximumPeakDurationSpecified
        {
            get { return (Mode == MethodTriggerModeEnum.Peak_Based); }
        }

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
        /// True only in the time-based number-of-fractions mode; OnCopyToSerializer copies it into
        /// the serializer's matching flag.
        /// </summary>
        public bool NumberOfFractionsSpecified
        {
            get { return (Mode == MethodTriggerModeEnum.Time_Based_Number_Of_Fractions); }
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
        /// True only in the time-based timeslices mode, the one mode whose GetParameter text also
        /// shows Timeslices_Unit.
        /// </summary>
        public bool TimeslicesSpecified
        {
            get { return (Mode == MethodTriggerModeEnum.Time_Based_Timeslices); }
        }
        #endregion

        #region GUI support
        /// <summary>
        /// The unit, format-string and input-mask properties carry these two attributes and follow
        /// the same change-only notification pattern. They are copied by OnCopyFrom and the
        /// defaulting constructor but are never written by OnCopyToSerializer.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaximumPeakDuration_Unit
        {
            get { return m_maximumPeakDurationUnit; }
            set
            {
                if (m_maximumPeakDurationUnit != value)
                {
                    m_maximumPeakDurationUnit = value;
                    OnPropertyChanged("MaximumPeakDuration_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaximumPeakDuration_FormatString
        {
            get { return m_maximumPeakDurationFormatString; }
            set
            {
                if (m_maximumPeakDurationFormatString != value)
                {
                    m_maximumPeakDurationFormatString = value;
                    OnPropertyChanged("MaximumPeakDuration_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaximumPeakDuration_InputMask
        {
            get { return m_maximumPeakDurationInputMask; }
            set
            {
                if (m_maximumPeakDurationInputMask != value)
                {
                    m_maximumPeakDurationInputMask = value;
                    OnPropertyChanged("MaximumPeakDuration_InputMask");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string NumberOfFractions_Unit
        {
            get { return m_numberOfFractionsUnit; }
            set
            {
                if (m_numberOfFractionsUnit != value)
                {
                    m_numberOfFractionsUnit = value;
                    OnPropertyChanged("NumberOfFractions_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string NumberOfFractions_FormatString
        {
            get { return m_numberOfFractionsFormatString; }
            set
            {
                if (m_numberOfFractionsFormatString != value)
                {
                    m_numberOfFractionsFormatString = value;
                    OnPropertyChanged("NumberOfFractions_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string NumberOfFractions_InputMask
        {
            get { return m_numberOfFractionsInputMask; }
            set
            {
                if (m_numberOfFractionsInputMask != value)
                {
                    m_numberOfFractionsInputMask = value;
                    OnPropertyChanged("NumberOfFractions_InputMask");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Timeslices_Unit
        {
            get { return m_timeslicesUnit; }
            set
            {
                if (m_timeslicesUnit != value)
                {
                    m_timeslicesUnit = value;
                    OnPropertyChanged("Timeslices_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Timeslices_FormatString
        {
            get { return m_timeslicesFormatString; }
            set
            {
                if (m_timeslicesFormatString != value)
                {
                    m_timeslicesFormatString = value;
                    OnPropertyChanged("Timeslices_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Timeslices_InputMask
        {
            get { return m_timeslicesInputMask; }
            set
            {
                if (m_timeslicesInputMask != value)
                {
                    m_timeslicesInputMask = value;
                    OnPropertyChanged("Timeslices_InputMask");
                }
            }
        }
        #endregion

        /// <summary>
        /// The returned type is what OnCopyFromSerializer and OnCopyToSerializer cast serObj to, so
        /// both expect an instance of this serializer class.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ChangeTriggerMode();
        }

        /// <summary>
        /// src must be a ChangeTriggerMode, or the first cast throws InvalidCastException. The base
        /// state is copied first, then the mode, the three values and the nine display strings,
        /// each setter notifying only on change.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            Mode = ((ChangeTriggerMode)src).Mode;
            MaximumPeakDuration = ((ChangeTriggerMode)src).MaximumPeakDuration;
            NumberOfFractions = ((ChangeTriggerMode)src).NumberOfFractions;
            Timeslices = ((ChangeTriggerMode)src).Timeslices;
            MaximumPeakDuration_Unit = ((ChangeTriggerMode)src).MaximumPeakDuration_Unit;
            MaximumPeakDuration_FormatString = ((ChangeTriggerMode)src).MaximumPeakDuration_FormatString;
            MaximumPeakDuration_InputMask = ((ChangeTriggerMode)src).MaximumPeakDuration_InputMask;
            NumberOfFractions_Unit = ((ChangeTriggerMode)src).NumberOfFractions_Unit;
            NumberOfFractions_FormatString = ((ChangeTriggerMode)src).NumberOfFractions_FormatString;
            NumberOfFractions_InputMask = ((ChangeTriggerMode)src).NumberOfFractions_InputMask;
            Timeslices_Unit = ((ChangeTriggerMode)src).Timeslices_Unit;
            Timeslices_FormatString = ((ChangeTriggerMode)src).Timeslices_FormatString;
            Timeslices_InputMask = ((ChangeTriggerMode)src).Timeslices_InputMask;
        }

        #region (de)serialization
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The serializer enum is mapped to the business enum first and then passed through
            // FromSerEnum; Mode is set before the values so the Specified properties already
            // reflect the incoming mode.
            Mode = FromSerEnum<MethodTriggerModeEnum>(MapTriggerMode(((Serializer.ChangeTriggerMode)serObj).Mode));

            // The same serializer cast as above, held once for the value reads below.
            var svrObj = (Serializer.ChangeTriggerMode)serObj;
            // With infrastructure data each value is converted from the raw field and its
            // Specified flag alone. Otherwise the conversion also receives the matching value from
            // FullDefault, which is cast to ChangeTriggerMode and must therefore be of this type.
            if (ContainsInfrastructureData) {
                MaximumPeakDuration = FromSerDouble(svrObj.MaximumPeakDuration, svrObj.MaximumPeakDurationSpecified);
                NumberOfFractions = FromSerInt(svrObj.NumberOfFractions, svrObj.NumberOfFractionsSpecified);
                Timeslices = FromSerDouble(svrObj.Timeslices, svrObj.TimeslicesSpecified);
            } else {
                MaximumPeakDuration = FromSerDouble(svrObj.MaximumPeakDuration, svrObj.MaximumPeakDurationSpecified, ((ChangeTriggerMode)FullDefault).MaximumPeakDuration, svrObj.MaximumPeakDurationSpecified);
                NumberOfFractions = FromSerInt(svrObj.NumberOfFractions, svrObj.NumberOfFractionsSpecified, ((ChangeTriggerMode)FullDefault).NumberOfFractions, svrObj.NumberOfFractionsSpecified);
                Timeslices = FromSerDouble(svrObj.Timeslices, svrObj.TimeslicesSpecified, ((ChangeTriggerMode)FullDefault).Timeslices, svrObj.TimeslicesSpecified);
            }
        }

        /// <summary>
        /// All three values are written regardless of mode, but their Specified flags come from
        /// Mode. For example, Mode = Time_Based_Number_Of_Fractions sets only
        /// NumberOfFractionsSpecified, and Mode = Off sets none.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.ChangeTriggerMode)serObj).Mode = MapTriggerMode(Mode);
            ((Serializer.ChangeTriggerMode)serObj).MaximumPeakDuration = MaximumPeakDuration;
            ((Serializer.ChangeTriggerMode)serObj).MaximumPeakDurationSpecified = MaximumPeakDurationSpecified;
            ((Serializer.ChangeTriggerMode)serObj).NumberOfFractions = NumberOfFractions;
            ((Serializer.ChangeTriggerMode)serObj).NumberOfFractionsSpecified = NumberOfFractionsSpecified;
            ((Serializer.ChangeTriggerMode)serObj).Timeslices = Timeslices;
            ((Serializer.ChangeTriggerMode)serObj).TimeslicesSpecified = TimeslicesSpecified;
        }
        #endregion

        #region TimeTableType implementation
        /// <summary>
        /// Picks the resource string for the current mode and fills in only that mode's value; Off
        /// takes no value, and timeslices passes both the value and Timeslices_Unit. A Mode outside
        /// the four cases leaves st empty.
        /// </summary>
        protected override string GetParameter()
        {
            string st = string.Empty;
            switch (Mode)
            {
                case MethodTriggerModeEnum.Off:
                    st = Resources.FractionCollectorMethodResources.TT_ChangeTriggerMode_Off;
                    break;

                case MethodTriggerModeEnum.Peak_Based:
                    st = String.Format(Resources.FractionCollectorMethodResources.TT_ChangeTriggerMode_Peak_Based, MaximumPeakDuration);
                    break;

                case MethodTriggerModeEnum.Time_Based_Number_Of_Fractions:
                    st = String.Format(Resources.FractionCollectorMethodResources.TT_ChangeTriggerMode_Time_Based_Number_Of_Fractions, NumberOfFractions);
                    break;

                case MethodTriggerModeEnum.Time_Based_Timeslices:
                    st = String.Format(Resources.FractionCollectorMethodResources.TT_ChangeTriggerMode_Time_Based_Timeslices, Timeslices, Timeslices_Unit);
                    break;
            }
            // Each mode text is wrapped in the common parameter resource string, so the outer
            // format applies to every mode, including the empty case.
            return String.Format(Resources.FractionCollectorMethodResources.TT_ChangeTriggerMode_Parameter, st);
        }
        #endregion
    }
    #endregion
}
