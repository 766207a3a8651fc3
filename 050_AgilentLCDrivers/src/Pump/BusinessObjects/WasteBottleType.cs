/*
 * Holds the waste bottle settings: a flag for downloading the bottle filling, the current filling
 * and the maximum filling. Each of the two numbers has its own display unit, format string and
 * input mask. Setters store the value and raise a change notification only when it differs from
 * the current one. OnCopyFrom clones all nine values from another instance. The serializer methods
 * carry only the flag and the two numbers to and from Serializer.WasteBottleType, so unit, format
 * string and input mask never reach the serialized form.
 */
using Agilent.DriverBase.DriverBaseBO;



namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// This is the waste bottle device settings part
    /// </summary>
    public sealed class WasteBottleType :DeviceSettingsPart, IWasteBottle
    {
        /// <summary>
        /// Defaults to false until it is assigned, and is stored independently of the two filling
        /// values.
        /// </summary>
        private bool downloadBottleFillingOnField;
        
        /// <summary>
        /// Nothing in this class checks BottleFilling against BottleMaxFilling, so a filling above
        /// the maximum is stored as given.
        /// </summary>
        private double bottleFillingField;
        
        private double bottleMaxFillingField;
        
        /// <summary>
        /// There are three metadata strings per number (unit, format string and input mask); none
        /// of them is serialized, and OnCopyFrom is the only path in this class that copies them.
        /// </summary>
        private string bottleFilling_UnitField;
        
        private string bottleFilling_FormatStringField;
        
        private string bottleFilling_InputMaskField;
        
        private string bottleMaxFilling_UnitField;
        
        private string bottleMaxFilling_FormatStringField;
        
        private string bottleMaxFilling_InputMaskField;
        
        public WasteBottleType(PumpDeviceSettings deviceSettings)
            : base(deviceSettings)
        {            
        }

        public bool DownloadBottleFillingOn
        {
            get
            {
                return this.downloadBottleFillingOnField;
            }
            set
            {
                // Only a real change raises DownloadBottleFillingOn, so repeated writes of the
                // same flag raise nothing.
                if ((value != this.downloadBottleFillingOnField))
                {
                    this.downloadBottleFillingOnField = value;
                    this.OnPropertyChanged("DownloadBottleFillingOn");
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
                // Doubles are compared exactly: going from 12.5 to 12.5 raises nothing, while
                // going from 12.5 to 12.50001 raises BottleFilling.
                if ((value != this.bottleFillingField))
                {
                    this.bottleFillingField = value;
                    this.OnPropertyChanged("BottleFilling");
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
                if ((value != this.bottleMaxFillingField))
                {
                    this.bottleMaxFillingField = value;
                    this.OnPropertyChanged("BottleMaxFilling");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFilling_Unit
        {
            get
            {
                return this.bottleFilling_UnitField;
            }
            set
            {
                // String inequality compares content, so null versus an empty string counts as a
                // change; the other five metadata setters behave the same way.
                if ((value != this.bottleFilling_UnitField))
                {
                    this.bottleFilling_UnitField = value;
                    this.OnPropertyChanged("BottleFilling_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFilling_FormatString
        {
            get
            {
                return this.bottleFilling_FormatStringField;
            }
            set
            {
                if ((value != this.bottleFilling_FormatStringField))
                {
                    this.bottleFilling_FormatStringField = value;
                    this.OnPropertyChanged("BottleFilling_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFilling_InputMask
        {
            get
            {
                return this.bottleFilling_InputMaskField;
            }
            set
            {
                if ((value != this.bottleFilling_InputMaskField))
                {
                    this.bottleFilling_InputMaskField = value;
                    this.OnPropertyChanged("BottleFilling_InputMask");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleMaxFilling_Unit
        {
            get
            {
                return this.bottleMaxFilling_UnitField;
            }
            set
            {
                if ((value != this.bottleMaxFilling_UnitField))
                {
                    this.bottleMaxFilling_UnitField = value;
                    this.OnPropertyChanged("BottleMaxFilling_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleMaxFilling_FormatString
        {
            get
            {
                return this.bottleMaxFilling_FormatStringField;
            }
            set
            {
                if ((value != this.bottleMaxFilling_FormatStringField))
                {
                    this.bottleMaxFilling_FormatStringField = value;
                    this.OnPropertyChanged("BottleMaxFilling_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleMaxFilling_InputMask
        {
            get
            {
                return this.bottleMaxFilling_InputMaskField;
            }
            set
            {
                if ((value != this.bottleMaxFilling_InputMaskField))
                {
                    this.bottleMaxFilling_InputMaskField = value;
                    this.OnPropertyChanged("BottleMaxFilling_InputMask");
                }
            }
        }

        protected override object CreateSerializerObject()
        {
            // Creates the serializer type that both serializer copy methods cast their argument
            // to.
            return new Serializer.WasteBottleType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // Throws InvalidCastException if src is another part type.
            WasteBottleType srcT = (WasteBottleType)(src);

            // Values are copied before metadata, and each assignment raises a notification only
            // when it actually changes something.
            this.DownloadBottleFillingOn = srcT.DownloadBottleFillingOn;

            this.BottleFilling = srcT.BottleFilling;

            this.BottleMaxFilling = srcT.BottleMaxFilling;

            this.BottleFilling_FormatString = srcT.BottleFilling_FormatString;

            this.BottleFilling_InputMask = srcT.BottleFilling_InputMask;

            this.BottleFilling_Unit = srcT.BottleFilling_Unit;

            this.BottleMaxFilling_FormatString = srcT.BottleMaxFilling_FormatString;

            this.BottleMaxFilling_InputMask = srcT.BottleMaxFilling_InputMask;

            this.BottleMaxFilling_Unit = srcT.BottleMaxFilling_Unit;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // Throws InvalidCastException unless serObj is a Serializer.WasteBottleType.
            Serializer.WasteBottleType srcT = (Serializer.WasteBottleType)serObj;

            //// copy the owned 'simple' properties
            this.DownloadBottleFillingOn = FromSerBool(srcT.DownloadBottleFillingOn);

            // The metadata strings are not read here, so they keep whatever values they had before
            // the load.
            this.BottleFilling = FromSerDouble(srcT.BottleFilling);

            this.BottleMaxFilling = FromSerDouble(srcT.BottleMaxFilling);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);


            Serializer.WasteBottleType destT = (Serializer.WasteBottleType)serObj;

            //// copy the 'simple' properties
            destT.DownloadBottleFillingOn = this.DownloadBottleFillingOn;

            // Only these three values are written; the metadata strings are left out of the
            // serialized object.
            destT.BottleFilling = this.BottleFilling;

            destT.BottleMaxFilling = this.BottleMaxFilling;
        }
    }
}
