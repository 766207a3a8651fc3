/*
 * Describes one solvent bottle of a prep pump cluster: the pump channel it belongs to, its current
 * and maximum filling, and a flag for downloading the filling. It also holds unit, format and
 * input-mask strings for both filling values. Setters raise OnPropertyChanged only on a real
 * change, and changing BottleFilling also switches DownloadBottleFillingOn on. Because of that
 * side effect, both copy paths assign BottleFilling before DownloadBottleFillingOn, so the
 * source's flag is what remains. ChannelDescription is not stored; it is looked up from the root
 * configuration on each read. The serializer hooks carry the four values but none of the display
 * strings.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

using BO = Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
using Ser = Agilent.LCDrivers.PrepPumpCluster.Serializer;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public sealed class BottleSolventType : PrepPumpClusterDeviceSettingsPart, IBottleSolventType
    {
        #region Fields

        /// <summary>
        /// Starts at 0. The two-argument constructor, the setter and the copy paths are the only
        /// places in this class that change it.
        /// </summary>
        private int pumpChannelField;
        /// <summary>
        /// The BottleFilling setter sets this true whenever the filling changes. Only an explicit
        /// assignment sets it back to false, including the one in each copy path.
        /// </summary>
        private bool downloadBottleFillingOnField;
        private double bottleFillingField;
        private double bottleMaxFillingField;
        //Units
        private string bottleFilling_UnitField;
        private string bottleFilling_FormatStringField;
        private string bottleFilling_InputMaskField;
        private string bottleMaxFilling_UnitField;
        private string bottleMaxFilling_FormatStringField;
        private string bottleMaxFilling_InputMaskField;
        #endregion

        /// <summary>
        /// Calls SetupUnits once after the base constructor. The two-argument overload chains here,
        /// so it gets the same setup.
        /// </summary>
        public BottleSolventType(PrepPumpClusterDeviceSettings deviceSettings)
            : base(deviceSettings)
        { SetupUnits(); }

        /// <summary>
        /// PumpChannel is assigned after setup. Because the field starts at 0, passing 0 raises no
        /// PropertyChanged, while any other channel raises one.
        /// </summary>
        public BottleSolventType(PrepPumpClusterDeviceSettings deviceSettings, int pumpChannel)
            : this(deviceSettings)
        {
            PumpChannel = pumpChannel;
        }

        #region Properties

        public int PumpChannel
        {
            get { return pumpChannelField; }
            set
            {
                if (pumpChannelField != value)
                {
                    pumpChannelField = value;
                    OnPropertyChanged("PumpChannel");
                }
            }
        }

        public Boolean DownloadBottleFillingOn
        {
            get { return downloadBottleFillingOnField; }
            set
            {
                if (downloadBottleFillingOnField != value)
                {
                    downloadBottleFillingOnField = value;
                    OnPropertyChanged("DownloadBottleFillingOn");
                }
            }
        }

        /// <summary>
        /// will set the DownloadBottleFillingOn flag too.
        /// </summary>
        public double BottleFilling
        {
            get { return bottleFillingField; }
            set
            {
                // Assigning the same filling again leaves the download flag as it is; only a
                // differing value sets it.
                if (bottleFillingField != value)
                {
                    bottleFillingField = value;
                    OnPropertyChanged("BottleFilling");
                    // This runs after the BottleFilling notification, so listeners see the filling
                    // change first. They then see DownloadBottleFillingOn change, but only if it
                    // was false.
                    DownloadBottleFillingOn = true;
                }
            }
        }

        public double BottleMaxFilling
        {
            get { return bottleMaxFillingField; }
            set
            {
                if (bottleMaxFillingField != value)
                {
                    bottleMaxFillingField = value;
                    OnPropertyChanged("BottleMaxFilling");
                }
            }
        }
// Units and format strings -------------------------------------------
        /// <summary>
        /// The units (e.g.  ml) that is applicable for the BottleFilling value.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFilling_Unit
        {
            get { return bottleFilling_UnitField; }
            set
            {
                // Object.Equals compares null without throwing. Null to null counts as no change,
                // and null to a string counts as one.
                if (System.Object.Equals(value, bottleFilling_UnitField) == false)
                {
                    bottleFilling_UnitField = value;
                    OnPropertyChanged("BottleFilling_Unit");
                }
            }
        }

        /// <summary>
        /// The format string used to format the BottleFilling value.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string BottleFilling_FormatString
        {
            get { return bottleFilling_FormatStringField; }
            set
            {
                if (System.Object.Equals(value, bottleFilling_FormatStringField) == false)
                {
                    bottleFilling_FormatStringField = value;
                    OnPropertyChanged("BottleFilling_FormatString");
                }
            }
        }

        /// <summary>
        /// The input mask used for the BottleFilling value.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFilling_InputMask
        {
            get { return bottleFilling_InputMaskField; }
            set
            {
                if (System.Object.Equals(value, bottleFilling_InputMaskField) == false)
                {
                    bottleFilling_InputMaskField = value;
                    OnPropertyChanged("BottleFilling_InputMask");
                }
            }
        }

        /// <summary>
        /// The units (e.g.  ml) that is applicable for the BottleMaxFilling value.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleMaxFilling_Unit
        {
            get { return bottleMaxFilling_UnitField; }
            set
            {
                if (System.Object.Equals(value, bottleMaxFilling_UnitField) == false)
                {
                    bottleMaxFilling_UnitField = value;
                    OnPropertyChanged("BottleMaxFilling_Unit");
                }
            }
        }

        /// <summary>
        /// The format string used to format the BottleMaxFilling value.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string BottleMaxFilling_FormatString
        {
            get { return bottleMaxFilling_FormatStringField; }
            set
            {
                if (System.Object.Equals(value, bottleMaxFilling_FormatStringField) == false)
                {
                    bottleMaxFilling_FormatStringField = value;
                    OnPropertyChanged("BottleMaxFilling_FormatString");
                }
            }
        }

        /// <summary>
        /// The input mask used for the BottleMaxFilling value.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleMaxFilling_InputMask
        {
            get { return bottleMaxFilling_InputMaskField; }
            set
            {
                if (System.Object.Equals(value, bottleMaxFilling_InputMaskField) == false)
                {
                    bottleMaxFilling_InputMaskField = value;
                    OnPropertyChanged("BottleMaxFilling_InputMask");
                }
            }
        }

        // Additional readonly properties

        /// <summary>
        /// Get the channel description of the channel being referenced by channel
        /// </summary>
        public string ChannelDescription
        {
            get
            {
                // The cast assumes the root's configuration is a PrepPumpClusterConfig and throws
                // InvalidCastException otherwise. The result follows the current PumpChannel, but
                // changing the channel raises no PropertyChanged for ChannelDescription.
                PrepPumpClusterConfig config = (PrepPumpClusterConfig)Root.Configuration;
                return config.GetChannelDesc(PumpChannel);
            }
        }

        #endregion

        // Serialization ------------------------------------------------------


        protected override object CreateSerializerObject()
        {
            return new Ser.BottleSolventType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException for any other part type, after base.OnCopyFrom
            // has already run.
            BottleSolventType source = (BottleSolventType)src;
            this.PumpChannel = source.PumpChannel;
            // Order matters here. Copying BottleFilling can turn the download flag on, and the
            // flag copy two steps below then overwrites it with the source's value. Example: the
            // target has filling 0 and flag false, and the source has 500 and false. Setting 500
            // turns the flag true, and then the flag copy restores false. Swapping the two steps
            // would leave the flag true.
            this.BottleFilling = source.BottleFilling;
            this.BottleMaxFilling = source.BottleMaxFilling;
            this.DownloadBottleFillingOn = source.DownloadBottleFillingOn;

            //copy units and format strings.
            this.BottleFilling_FormatString = source.BottleFilling_FormatString;
            // The display strings are copied only in this path; the serializer paths below leave
            // them alone.
            this.BottleFilling_InputMask = source.BottleFilling_InputMask;
            this.BottleFilling_Unit = source.BottleFilling_Unit;
            this.BottleMaxFilling_FormatString = source.BottleMaxFilling_FormatString;
            this.BottleMaxFilling_InputMask = source.BottleMaxFilling_InputMask;
            this.BottleMaxFilling_Unit = source.BottleMaxFilling_Unit;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Ser.BottleSolventType serObject = (Ser.BottleSolventType)serObj;
            this.PumpChannel = serObject.PumpChannel;
            // The same ordering as in OnCopyFrom applies. The flag is taken from the serialized
            // object after the filling, so a loaded false is not replaced by the true that the
            // setter's side effect would leave.
            this.BottleFilling = serObject.BottleFilling;
            this.BottleMaxFilling = serObject.BottleMaxFilling;
            this.DownloadBottleFillingOn = serObject.DownloadBottleFillingOn;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Ser.BottleSolventType serObject = (Ser.BottleSolventType)serObj;
            // Raw values go straight into the serializer object. ChannelDescription and the
            // display strings are not written.
            serObject.PumpChannel = this.PumpChannel;
            serObject.BottleFilling = this.BottleFilling;
            serObject.BottleMaxFilling = this.BottleMaxFilling;
            serObject.DownloadBottleFillingOn = this.DownloadBottleFillingOn;
        }
    }
}
