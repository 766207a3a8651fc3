/*
 * Holds one solvent bottle's settings within the pump valve cluster device settings. These are the
 * pump channel, internal SSV position and valve position that locate the bottle, its current and
 * maximum filling, and a flag that marks the filling for download. Each setter stores a new value
 * and raises a property change only when the value differs. Changing BottleFilling also turns
 * DownloadBottleFillingOn on, so both copy-in methods set the flag after the filling to keep the
 * source's flag. The six device values move to and from a serializer BottleSolventType, while the
 * unit, format and mask strings travel only through object-to-object copies.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public sealed class BottleSolvent : DeviceSettingsPart, IBottleSolvent
    {
        /// <summary>
        /// These three position fields together identify the bottle's channel; ChannelDescription
        /// passes all three to the configuration.
        /// </summary>
        private int pumpChannelField;
        private int internalSSVPositionField;
        private int valvePositionField;
        private bool downloadBottleFillingOnField;
        private double bottleFillingField;
        private double bottleMaxFillingField;
        /// <summary>
        /// Display metadata for the two filling values; none of these six strings is written to or
        /// read from the serializer object.
        /// </summary>
        private string bottleFilling_UnitField;
        private string bottleFilling_FormatStringField;
        private string bottleFilling_InputMaskField;
        private string bottleMaxFilling_UnitField;
        private string bottleMaxFilling_FormatStringField;
        private string bottleMaxFilling_InputMaskField;

        #region IBottleSolvent Members

        public int PumpChannel
        {
            get
            { 
                return this.pumpChannelField;
            }
            set
            {
                // Comparing before assigning keeps repeated writes of the same channel from
                // raising PropertyChanged; every setter in this class follows the same pattern.
                if (this.pumpChannelField != value)
                {
                    this.pumpChannelField = value;
                    OnPropertyChanged("PumpChannel");
                }
            }
        }

        public int InternalSSVPosition
        {
            get
            {
                return internalSSVPositionField;
            }
            set
            {
                if (this.internalSSVPositionField != value)
                {
                    this.internalSSVPositionField = value;
                    OnPropertyChanged("InternalSSVPosition");
                }
            }
        }

        public int ValvePosition
        {
            get
            {
                return this.valvePositionField;
            }
            set
            {
                if (this.valvePositionField != value)
                {
                    this.valvePositionField = value;
                    OnPropertyChanged("ValvePosition");
                }
            }
        }

        public bool DownloadBottleFillingOn
        {
            get
            {
                return this.downloadBottleFillingOnField;
            }
            set
            {
                if (this.downloadBottleFillingOnField != value)
                {
                    this.downloadBottleFillingOnField = value;
                    OnPropertyChanged("DownloadBottleFillingOn");
                }
            }
        }

        public double BottleFilling
        {
            get
            {
                return this.bottleFillingField;
            }
            set
            {
                // Because != on double is true for NaN against NaN, assigning NaN raises the
                // change and sets the download flag again on every write.
                if (this.bottleFillingField != value)
                {
                    this.bottleFillingField = value;
                    OnPropertyChanged("BottleFilling");
                    // Any real change of the filling, whether from a user or from a copy, marks it
                    // for download. The flag is set after the BottleFilling notification, so
                    // listeners of that notification still see the old flag. Writing the same
                    // value again does not touch the flag.
                    DownloadBottleFillingOn = true;
                }
            }
        }

        public double BottleMaxFilling
        {
            get
            {
                return this.bottleMaxFillingField;
            }
            set
            {
                if (this.bottleMaxFillingField != value)
                {
                    this.bottleMaxFillingField = value;
                    OnPropertyChanged("BottleMaxFilling");
                }
            }
        }

        /// <summary>
        /// Marked with NoLimitCheck and excluded from reports, like the other five unit, format and
        /// mask strings, which use the same change-only setter.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string BottleFilling_Unit { get { return this.bottleFilling_UnitField; } set { if (value != this.bottleFilling_UnitField) { this.bottleFilling_UnitField = value; OnPropertyChanged("BottleFilling_Unit"); } } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFilling_FormatString { get { return this.bottleFilling_FormatStringField; } set { if (value != this.bottleFilling_FormatStringField) { this.bottleFilling_FormatStringField = value; OnPropertyChanged("BottleFilling_FormatString"); } } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFilling_InputMask { get { return this.bottleFilling_InputMaskField; } set { if (value != this.bottleFilling_InputMaskField) { this.bottleFilling_InputMaskField = value; OnPropertyChanged("BottleFilling_InputMask"); } } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleMaxFilling_Unit { get { return this.bottleMaxFilling_UnitField; } set { if (value != this.bottleMaxFilling_UnitField) { this.bottleMaxFilling_UnitField = value; OnPropertyChanged("BottleMaxFilling_Unit"); } } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleMaxFilling_FormatString { get { return this.bottleMaxFilling_FormatStringField; } set { if (value != this.bottleMaxFilling_FormatStringField) { this.bottleMaxFilling_FormatStringField = value; OnPropertyChanged("BottleMaxFilling_FormatString"); } } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleMaxFilling_InputMask { get { return this.bottleMaxFilling_InputMaskField; } set { if (value != this.bottleMaxFilling_InputMaskField) { this.bottleMaxFilling_InputMaskField = value; OnPropertyChanged("BottleMaxFilling_InputMask"); } } }

        /// <summary>
        /// Computed on each read from the root's configuration, which is cast to
        /// PumpValveClusterConfig, so an InvalidCastException follows if the configuration is
        /// another type. The final true argument is passed as is. Nothing in this class raises a
        /// change for this property when the three positions change.
        /// </summary>
        public string ChannelDescription
        {
            get { return ((PumpValveClusterConfig)Root.Configuration).GetChannelDesc(this.PumpChannel, this.InternalSSVPosition, this.ValvePosition, true); }
        }

        #endregion

        public BottleSolvent(PumpValveClusterDeviceSettings deviceSettings)
            : base(deviceSettings)
        {
        }

        #region DeviceSettingsPart

        /// <summary>
        /// Returns a new serializer BottleSolventType, the same type that both serializer copy
        /// methods cast their argument to.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventType();
        }

        #endregion

        #region Copy

        /// <summary>
        /// Copies every value, including the display strings, from another BottleSolvent; the cast
        /// throws InvalidCastException for any other type.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            BottleSolvent srcBottleSolvent = (BottleSolvent)src;

            this.PumpChannel = srcBottleSolvent.PumpChannel;
            this.InternalSSVPosition = srcBottleSolvent.InternalSSVPosition;
            this.ValvePosition = srcBottleSolvent.ValvePosition;
            // BottleFilling is copied before DownloadBottleFillingOn because a differing filling
            // forces the flag to true, and the flag line then restores the source's value. For
            // example, a source with filling 2.0 and the flag false leaves the target at 2.0 with
            // the flag false.
            this.BottleFilling = srcBottleSolvent.BottleFilling;
            this.BottleMaxFilling = srcBottleSolvent.BottleMaxFilling;
            this.DownloadBottleFillingOn = srcBottleSolvent.DownloadBottleFillingOn;

            this.BottleFilling_FormatString = srcBottleSolvent.BottleFilling_FormatString;
            this.BottleFilling_InputMask = srcBottleSolvent.BottleFilling_InputMask;
            this.BottleFilling_Unit = srcBottleSolvent.BottleFilling_Unit;
            this.BottleMaxFilling_FormatString = srcBottleSolvent.BottleMaxFilling_FormatString;
            this.BottleMaxFilling_InputMask = srcBottleSolvent.BottleMaxFilling_InputMask;
            this.BottleMaxFilling_Unit = srcBottleSolvent.BottleMaxFilling_Unit;
        }

        /// <summary>
        /// Reads the six device values straight from the serializer object without FromSer helpers;
        /// the display strings keep their current values.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventType srcObject = (Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventType)serObj;

            this.PumpChannel = srcObject.PumpChannel;
            this.InternalSSVPosition = srcObject.InternalSSVPosition;
            this.ValvePosition = srcObject.ValvePosition;
            // Same order as in OnCopyFrom, so the serialized download flag overrides the one set
            // by a filling change.
            this.BottleFilling = srcObject.BottleFilling;
            this.BottleMaxFilling = srcObject.BottleMaxFilling;
            this.DownloadBottleFillingOn = srcObject.DownloadBottleFillingOn;
        }

        /// <summary>
        /// Writes only the six device values; the unit, format and mask strings are not stored.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventType destObject = (Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventType)serObj;

            destObject.PumpChannel = this.PumpChannel;
            destObject.InternalSSVPosition = this.InternalSSVPosition;
            destObject.ValvePosition = this.ValvePosition;
            destObject.BottleFilling = this.BottleFilling;
            destObject.BottleMaxFilling = this.BottleMaxFilling;
            destObject.DownloadBottleFillingOn = this.DownloadBottleFillingOn;
        }

        #endregion
    }
}
