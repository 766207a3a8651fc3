/*
 * Holds waste bottle settings: a switch for downloading the current filling, the filled volume,
 * the maximum volume, and unit, format and input mask strings for both volumes. Each setter stores
 * a value and raises OnPropertyChanged only when it differs from the stored one. OnCopyFrom copies
 * all nine properties between instances. The serializer methods move only DownloadBottleFillingOn,
 * BottleFilling and BottleMaxFilling to and from Serializer.WasteBottleType. No member compares
 * the filling with the maximum or checks signs, so any pair of doubles passes through unchanged.
 */
using Agilent.LCDrivers.Pump.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Specifies waste bottle settings
    /// </summary>
    public sealed class WasteBottleType : DriverBase.DriverBaseBO.DeviceSettingsPart, IWasteBottle
    {
        /// <summary>
        /// Only passes the device settings to the base. The flag starts false, both volumes at 0.0
        /// and the display strings at null.
        /// </summary>
        public WasteBottleType(PumpDeviceSettings deviceSettings)
            :
            base(deviceSettings)
        { }

        #region BO APIs and properties

        private bool downloadBottleFillingOnField;

        /// <summary>
        /// If TURE, set the volume already filled in waste solvent bottle previously.
        /// / </summary>
        public bool DownloadBottleFillingOn
        {
            get { return downloadBottleFillingOnField; }
            set
            {
                // The check skips notifications for repeated values, so the copy methods do not
                // announce properties that did not change.
                if (value != downloadBottleFillingOnField)
                {
                    downloadBottleFillingOnField = value;
                    OnPropertyChanged("DownloadBottleFillingOn");
                }
            }
        }
        /// <summary>
        /// Stored independently of DownloadBottleFillingOn; the volume is kept, copied and
        /// serialized even while that flag is false.
        /// </summary>
        private double bottleFillingField;

        /// <summary>
        /// Specifies the volume already filled in waste solvent bottle
        /// </summary>
        public double BottleFilling
        {
            get { return bottleFillingField; }
            set
            {
                // NaN differs from every double, including itself, so assigning NaN repeatedly
                // raises a notification each time.
                if (value != bottleFillingField)
                {
                    bottleFillingField = value;
                    OnPropertyChanged("BottleFilling");
                }
            }
        }

        /// <summary>
        /// Neither setter relates this value to BottleFilling; for example, a filling of 5 with a
        /// maximum of 2 is accepted as is.
        /// </summary>
        private double bottleMaxFillingField;

        /// <summary>
        /// Specifies the maximum volume for waste bottle
        /// </summary>
        public double BottleMaxFilling
        {
            get { return bottleMaxFillingField; }
            set
            {
                if (value != bottleMaxFillingField)
                {
                    bottleMaxFillingField = value;
                    OnPropertyChanged("BottleMaxFilling");
                }
            }
        }

        /// <summary>
        /// These display strings are never set by this class itself. They change only through their
        /// setters or OnCopyFrom, and the serializer object carries none of them.
        /// </summary>
        private string bottleFilling_UnitField;

        [DriverBase.DriverBaseBO.IncludeIntoReport(false)] 
        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public string BottleFilling_Unit
        {
            get { return bottleFilling_UnitField; }
            set
            {
                if (value != bottleFilling_UnitField)
                {
                    bottleFilling_UnitField = value;
                    OnPropertyChanged("BottleFilling_Unit");
                }
            }
        }
        private string bottleFilling_FormatStringField;

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)] 
        public string BottleFilling_FormatString
        {
            get { return bottleFilling_FormatStringField; }
            set
            {
                if (value != bottleFilling_FormatStringField)
                {
                    bottleFilling_FormatStringField = value;
                    OnPropertyChanged("BottleFilling_FormatString");
                }
            }
        }
        private string bottleFilling_InputMaskField;

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)] 
        public string BottleFilling_InputMask
        {
            get { return bottleFilling_InputMaskField; }
            set
            {
                if (value != bottleFilling_InputMaskField)
                {
                    bottleFilling_InputMaskField = value;
                    OnPropertyChanged("BottleFilling_InputMask");
                }
            }
        }
        private string bottleMaxFilling_UnitField;

        [DriverBase.DriverBaseBO.IncludeIntoReport(false)] 
        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public string BottleMaxFilling_Unit
        {
            get { return bottleMaxFilling_UnitField; }
            set
            {
                if (value != bottleMaxFilling_UnitField)
                {
                    bottleMaxFilling_UnitField = value;
                    OnPropertyChanged("BottleMaxFilling_Unit");
                }
            }
        }
        private string bottleMaxFilling_FormatStringField;

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)] 
        public string BottleMaxFilling_FormatString
        {
            get { return bottleMaxFilling_FormatStringField; }
            set
            {
                if (value != bottleMaxFilling_FormatStringField)
                {
                    bottleMaxFilling_FormatStringField = value;
                    OnPropertyChanged("BottleMaxFilling_FormatString");
                }
            }
        }
        private string bottleMaxFilling_InputMaskField;

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)] 
        public string BottleMaxFilling_InputMask
        {
            get { return bottleMaxFilling_InputMaskField; }
            set
            {
                if (value != bottleMaxFilling_InputMaskField)
                {
                    bottleMaxFilling_InputMaskField = value;
                    OnPropertyChanged("BottleMaxFilling_InputMask");
                }
            }
        } 
        #endregion

        #region BO Glue code

        protected override object CreateSerializerObject()
        {
            return new Serializer.WasteBottleType();
        }

        /// <summary>
        /// The cast throws InvalidCastException if src is not a WasteBottleType. The flag is copied
        /// before the volumes, so listeners reacting to it still see the old volumes.
        /// </summary>
        protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var SrcCast = (WasteBottleType)src;
            this.DownloadBottleFillingOn = SrcCast.DownloadBottleFillingOn;
            this.BottleFilling = SrcCast.BottleFilling;
            this.BottleMaxFilling = SrcCast.BottleMaxFilling;
            this.BottleFilling_FormatString = SrcCast.BottleFilling_FormatString;
            this.BottleFilling_InputMask = SrcCast.BottleFilling_InputMask;
            this.BottleFilling_Unit = SrcCast.BottleFilling_Unit;
            this.BottleMaxFilling_FormatString = SrcCast.BottleMaxFilling_FormatString;
            this.BottleMaxFilling_InputMask = SrcCast.BottleMaxFilling_InputMask;
            this.BottleMaxFilling_Unit = SrcCast.BottleMaxFilling_Unit;
        }

        /// <summary>
        /// Values pass through FromSerBool and FromSerDouble, and the six display strings keep
        /// their current values.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            var SerCast = (Serializer.WasteBottleType)serObj;
            this.DownloadBottleFillingOn = FromSerBool(SerCast.DownloadBottleFillingOn);
            this.BottleFilling = FromSerDouble(SerCast.BottleFilling);
            this.BottleMaxFilling = FromSerDouble(SerCast.BottleMaxFilling);
        }

        /// <summary>
        /// Writes the raw property values. The cast requires a Serializer.WasteBottleType, the type
        /// CreateSerializerObject returns.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var SerCast = (Serializer.WasteBottleType)serObj;
            SerCast.DownloadBottleFillingOn = this.DownloadBottleFillingOn;
            SerCast.BottleFilling = this.BottleFilling;
            SerCast.BottleMaxFilling = this.BottleMaxFilling;
        }
        #endregion
    }
}
