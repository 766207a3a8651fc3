/*
 * Holds live valve status for a root status object: whether the valve is open, how long it has
 * been open, and three display strings (unit, format string, input mask) for that time. Each
 * setter raises a change notification only when the stored value differs. Copying from another
 * instance transfers all five values. The serializer round trip carries only the open flag and the
 * open time, so loading from or saving to a serializer object leaves the three display strings as
 * they were.
 */
namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    using System.Xml.Serialization;
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Status class ValveActualType
    /// </summary>
    public sealed class ValveActualType : StatusPart, IValveActual
    {
        #region variables

        private bool isValveOpenField;

        /// <summary>
        /// Open time as a raw number; its unit and display format are kept in the separate string
        /// fields below.
        /// </summary>
        private double valveOpenTimeField;

        private string valveOpenTime_UnitField;

        private string valveOpenTime_FormatStringField;

        private string valveOpenTime_InputMaskField;

        #endregion

        #region constructors

        public ValveActualType(RidStatus root)
            : base(root)
        {
        }

        public ValveActualType(RidStatus root, ValveActualType defaultData)
            : base(root, defaultData)
        {
        }

        #endregion

        #region properties

        public bool IsValveOpen
        {
            get
            {
                return this.isValveOpenField;
            }
            set
            {
                if (this.isValveOpenField != value)
                {
                    this.isValveOpenField = value;
                    this.OnPropertyChanged("IsValveOpen");
                }
            }
        }

        public double ValveOpenTime
        {
            get
            {
                return this.valveOpenTimeField;
            }
            set
            {
                // Because NaN never equals itself, assigning NaN again still counts as a change
                // and raises the notification each time.
                if (this.valveOpenTimeField != value)
                {
                    this.valveOpenTimeField = value;
                    this.OnPropertyChanged("ValveOpenTime");
                }
            }
        }

        /// <summary>
        /// Like the format string and input mask, the unit is marked to skip limit checks and stay
        /// out of reports; the open flag and open time carry no such marks.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ValveOpenTime_Unit
        {
            get
            {
                return this.valveOpenTime_UnitField;
            }
            set
            {
                // String comparison is by value, so null and an empty string count as different,
                // and switching between them notifies.
                if (this.valveOpenTime_UnitField != value)
                {
                    this.valveOpenTime_UnitField = value;
                    this.OnPropertyChanged("ValveOpenTime_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ValveOpenTime_FormatString
        {
            get
            {
                return this.valveOpenTime_FormatStringField;
            }
            set
            {
                if (this.valveOpenTime_FormatStringField != value)
                {
                    this.valveOpenTime_FormatStringField = value;
                    this.OnPropertyChanged("ValveOpenTime_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ValveOpenTime_InputMask
        {
            get
            {
                return this.valveOpenTime_InputMaskField;
            }
            set
            {
                if (this.valveOpenTime_InputMaskField != value)
                {
                    this.valveOpenTime_InputMaskField = value;
                    this.OnPropertyChanged("ValveOpenTime_InputMask");
                }
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.ValveActualType()
            {

            };
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Throws InvalidCastException when src is not a ValveActualType; the base state is
            // copied first.
            ValveActualType tmp = (ValveActualType)src;
            IsValveOpen = tmp.IsValveOpen;
            ValveOpenTime = tmp.ValveOpenTime;
            // The display strings travel only through this copy path, not through the serializer
            // methods below.
            ValveOpenTime_Unit = tmp.ValveOpenTime_Unit;
            ValveOpenTime_FormatString = tmp.ValveOpenTime_FormatString;
            ValveOpenTime_InputMask = tmp.ValveOpenTime_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.ValveActualType ser_tmp = ((Serializer.ValveActualType)(serObj));
            // Only the flag and time are read back; the unit, format string and input mask keep
            // their current values.
            IsValveOpen = BusinessObject.FromSerBool(ser_tmp.IsValveOpen);
            ValveOpenTime = BusinessObject.FromSerDouble(ser_tmp.ValveOpenTime);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.ValveActualType ser_tmp = ((Serializer.ValveActualType)(serObj));
            // The display strings are not written, so only the flag and time reach the serializer
            // object.
            ser_tmp.IsValveOpen = IsValveOpen;
            ser_tmp.ValveOpenTime = ValveOpenTime;
        }
        #endregion
    }
}
