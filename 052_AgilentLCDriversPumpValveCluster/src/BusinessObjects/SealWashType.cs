/*
 * Keeps the seal wash settings: an option choosing off, single or periodic wash, three numeric
 * values, and for each value a unit, a format string and an input mask. A setter raises a change
 * notification only when the value differs. OnCopyFrom copies every property between business
 * objects, while the serializer overrides move only the option and the three numbers. The two
 * private MapSealWashOption overloads translate the option between the business enum and the
 * Serializer enum. These overrides neither write nor read the nine display strings.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.Serializer;
using System;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Settings for seal wash.
    /// </summary>
    public sealed class SealWashType : DeviceSettingsPart, ISealWash
    {
        private SealWashOptionEnum optionField;
        private double singleWashDurationField;
        private double periodField;
        private double periodDurationField;
        /// <summary>
        /// These are nine display strings, three per numeric value. OnCopyFrom copies them, but the
        /// serializer overrides here leave them untouched.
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

        /// <summary>
        /// The device settings are handed to the base part, and all fields keep their defaults (0,
        /// null) until a copy fills them.
        /// </summary>
        public SealWashType(PumpValveClusterDeviceSettings deviceSettings)
            : base(deviceSettings)
        {
        }

        #region IPumpValveClusterSettings Members

        /// <summary>
        /// Maps a serializable object to the corresponding business object.
        /// </summary>
        /// <param name="src">Serializable object</param>
        private static SealWashOptionEnum MapSealWashOption(Serializer.SealWashOptionEnum src)
        {
            // This maps the Serializer enum to the business enum member by member. Any other
            // value, such as an undefined number cast to the enum, throws ArgumentException naming
            // that value, so OnCopyFromSerializer throws instead of picking a default.
            switch (src)
            {
                case Serializer.SealWashOptionEnum.Off:
                    return SealWashOptionEnum.Off;
                case Serializer.SealWashOptionEnum.SingleWash:
                    return SealWashOptionEnum.SingleWash;
                case Serializer.SealWashOptionEnum.PeriodicWash:
                    return SealWashOptionEnum.PeriodicWash;
                default:
                    // Enum.ToString puts the member name into the message, or the bare number when
                    // the value has no name.
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Maps a business object to the corresponding serializable object.
        /// </summary>
        /// <param name="src">Business object</param>
        private static Serializer.SealWashOptionEnum MapSealWashOption(SealWashOptionEnum src)
        {
            // This is the reverse mapping, used when saving. The overload is chosen by the
            // argument's enum type, and a business value outside the three members throws
            // ArgumentException from OnCopyToSerializer.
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

                /// <summary>
        /// Switch on seal wash.
        /// </summary>
        public SealWashOptionEnum Option
        {
            get
            {
                return this.optionField;
            }
            set
            {
                // Enums are compared by value, so assigning the current option raises no
                // notification.
                if ((this.optionField != value))
                {
                    this.optionField = value;
                    this.OnPropertyChanged("Option");
                }
            }
        }
        
        /// <summary>
        /// None of the three numeric setters consult Option. SingleWashDuration, Period and
        /// PeriodDuration can therefore be set whatever option is chosen, and all three are saved
        /// and loaded regardless of it.
        /// </summary>
        public double SingleWashDuration
        {
            get
            {
                return this.singleWashDurationField;
            }
            set
            {
                // This is an exact double comparison, so only a differing value raises
                // SingleWashDuration. No range check is made, so zero or negative durations are
                // stored as given.
                if ((this.singleWashDurationField != value))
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
                if ((this.periodField != value))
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
                // PeriodDuration is kept separately from Period. Nothing here checks one against
                // the other, so, for example, a PeriodDuration larger than Period is accepted.
                if ((this.periodDurationField != value))
                {
                    this.periodDurationField = value;
                    this.OnPropertyChanged("PeriodDuration");
                }
            }
        }

        /// <summary>
        /// Gets or sets the unit of the "SingleWashDuration" value.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string SingleWashDuration_Unit
        {
            get
            {
                return this.singleWashDuration_UnitField;
            }
            set
            {
                // String != compares contents, so assigning an equal string from another instance
                // raises nothing. However, null and the empty string count as different and do
                // raise a change.
                if ((value != this.singleWashDuration_UnitField))
                {
                    this.singleWashDuration_UnitField = value;
                    this.OnPropertyChanged("SingleWashDuration_Unit");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the format string of the "SingleWashDuration" value.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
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
        
        /// <summary>
        /// Gets or sets the input mask of the "SingleWashDuration" value.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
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
        
        /// <summary>
        /// Gets or sets the unit of the "Period" value.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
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
        
        /// <summary>
        /// Gets or sets the format string of the "Period" value.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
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
        
        /// <summary>
        /// Gets or sets the input mask of the "Period" value.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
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
        
        /// <summary>
        /// Gets or sets the unit of the "PeriodDuration" value.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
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
        
        /// <summary>
        /// Gets or sets the format string of the "PeriodDuration" value.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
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
        
        /// <summary>
        /// Gets or sets the input mask of the "PeriodDuration" value.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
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

        /// <summary>
        /// Creates the serializer (xml) object.
        /// </summary>
        /// <returns>Serializer object</returns>
        protected override object CreateSerializerObject()
        {
            // The Serializer prefix is needed because, inside this class, the unqualified name
            // means the business class itself.
            return new Serializer.SealWashType();
        }

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
            
            // This throws InvalidCastException if src is not a SealWashType. Unlike the serializer
            // copy, it copies all thirteen properties, display strings included.
            SealWashType business = (SealWashType)src;

			// Each assignment goes through the public setter, so only properties whose value
			// differs from the source raise a notification.
			this.Option = business.Option;
			this.Period = business.Period;
			this.PeriodDuration = business.PeriodDuration;
			this.SingleWashDuration = business.SingleWashDuration;
			this.Period_FormatString = business.Period_FormatString;
			this.Period_InputMask = business.Period_InputMask;
			this.Period_Unit = business.Period_Unit;
			this.PeriodDuration_FormatString = business.PeriodDuration_FormatString;
			this.PeriodDuration_InputMask = business.PeriodDuration_InputMask;
			this.PeriodDuration_Unit = business.PeriodDuration_Unit;
			this.SingleWashDuration_FormatString = business.SingleWashDuration_FormatString;
			this.SingleWashDuration_InputMask = business.SingleWashDuration_InputMask;
			this.SingleWashDuration_Unit = business.SingleWashDuration_Unit;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			// This throws InvalidCastException if serObj is not a Serializer.SealWashType.
			Serializer.SealWashType ser = (Serializer.SealWashType)serObj;

			// ser.Option is the Serializer enum, so the first overload maps it to the business
			// enum before FromSerEnum receives it. An unmapped value throws here, before any of
			// the three numbers are read, which leaves them at their old values.
			this.Option = FromSerEnum<SealWashOptionEnum>(MapSealWashOption(ser.Option));
			this.Period = FromSerDouble(ser.Period);
			this.PeriodDuration = FromSerDouble(ser.PeriodDuration);
			// The display strings are not read here and keep whatever values they had.
			this.SingleWashDuration = FromSerDouble(ser.SingleWashDuration);
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			// This throws InvalidCastException if serObj is not a Serializer.SealWashType.
			Serializer.SealWashType ser = (Serializer.SealWashType)serObj;

			// Passing the business Option selects the second overload, which gives the Serializer
			// enum.
			ser.Option = MapSealWashOption(this.Option);
			ser.Period = this.Period;
			ser.PeriodDuration = this.PeriodDuration;
			// Only these four values are written; the display strings stay out of the serializer
			// object in this override.
			ser.SingleWashDuration = this.SingleWashDuration;
		}

        #endregion
    }
}
