/*
 * Holds a pump's purge settings: an on/off flag, a duration, and the unit, format string and input
 * mask used to show that duration. Each setter stores a new value and raises a property-change
 * notification only when the value differs from the current one. Copying between instances and to
 * or from the serializer type moves only PurgeOn and Duration. The three display strings are set
 * only through their own setters.
 */
using System;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public sealed class PurgeType : DeviceSettingsPart, IPurge
    {
        #region private fields

        private bool purgeOnField;

        private double durationField;

        private string duration_UnitField;

        private string duration_FormatStringField;

        private string duration_InputMaskField;
        #endregion //private fields

        #region constructors
        /// <summary>
        /// The owning PumpDeviceSettings is passed straight to the base part.
        /// </summary>
        public PurgeType(PumpDeviceSettings deviceSettings) : base(deviceSettings)
        {
        }
        #endregion //constructors


        #region public properties
        public bool PurgeOn
        {
            get
            {
                return this.purgeOnField;
            }
            set
            {
                // Setting the value it already has raises no notification, so assigning true twice
                // notifies only once.
                if ((this.purgeOnField.Equals(value) != true))
                {
                    this.purgeOnField = value;
                    OnPropertyChanged("PurgeOn");
                }
            }
        }

        public double Duration
        {
            get
            {
                return this.durationField;
            }
            set
            {
                // Uses exact double comparison, so 2.0 over 2.0 stays silent. Because NaN != NaN
                // is true, assigning NaN always notifies.
                if ((this.durationField != value))
                {
                    this.durationField = value;
                    OnPropertyChanged("Duration");
                }
            }
        }

        /// <summary>
        /// Kept out of reports and skipped by limit checks, like the other two display strings.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Duration_Unit
        {
            get
            {
                return this.duration_UnitField;
            }
            set
            {
                // String != compares by value, so an equal string or null over null raises no
                // event.
                if ((value != this.duration_UnitField))
                {
                    this.duration_UnitField = value;
                    OnPropertyChanged("Duration_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Duration_FormatString
        {
            get
            {
                return this.duration_FormatStringField;
            }
            set
            {
                if ((value != this.duration_FormatStringField))
                {
                    this.duration_FormatStringField = value;
                    OnPropertyChanged("Duration_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Duration_InputMask
        {
            get
            {
                return this.duration_InputMaskField;
            }
            set
            {
                if ((value != this.duration_InputMaskField))
                {
                    this.duration_InputMaskField = value;
                    OnPropertyChanged("Duration_InputMask");
                }
            }
        }


        #endregion //public properties

        #region overrides from BusinessObject

        /// <summary>
        /// Returns the serializer type that both serializer copy overrides below cast to.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Pump.Serializer.PurgeType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is any other business object type.
            PurgeType source = (PurgeType)src;

            // These go through the setters, so a copy raises notifications only for values that
            // actually change.
            this.PurgeOn = source.PurgeOn;
            this.Duration = source.Duration;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.PurgeType source = (Agilent.LCDrivers.Pump.Serializer.PurgeType)serObj;

            this.PurgeOn = FromSerBool(source.PurgeOn);
            this.Duration = FromSerDouble(source.Duration);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            // The cast depends on serObj having come from CreateSerializerObject or being of the
            // same type.
            Agilent.LCDrivers.Pump.Serializer.PurgeType dest = (Agilent.LCDrivers.Pump.Serializer.PurgeType)serObj;

            dest.PurgeOn = this.PurgeOn;
            dest.Duration = this.Duration;
        }
        #endregion //overrides from BusinessObject
    }
}
