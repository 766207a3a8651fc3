using Agilent.DriverBase.DriverBaseBO;

using Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Business object class wrapping the PowerType serializer class. Handles setting limits and full default and for serialization.
    /// Please use this class in all files implementing the graphical part. This class provides gui specific
    /// render hints etc.
    /// </summary>
    public sealed class PowerType : MethodPart, IPower
    {
        #region Members

        /// <summary>
        /// Current value of PowerValue
        /// </summary>
        private double m_powerValue;

        /// <summary>
        /// Current value of PowerValueUnit
        /// </summary>
        private string m_powerValueUnit;

        /// <summary>
        /// Current value of PowerValueFormatString
        /// </summary>
        private string m_powerValueFormatString;

        /// <summary>
        /// Current value of PowerValueInputMask
        /// </summary>
        private string m_powerValueInputMask;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor: Creates a PowerType
        /// </summary>
        public PowerType(CEMethod root,
                                  DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Constructor: Creates a PowerType
        /// which has limits and a full default set
        /// (lower limit included)
        /// (upper limit included)
        /// (full default included)
        /// (default included)
        /// </summary>
        public PowerType(CEMethod root,
                                  PowerType lower,
                                  PowerType upper,
                                  PowerType fullDefault,
                                  PowerType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// The power value to be applied.
        /// </summary>
        public double PowerValue
        {
            get { return m_powerValue; }
            set
            {
                // The notification fires only on a real change, so reassigning the same power
                // value is silent. NaN compares unequal to itself and raises it on every
                // assignment.
                if (m_powerValue != value)
                {
                    m_powerValue = value;
                    OnPropertyChanged("PowerValue");
                }
            }
        }

        /// <summary>
        /// The current unit of the PowerValue
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PowerValue_Unit
        {
            get { return m_powerValueUnit; }
            set
            {
                // String inequality compares content, so an equal string, or null after null,
                // raises nothing.
                if (m_powerValueUnit != value)
                {
                    m_powerValueUnit = value;
                    OnPropertyChanged("PowerValue_Unit");
                }
            }

        }

        /// <summary>
        /// The current string format of the PowerValue
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PowerValue_FormatString
        {
            get { return m_powerValueFormatString; }
            set
            {
                if (m_powerValueFormatString != value)
                {
                    m_powerValueFormatString = value;
                    OnPropertyChanged("PowerValue_FormatString");
                }
            }

        }

        /// <summary>
        /// The current input mask of the PowerValue
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PowerValue_InputMask
        {
            get { return m_powerValueInputMask; }
            set
            {
                if (m_powerValueInputMask != value)
                {
                    m_powerValueInputMask = value;
                    OnPropertyChanged("PowerValue_InputMask");
                }
            }

        }

        #endregion

        #region Overridden Methods

        /// <summary>
        /// This must stay a Serializer.PowerType, because the serializer copy methods below cast to
        /// that type.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.PowerType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base state is copied before the power fields.
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException if src is another business object type.
            PowerType temp = (PowerType)src;

            // The setters are used so that each changed field raises its notification.
            this.PowerValue = temp.PowerValue;
            this.PowerValue_Unit = temp.PowerValue_Unit;
            this.PowerValue_FormatString = temp.PowerValue_FormatString;
            this.PowerValue_InputMask = temp.PowerValue_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.PowerType obj = (Serializer.PowerType)serObj;

            // Only the power value comes from the stored form. Unit, format string and input mask
            // are left as they were.
            this.PowerValue = FromSerDouble(obj.PowerValue);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.PowerType obj = (Serializer.PowerType)serObj;

            // Unit, format string and input mask are not written, so the stored form carries the
            // value alone.
            obj.PowerValue = this.PowerValue;
        }

        #endregion

    }
}
