/*
 * Holds the seal wash settings: a wash mode (off, single or periodic), a single wash duration, a
 * period and a period duration. Each of the three numbers has its own display unit, format string
 * and input mask. Every setter stores the value and raises a change notification only when the
 * value differs from the current one. OnCopyFrom clones all thirteen values from another instance.
 * The serializer methods move only the mode and the three numbers to and from
 * Serializer.SealWashType. The two MapSealWashOption overloads translate the mode between the
 * business enum and the serializer enum, one for each direction.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;



namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    
    
    /// <summary>
    /// This is the seal wash device settings part
    /// </summary>
    public sealed class SealWashType : DeviceSettingsPart, ISealWash
    {
        private SealWashOptionEnum optionField;
        private double singleWashDurationField;
        private double periodField;
        private double periodDurationField;
        /// <summary>
        /// The nine string fields hold display metadata only; they are never serialized, and
        /// OnCopyFrom is the only path in this class that transfers them.
        /// </summary>
        private string singleWashDuration_UnitField;
        private string singleWashDuration_FormatStringField;
        private string singleWashDuration_InputMaskField;
        private string period_UnitField;
        private string period_FormatStringField;
        private string period_InputMaskField;
        private string periodDuration_UnitField;
        private string periodDuration_FormatStringField;
        private string periodDuration_InputMaskField;
        
        public SealWashType(PumpDeviceSettings deviceSettings)
            : base(deviceSettings)
        {            
        }

        /// <summary>
        /// Maps case by case rather than by casting, so the two enums may number their members
        /// differently. C# overload resolution picks this version when the argument is a
        /// Serializer.SealWashOptionEnum.
        /// </summary>
        private static SealWashOptionEnum MapSealWashOption(Serializer.SealWashOptionEnum src)
        {            
            switch (src)
            {
                case Serializer.SealWashOptionEnum.Off:
                    return SealWashOptionEnum.Off;
                case Serializer.SealWashOptionEnum.SingleWash:
                    return SealWashOptionEnum.SingleWash;
                case Serializer.SealWashOptionEnum.PeriodicWash:
                    return SealWashOptionEnum.PeriodicWash;
                // Any value outside the three known members, such as an undefined number cast into
                // the enum, ends in an ArgumentException that names the value.
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }
        /// <summary>
        /// This is the reverse direction, used when writing to the serializer; it has the same
        /// three cases and throws the same exception for anything else.
        /// </summary>
        private static Serializer.SealWashOptionEnum MapSealWashOption(SealWashOptionEnum src)
        {
            switch (src)
            {
                case SealWashOptionEnum.Off:
                    return Serializer.SealWashOptionEnum.Off;
                case SealWashOptionEnum.SingleWash:
                    return Serializer.SealWashOptionEnum.SingleWash;
                case SealWashOptionEnum.PeriodicWash:
                    return Serializer.SealWashOptionEnum.PeriodicWash;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        public SealWashOptionEnum Option
        {
            get
            {
                return this.optionField;
            }
            set
            {
                // A mode change raises only Option; the durations and the period keep their values
                // whichever mode is chosen.
                if (this.optionField != value)
                {
                    this.optionField = value;
                    this.OnPropertyChanged("Option");
                }
            }
        }

        public double SingleWashDuration
        {
            get
            {
                return this.singleWashDurationField;
            }
            set
            {
                // Doubles are compared exactly, so going from 1.0 to 1.0000001 counts as a change
                // and raises SingleWashDuration.
                if (this.singleWashDurationField != value)
                {
                    this.singleWashDurationField = value;
                    this.OnPropertyChanged("SingleWashDuration");
                }
            }
        }

        public double Period
        {
            get
            {
                return this.periodField;
            }
            set
            {
                if (this.periodField != value)
                {
                    this.periodField = value;
                    this.OnPropertyChanged("Period");
                }
            }
        }

        public double PeriodDuration
        {
            get
            {
                return this.periodDurationField;
            }
            set
            {
                if (this.periodDurationField != value)
                {
                    this.periodDurationField = value;
                    this.OnPropertyChanged("PeriodDuration");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SingleWashDuration_Unit
        {
            get
            {
                return this.singleWashDuration_UnitField;
            }
            set
            {
                // String inequality in C# compares content, so assigning an equal but separate
                // string instance raises nothing, while null and an empty string count as
                // different. The other eight metadata setters behave the same way.
                if ((value != this.singleWashDuration_UnitField))
                {
                    this.singleWashDuration_UnitField = value;
                    this.OnPropertyChanged("SingleWashDuration_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SingleWashDuration_FormatString
        {
            get
            {
                return this.singleWashDuration_FormatStringField;
            }
            set
            {
                if ((value != this.singleWashDuration_FormatStringField))
                {
                    this.singleWashDuration_FormatStringField = value;
                    this.OnPropertyChanged("SingleWashDuration_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SingleWashDuration_InputMask
        {
            get
            {
                return this.singleWashDuration_InputMaskField;
            }
            set
            {
                if ((value != this.singleWashDuration_InputMaskField))
                {
                    this.singleWashDuration_InputMaskField = value;
                    this.OnPropertyChanged("SingleWashDuration_InputMask");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Period_Unit
        {
            get
            {
                return this.period_UnitField;
            }
            set
            {
                if ((value != this.period_UnitField))
                {
                    this.period_UnitField = value;
                    this.OnPropertyChanged("Period_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Period_FormatString
        {
            get
            {
                return this.period_FormatStringField;
            }
            set
            {
                if ((value != this.period_FormatStringField))
                {
                    this.period_FormatStringField = value;
                    this.OnPropertyChanged("Period_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Period_InputMask
        {
            get
            {
                return this.period_InputMaskField;
            }
            set
            {
                if ((value != this.period_InputMaskField))
                {
                    this.period_InputMaskField = value;
                    this.OnPropertyChanged("Period_InputMask");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PeriodDuration_Unit
        {
            get
            {
                return this.periodDuration_UnitField;
            }
            set
            {
                if ((value != this.periodDuration_UnitField))
                {
                    this.periodDuration_UnitField = value;
                    this.OnPropertyChanged("PeriodDuration_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PeriodDuration_FormatString
        {
            get
            {
                return this.periodDuration_FormatStringField;
            }
            set
            {
                if ((value != this.periodDuration_FormatStringField))
                {
                    this.periodDuration_FormatStringField = value;
                    this.OnPropertyChanged("PeriodDuration_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PeriodDuration_InputMask
        {
            get
            {
                return this.periodDuration_InputMaskField;
            }
            set
            {
                if ((value != this.periodDuration_InputMaskField))
                {
                    this.periodDuration_InputMaskField = value;
                    this.OnPropertyChanged("PeriodDuration_InputMask");
                }
            }
        }

        protected override object CreateSerializerObject()
        {
            // Creates the serializer type that both serializer copy methods cast their argument
            // to.
            return new Serializer.SealWashType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // Throws InvalidCastException if src is not a SealWashType.
            SealWashType srcT = (SealWashType)(src);

            // Option is copied first, so listeners receive the new mode before any of the
            // durations change.
            this.Option = srcT.Option;

            this.Period = srcT.Period;

            this.PeriodDuration = srcT.PeriodDuration;

            this.SingleWashDuration = srcT.SingleWashDuration;

            // The metadata strings are copied after the numbers, and each raises its own
            // notification only if it differs.
            this.Period_FormatString = srcT.Period_FormatString;

            this.Period_InputMask = srcT.Period_InputMask;

            this.Period_Unit = srcT.Period_Unit;

            this.PeriodDuration_FormatString = srcT.PeriodDuration_FormatString;

            this.PeriodDuration_InputMask = srcT.PeriodDuration_InputMask;

            this.PeriodDuration_Unit = srcT.PeriodDuration_Unit;

            this.SingleWashDuration_FormatString = srcT.SingleWashDuration_FormatString;

            this.SingleWashDuration_InputMask = srcT.SingleWashDuration_InputMask;

            this.SingleWashDuration_Unit = srcT.SingleWashDuration_Unit;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // The mode passes through MapSealWashOption, which throws ArgumentException on an
            // unknown serializer value before any property is set here, and then through
            // FromSerEnum.
            Serializer.SealWashType srcT = (Serializer.SealWashType)serObj;

            //// copy the owned 'simple' properties
            this.Option = FromSerEnum<SealWashOptionEnum>(MapSealWashOption(srcT.Option));

            // The three numbers go through FromSerDouble. Unit, format string and input mask are
            // not read from the serializer and keep their current values.
            this.Period = FromSerDouble(srcT.Period);

            this.PeriodDuration = FromSerDouble(srcT.PeriodDuration);

            this.SingleWashDuration = FromSerDouble(srcT.SingleWashDuration);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);


            // Throws InvalidCastException unless serObj is a Serializer.SealWashType, such as the
            // object CreateSerializerObject returns.
            Serializer.SealWashType destT = (Serializer.SealWashType)serObj;

            //// copy the 'simple' properties
            destT.Option = MapSealWashOption(this.Option);

            // The mode conversion just above throws ArgumentException for an unmapped value before
            // any number is written. Only the mode and these three numbers reach the serialized
            // form.
            destT.Period = this.Period;

            destT.PeriodDuration = this.PeriodDuration;

            destT.SingleWashDuration = this.SingleWashDuration;
        }
    }
}
