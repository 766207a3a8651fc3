using Agilent.DriverBase.DriverBaseBO;

using Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Business object class wrapping the VoltageType serializer class. Handles setting limits and full default and for serialization.
    /// Please use this class in all files implementing the graphical part. This class provides gui specific
    /// render hints etc.
    /// </summary>
    public sealed class VoltageType : MethodPart, IVoltage
    {
        #region Members

        /// <summary>
        /// Current value of VoltageValue
        /// </summary>
        private double m_currentValue;

        /// <summary>
        /// Current value of VoltageValueUnit
        /// </summary>
        private string m_currentValueUnit;

        /// <summary>
        /// Current value of VoltageValueFormatString
        /// </summary>
        private string m_currentValueFormatString;

        /// <summary>
        /// Current value of VoltageValueInputMask
        /// </summary>
        private string m_currentValueInputMask;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor: Creates a VoltageType
        /// </summary>
        public VoltageType(CEMethod root,
                                  DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Constructor: Creates a VoltageType
        /// which has limits and a full default set
        /// (lower limit included)
        /// (upper limit included)
        /// (full default included)
        /// (default included)
        /// </summary>
        public VoltageType(CEMethod root,
                                  VoltageType lower,
                                  VoltageType upper,
                                  VoltageType fullDefault,
                                  VoltageType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// The voltage value to be applied.
        /// </summary>
        public double VoltageValue
        {
            get { return m_currentValue; }
            set
            {
                // The change notification fires only when the value really changes, so assigning
                // the same value raises nothing. NaN never equals itself, so assigning NaN raises
                // it every time.
                if (m_currentValue != value)
                {
                    m_currentValue = value;
                    OnPropertyChanged("VoltageValue");
                }
            }
        }

        /// <summary>
        /// The current unit of the VoltageValue
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string VoltageValue_Unit
        {
            get { return m_currentValueUnit; }
            set
            {
                // String inequality compares content, so an equal string or null after null stays
                // silent.
                if (m_currentValueUnit != value)
                {
                    m_currentValueUnit = value;
                    OnPropertyChanged("VoltageValue_Unit");
                }
            }

        }

        /// <summary>
        /// The current string format of the VoltageValue
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string VoltageValue_FormatString
        {
            get { return m_currentValueFormatString; }
            set
            {
                if (m_currentValueFormatString != value)
                {
                    m_currentValueFormatString = value;
                    OnPropertyChanged("VoltageValue_FormatString");
                }
            }

        }

        /// <summary>
        /// The current input mask of the VoltageValue
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string VoltageValue_InputMask
        {
            get { return m_currentValueInputMask; }
            set
            {
                if (m_currentValueInputMask != value)
                {
                    m_currentValueInputMask = value;
                    OnPropertyChanged("VoltageValue_InputMask");
                }
            }

        }

        #endregion

        #region Overridden Methods

        /// <summary>
        /// The object created here must be a Serializer.VoltageType, because both serializer copy
        /// methods cast to that type.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.VoltageType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base state is copied first, then the voltage fields.
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException when src is not a VoltageType.
            VoltageType temp = (VoltageType)src;

            // Copying goes through the setters, so each field that differs raises its own change
            // notification.
            this.VoltageValue = temp.VoltageValue;
            this.VoltageValue_Unit = temp.VoltageValue_Unit;
            this.VoltageValue_FormatString = temp.VoltageValue_FormatString;
            this.VoltageValue_InputMask = temp.VoltageValue_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.VoltageType obj = (Serializer.VoltageType)serObj;

            // Only the voltage value is read from the stored form. Unit, format string and input
            // mask keep whatever they held before the load.
            this.VoltageValue = FromSerDouble(obj.VoltageValue);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.VoltageType obj = (Serializer.VoltageType)serObj;

            // Only the value is written. Unit, format string and input mask are not part of the
            // stored form and are lost unless they are set again after loading.
            obj.VoltageValue = this.VoltageValue;
        }

        #endregion
    }
}
