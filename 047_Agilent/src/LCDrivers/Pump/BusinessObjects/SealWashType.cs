/*
 * Holds pump seal wash settings: an Option choosing off, single wash or periodic wash; a single
 * wash duration; a period; and a period duration. Each of the three numbers also has unit, format
 * and input mask strings. Every setter raises OnPropertyChanged with the property name only when
 * the value changes. Nothing here ties the numbers to Option, so all three are kept and persisted
 * whatever option is chosen. Option crosses between this namespace's SealWashOptionEnum and
 * Serializer.SealWashOptionEnum through the two MapSealWashOption overloads. The nine display
 * strings move only in OnCopyFrom and never reach the serializer object.
 */
using System;
using Agilent.LCDrivers.Pump.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Specifies settings for the pump seal wash feature.
    /// </summary>
    /// <remarks>This feature applies to G1312B (Binary pump), G1361A (Prep pump) and G1312B (Quaternary pump).</remarks>
    public sealed class SealWashType : DriverBase.DriverBaseBO.DeviceSettingsPart, ISealWash
    {
        /// <summary>
        /// Only passes the device settings to the base. Option starts at the enum's zero value, the
        /// numbers at 0.0 and the display strings at null.
        /// </summary>
        public SealWashType(PumpDeviceSettings deviceSettings)
            :
            base(deviceSettings)
        { }

         #region BO APIs and properties

        private SealWashOptionEnum optionField;

        /// <summary>
        /// The sealwash option.
        /// </summary>	    
        public SealWashOptionEnum Option
        {
		    get { return optionField; }
		    set {
			    // Comparing before assigning avoids a notification when the same option is
			    // assigned again, which both copy methods do each time they run.
			    if(optionField != value) {
				    optionField = value;
				    OnPropertyChanged("Option");
			    }
		    }
        }

        private double singleWashDurationField;

        /// <summary>
        /// Specifies duration of the single wash.
        /// </summary>
        public double SingleWashDuration
        {
            get { return singleWashDurationField; }
            set
            {
                if (singleWashDurationField != value)
                {
                    singleWashDurationField = value;
                    OnPropertyChanged("SingleWashDuration");
                }
            }
        }
        /// <summary>
        /// Period and PeriodDuration are independent fields; neither setter checks that the
        /// duration fits inside the period.
        /// </summary>
        private double periodField;

        /// <summary>
        /// Specifies periodic seal wash period.
        /// </summary>
        public double Period
      	{
		    get { return periodField; }
		    set {
			    if(periodField != value) {
				    periodField = value;
				    OnPropertyChanged("Period");
			    }
		    }
        }

        private double periodDurationField;

        /// <summary>
        /// Specifies periodic seal wash duration.
        /// </summary>
        public double PeriodDuration
        {
            get { return periodDurationField; }
            set
            {
                if (periodDurationField != value)
                {
                    periodDurationField = value;
                    OnPropertyChanged("PeriodDuration");
                }
            }
        }

        /// <summary>
        /// The nine display strings all follow one pattern: a backing field, the same two
        /// attributes, and a setter that notifies only on change. This class never sets them
        /// itself; their values come from callers or from OnCopyFrom.
        /// </summary>
        private string singleWashDuration_UnitField;

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string SingleWashDuration_Unit
        {
            get { return singleWashDuration_UnitField; }
            set
            {
                if (value != singleWashDuration_UnitField)
                {
                    singleWashDuration_UnitField = value;
                    OnPropertyChanged("SingleWashDuration_Unit");
                }
            }
        }
        private string singleWashDuration_FormatStringField;

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string SingleWashDuration_FormatString
        {
            get { return singleWashDuration_FormatStringField; }
            set
            {
                if (value != singleWashDuration_FormatStringField)
                {
                    singleWashDuration_FormatStringField = value;
                    OnPropertyChanged("SingleWashDuration_FormatString");
                }
            }
        }
        private string singleWashDuration_InputMaskField;

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string SingleWashDuration_InputMask
        {
            get { return singleWashDuration_InputMaskField; }
            set
            {
                if (value != singleWashDuration_InputMaskField)
                {
                    singleWashDuration_InputMaskField = value;
                    OnPropertyChanged("SingleWashDuration_InputMask");
                }
            }
        }
        private string period_UnitField;

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string Period_Unit
        {
            get { return period_UnitField; }
            set
            {
                if (value != period_UnitField)
                {
                    period_UnitField = value;
                    OnPropertyChanged("Period_Unit");
                }
            }
        }
        private string period_FormatStringField;

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string Period_FormatString
        {
            get { return period_FormatStringField; }
            set
            {
                if (value != period_FormatStringField)
                {
                    period_FormatStringField = value;
                    OnPropertyChanged("Period_FormatString");
                }
            }
        }
        private string period_InputMaskField;

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string Period_InputMask
        {
            get { return period_InputMaskField; }
            set
            {
                if (value != period_InputMaskField)
                {
                    period_InputMaskField = value;
                    OnPropertyChanged("Period_InputMask");
                }
            }
        }
        private string periodDuration_UnitField;

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string PeriodDuration_Unit
        {
            get { return periodDuration_UnitField; }
            set
            {
                if (value != periodDuration_UnitField)
                {
                    periodDuration_UnitField = value;
                    OnPropertyChanged("PeriodDuration_Unit");
                }
            }
        }
        private string periodDuration_FormatStringField;

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string PeriodDuration_FormatString
        {
            get { return periodDuration_FormatStringField; }
            set
            {
                if (value != periodDuration_FormatStringField)
                {
                    periodDuration_FormatStringField = value;
                    OnPropertyChanged("PeriodDuration_FormatString");
                }
            }
        }
        private string periodDuration_InputMaskField;

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string PeriodDuration_InputMask
        {
            get { return periodDuration_InputMaskField; }
            set
            {
                if (value != periodDuration_InputMaskField)
                {
                    periodDuration_InputMaskField = value;
                    OnPropertyChanged("PeriodDuration_InputMask");
                }
            }
        }

        #endregion

        #region BO Glue code

        protected override object CreateSerializerObject()
        {
            return new Serializer.SealWashType();
        }

        /// <summary>
        /// Maps member by member instead of casting the underlying number, so the two enums need
        /// not share numeric values. Any serializer value other than Off, SingleWash or
        /// PeriodicWash throws ArgumentException naming that value.
        /// </summary>
        private static SealWashOptionEnum MapSealWashOption(Serializer.SealWashOptionEnum src)
        {
            switch(src)
            {
                case Serializer.SealWashOptionEnum.Off: return SealWashOptionEnum.Off;
                case Serializer.SealWashOptionEnum.SingleWash: return SealWashOptionEnum.SingleWash;
                case Serializer.SealWashOptionEnum.PeriodicWash: return SealWashOptionEnum.PeriodicWash;
                default: throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Reverse mapping. The compiler picks the overload from the argument's enum type, so
        /// this.Option resolves here and SerCast.Option resolves to the other one. A value outside
        /// the three named members, such as a cast integer, throws ArgumentException.
        /// </summary>
        private static Serializer.SealWashOptionEnum MapSealWashOption(SealWashOptionEnum src)
        {
            switch (src)
            {
                case SealWashOptionEnum.Off: return Serializer.SealWashOptionEnum.Off;
                case SealWashOptionEnum.SingleWash: return Serializer.SealWashOptionEnum.SingleWash;
                case SealWashOptionEnum.PeriodicWash: return Serializer.SealWashOptionEnum.PeriodicWash;
                default: throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException for any other IBusinessObject type. Option is
        /// assigned before the numbers, so listeners reacting to it still see the old durations.
        /// </summary>
        protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var SrcCast = (SealWashType)src;
            this.Option = SrcCast.Option;
            this.Period = SrcCast.Period;
            this.PeriodDuration = SrcCast.PeriodDuration;
            this.SingleWashDuration = SrcCast.SingleWashDuration;
            this.Period_FormatString = SrcCast.Period_FormatString;
            this.Period_InputMask = SrcCast.Period_InputMask;
            this.Period_Unit = SrcCast.Period_Unit;
            this.PeriodDuration_FormatString = SrcCast.PeriodDuration_FormatString;
            this.PeriodDuration_InputMask = SrcCast.PeriodDuration_InputMask;
            this.PeriodDuration_Unit = SrcCast.PeriodDuration_Unit;
            this.SingleWashDuration_FormatString = SrcCast.SingleWashDuration_FormatString;
            this.SingleWashDuration_InputMask = SrcCast.SingleWashDuration_InputMask;
            this.SingleWashDuration_Unit = SrcCast.SingleWashDuration_Unit;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var SerCast = (Serializer.SealWashType)serObj;
            // The serializer option is mapped to the business enum first and the result is passed
            // through FromSerEnum. An unsupported serializer value throws inside the mapping
            // before Option or any number on this object changes.
            this.Option = DriverBase.DriverBaseBO.BusinessObject.FromSerEnum<SealWashOptionEnum>(MapSealWashOption(SerCast.Option));
            // The three numbers are read whatever Option says, and the nine display strings keep
            // their current values.
            this.Period = FromSerDouble(SerCast.Period);
            this.PeriodDuration = FromSerDouble(SerCast.PeriodDuration);
            this.SingleWashDuration = FromSerDouble(SerCast.SingleWashDuration);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var SerCast = (Serializer.SealWashType)serObj;
            // If the mapping throws for an unsupported Option, none of the four serializer fields
            // below is written.
            SerCast.Option = MapSealWashOption(this.Option);
            SerCast.Period = this.Period;
            SerCast.PeriodDuration = this.PeriodDuration;
            SerCast.SingleWashDuration = this.SingleWashDuration;
        }

        #endregion
   
    }
}
