/*
 * Holds purge settings: an on/off switch, a duration, and unit, format and input mask strings for
 * showing the duration. Each setter stores the value and raises a property change only when it
 * differs. The switch and the duration are the only values copied, both between business objects
 * and to or from the serializer PurgeType. The three display strings keep whatever they were last
 * set to.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public sealed class PurgeType : DeviceSettingsPart, IPurge
    {
        private bool purgeOnField;
        private double durationField;
        private string duration_UnitField;
        private string duration_FormatStringField;
        private string duration_InputMaskField;

        public bool PurgeOn
        {
            get
            { 
                return this.purgeOnField;
            }
            set
            {
                if (this.purgeOnField != value)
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
                return durationField;
            }
            set
            {
                // With double compared by !=, assigning NaN raises a change on every write.
                if (this.durationField != value)
                {
                    this.durationField = value;
                    OnPropertyChanged("Duration");
                }
            }
        }

        /// <summary>
        /// The display strings are excluded from limit checks and reports, and no copy method in
        /// this class touches them.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Duration_Unit { get { return this.duration_UnitField; } set { if (value != this.duration_UnitField) { this.duration_UnitField = value; OnPropertyChanged("Duration_Unit"); } } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Duration_FormatString { get { return this.duration_FormatStringField; } set { if (value != this.duration_FormatStringField) { this.duration_FormatStringField = value; OnPropertyChanged("Duration_FormatString"); } } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Duration_InputMask { get { return this.duration_InputMaskField; } set { if (value != this.duration_InputMaskField) { this.duration_InputMaskField = value; OnPropertyChanged("Duration_InputMask"); } } }

        public PurgeType(PumpValveClusterDeviceSettings deviceSettings)
            : base(deviceSettings)
        {
        }

        #region DeviceSettingsPart

        /// <summary>
        /// Returns the Serializer.PurgeType counterpart, which is the type both serializer copy
        /// methods cast to.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.PumpValveCluster.Serializer.PurgeType();
        }

        #endregion

        #region Copy

        /// <summary>
        /// Only PurgeOn and Duration are taken from the source; the cast throws
        /// InvalidCastException for any other type.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            PurgeType srcBusinessObject = (PurgeType)src;

            this.PurgeOn = srcBusinessObject.PurgeOn;
            this.Duration = srcBusinessObject.Duration;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.PumpValveCluster.Serializer.PurgeType srcObject = (Agilent.LCDrivers.PumpValveCluster.Serializer.PurgeType)serObj;

            // Values go through the base FromSer helpers when read, but are written raw in
            // OnCopyToSerializer.
            this.PurgeOn = FromSerBool(srcObject.PurgeOn);
            this.Duration = FromSerDouble(srcObject.Duration);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.PumpValveCluster.Serializer.PurgeType destObject = (Agilent.LCDrivers.PumpValveCluster.Serializer.PurgeType)serObj;

            // Both values are written every time, whether or not purge is on.
            destObject.PurgeOn = this.PurgeOn;
            destObject.Duration = this.Duration;
        }

        #endregion
    }
}
