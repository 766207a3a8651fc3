/*
 * Holds the seal wash settings of one pump module: a mode, a single-wash duration, and the
 * interval and duration used for periodic washing. The three numbers and the mode are copied to
 * and from the serializer object, with the mode translated between the business enum and the
 * serializer enum. The unit, format and input-mask strings are copied only between business
 * objects and are never written to the serializer. Validation checks only the values that belong
 * to the selected mode, so values of the other mode are kept even when they lie out of range.
 * Every property setter raises PropertyChanged only when the value actually changes.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

using SerEnum = Agilent.LCDrivers.PrepPumpCluster.Serializer.SealWashOptionEnum;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Resources;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public sealed class SealWashType : PrepPumpClusterDeviceSettingsPart, ISealWashType
    {
       private SealWashOptionEnum optionField;

        private double singleWashDurationField;

        private double periodField;

        private double periodDurationField;

        /// <summary>
        /// This and the other eight _Unit, _FormatString and _InputMask strings are display
        /// metadata for the three numeric values. They are excluded from reports and from limit
        /// checks, copied in OnCopyFrom, and absent from both serializer methods.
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
                if ((((value != this.singleWashDuration_UnitField))))
                {
                    this.singleWashDuration_UnitField = value;
                    this.OnPropertyChanged("SingleWashDuration_Unit");
                }
            }
        }

        private string singleWashDuration_UnitField;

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
                if ((((value != this.singleWashDuration_FormatStringField))))
                {
                    this.singleWashDuration_FormatStringField = value;
                    this.OnPropertyChanged("SingleWashDuration_FormatString");
                }
            }
        }

        private string singleWashDuration_FormatStringField;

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
                if ((((value != this.singleWashDuration_InputMaskField))))
                {
                    this.singleWashDuration_InputMaskField = value;
                    this.OnPropertyChanged("SingleWashDuration_InputMask");
                }
            }
        }

        private string singleWashDuration_InputMaskField;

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
                if ((((value != this.period_UnitField))))
                {
                    this.period_UnitField = value;
                    this.OnPropertyChanged("Period_Unit");
                }
            }
        }

        private string period_UnitField;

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
                if ((((value != this.period_FormatStringField))))
                {
                    this.period_FormatStringField = value;
                    this.OnPropertyChanged("Period_FormatString");
                }
            }
        }

        private string period_FormatStringField;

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
                if ((((value != this.period_InputMaskField))))
                {
                    this.period_InputMaskField = value;
                    this.OnPropertyChanged("Period_InputMask");
                }
            }
        }

        private string period_InputMaskField;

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
                if ((((value != this.periodDuration_UnitField))))
                {
                    this.periodDuration_UnitField = value;
                    this.OnPropertyChanged("PeriodDuration_Unit");
                }
            }
        }

        private string periodDuration_UnitField;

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
                if ((((value != this.periodDuration_FormatStringField))))
                {
                    this.periodDuration_FormatStringField = value;
                    this.OnPropertyChanged("PeriodDuration_FormatString");
                }
            }
        }

        private string periodDuration_FormatStringField;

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
                if ((((value != this.periodDuration_InputMaskField))))
                {
                    this.periodDuration_InputMaskField = value;
                    this.OnPropertyChanged("PeriodDuration_InputMask");
                }
            }
        }

        private string periodDuration_InputMaskField;

        /// <summary>
        /// map .net SealWash option enum from serializer object to business object
        /// </summary>
        private static SealWashOptionEnum MapSealWashOption(SerEnum src)
        {
            switch (src)
            {
                case SerEnum.Off:
                    return SealWashOptionEnum.Off;
                case SerEnum.SingleWash:
                    return SealWashOptionEnum.SingleWash;
                case SerEnum.PeriodicWash:
                    return SealWashOptionEnum.PeriodicWash;
                default:
                    throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
            }
        }
        /// <summary>
        /// map .net SealWash option enum from business object to serializer object
        /// </summary>
        private static SerEnum MapSealWashOption(SealWashOptionEnum src)
        {
            switch (src)
            {
                case SealWashOptionEnum.Off:
                    return SerEnum.Off;
                case SealWashOptionEnum.SingleWash:
                    return SerEnum.SingleWash;
                case SealWashOptionEnum.PeriodicWash:
                    return SerEnum.PeriodicWash;
                default:
                    throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
            }
        }


        public SealWashType(PrepPumpClusterDeviceSettings deviceSettings)
            : base(deviceSettings)
        {
            this.SetupUnits();
        }

        /// <summary>
        /// The value chosen here decides which checks OnValidate runs. Off, or any other value,
        /// skips every check.
        /// </summary>
        public SealWashOptionEnum Option
        {
            get
            {
                return this.optionField;
            }
            set
            {
                if ((((this.optionField != value))))
                {
                    this.optionField = value;
                    this.OnPropertyChanged("Option");
                }
            }
        }

        /// <summary>
        /// This value is checked only when Option is SingleWash. The allowed range is 0 to 10 in
        /// the resource time unit.
        /// </summary>
        public double SingleWashDuration
        {
            get
            {
                return this.singleWashDurationField;
            }
            set
            {
                if ((((this.singleWashDurationField != value))))
                {
                    this.singleWashDurationField = value;
                    this.OnPropertyChanged("SingleWashDuration");
                }
            }
        }

        /// <summary>
        /// This value is checked only for PeriodicWash. It must lie between 0.2 and 99, and it also
        /// caps PeriodDuration at 70 percent of itself.
        /// </summary>
        public double Period
        {
            get
            {
                return this.periodField;
            }
            set
            {
                if ((((this.periodField != value))))
                {
                    this.periodField = value;
                    this.OnPropertyChanged("Period");
                }
            }
        }

        /// <summary>
        /// This value is checked only for PeriodicWash. It must lie between 0.1 and 7 and must not
        /// exceed 0.7 times Period.
        /// </summary>
        public double PeriodDuration
        {
            get
            {
                return this.periodDurationField;
            }
            set
            {
                if ((((this.periodDurationField != value))))
                {
                    this.periodDurationField = value;
                    this.OnPropertyChanged("PeriodDuration");
                }
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.SealWashType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if the source is not a SealWashType. Each
            // assignment goes through its setter, so only the properties whose value differs raise
            // PropertyChanged.
            var src1 = (SealWashType)src;
            Option = src1.Option;
            Period = src1.Period;
            PeriodDuration = src1.PeriodDuration;
            SingleWashDuration = src1.SingleWashDuration;
            Period_FormatString = src1.Period_FormatString;
            Period_InputMask = src1.Period_InputMask;
            Period_Unit = src1.Period_Unit;
            PeriodDuration_FormatString = src1.PeriodDuration_FormatString;
            PeriodDuration_InputMask = src1.PeriodDuration_InputMask;
            PeriodDuration_Unit = src1.PeriodDuration_Unit;
            SingleWashDuration_FormatString = src1.SingleWashDuration_FormatString;
            SingleWashDuration_InputMask = src1.SingleWashDuration_InputMask;
            SingleWashDuration_Unit = src1.SingleWashDuration_Unit;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (Serializer.SealWashType)serObj;
            // The serializer enum is first mapped to the business enum, which throws on an unknown
            // value, and only then passed to FromSerEnum. The three doubles are read in turn, and
            // the display strings stay unchanged.
            Option = BusinessObject.FromSerEnum<SealWashOptionEnum>(MapSealWashOption(ser.Option));
            Period = BusinessObject.FromSerDouble(ser.Period);
            PeriodDuration = BusinessObject.FromSerDouble(ser.PeriodDuration);
            SingleWashDuration = BusinessObject.FromSerDouble(ser.SingleWashDuration);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var ser = (Serializer.SealWashType)serObj;
            // Only the mode and the three numbers are written. The unit, format and mask strings
            // are not part of the serialized form.
            ser.Option = MapSealWashOption(Option);
            ser.Period = Period;
            ser.PeriodDuration = PeriodDuration;
            ser.SingleWashDuration = SingleWashDuration;
        }

        /// <summary>
        /// Validates the seal wash values of the selected option.
        /// </summary>
        protected override List<BOValidationError> OnValidate()
        {
            var errors = base.OnValidate();

            // The switch makes the checks depend on the mode, so a Period of 500 raises no error
            // while Option is SingleWash.
            switch (Option)
            {
                case SealWashOptionEnum.SingleWash:
                    // Both bounds are inclusive, so 0 and 10 pass while 10.5 fails. The limits are
                    // printed with one decimal, as "0.0" and "10.0", and the entered value is
                    // passed to the message unformatted.
                    if ((SingleWashDuration < 0) || (SingleWashDuration > 10))
                    {
                        var fmtString1 = PrepPumpClusterDeviceSettingsResources.Validation_ErrorEntryLimit;
                        var arg1 = (SingleWashDuration);
                        var arg2 = string.Format("{0:f1}", 0);
                        var arg3 = string.Format("{0:f1}", 10);
                        var arg4 = PrepPumpClusterDeviceSettingsResources.String_TimeUnit;
                        var formattedString = string.Format(fmtString1, arg1, arg2, arg3, arg4);
                        errors.Add(new BOValidationError("SingleWashDuration", "SingleWashDuration", null, formattedString, this, this.Root));
                    }
                    break;
                case SealWashOptionEnum.PeriodicWash:
                    // The bounds are inclusive: a Period of 0.2 passes, while 0.1 fails and
                    // reports the limits as "0.2" and "99.0".
                    if ((Period < 0.2) || (Period > 99))
                    {
                        var fmtString1 = PrepPumpClusterDeviceSettingsResources.Validation_ErrorEntryLimit;
                        var arg1 = (Period);
                        var arg2 = string.Format("{0:f1}", 0.2);
                        var arg3 = string.Format("{0:f1}", 99);
                        var arg4 = PrepPumpClusterDeviceSettingsResources.String_TimeUnit;
                        var formattedString = string.Format(fmtString1, arg1, arg2, arg3, arg4);
                        errors.Add(new BOValidationError("Period", "Period", null, formattedString, this, this.Root));
                    }
                    // This range check and the ratio check below are independent, so one
                    // PeriodDuration can add two errors. For example, PeriodDuration 8 with Period
                    // 10 is above 7 and also above 0.7 × 10 = 7.
                    if ((PeriodDuration < 0.1) || (PeriodDuration > 7))
                    {
                        var fmtString1 = PrepPumpClusterDeviceSettingsResources.Validation_ErrorEntryLimit;
                        var arg1 = (PeriodDuration);
                        var arg2 = string.Format("{0:f1}", 0.1);
                        var arg3 = string.Format("{0:f1}", 7);
                        var arg4 = PrepPumpClusterDeviceSettingsResources.String_TimeUnit;
                        var formattedString = string.Format(fmtString1, arg1, arg2, arg3, arg4);
                        errors.Add(new BOValidationError("PeriodDuration", "PeriodDuration", null, formattedString, this, this.Root));
                    }
                    // The duration may use at most 70 percent of the period. With Period 5 the
                    // limit is 3.5, so 3.5 passes and 4 adds an error whose message shows "3.5".
                    // When Period is 0.2 the limit is 0.14, which still allows the minimum
                    // duration of 0.1.
                    if (PeriodDuration > (Period * 0.7))
                    {
                        var fmtString1 = PrepPumpClusterDeviceSettingsResources.Validation_ErrorPeriodEntryLimit;
                        var arg1 = (PeriodDuration);
                        var arg2 = string.Format("{0:f1}", 0.7 * Period);
                        var arg3 = PrepPumpClusterDeviceSettingsResources.String_TimeUnit;
                        var formattedString = string.Format(fmtString1, arg1, arg2, arg3);
                        errors.Add(new BOValidationError("PeriodDuration", "PeriodDuration", null, formattedString, this, this.Root));
                    }
                    break;
                // Off and any unlisted mode return only the base errors.
                default:
                    break;
            }
            return errors;
        }
    }
}
