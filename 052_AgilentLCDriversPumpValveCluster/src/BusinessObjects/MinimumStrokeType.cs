/*
 * Holds a method's minimum stroke setting: a flag for automatic calculation, a manual stroke
 * value, and that value's unit, format string and input mask. Each setter raises a change
 * notification only when the value actually changes. StrokeValueSpecified has no field of its own;
 * it is the negation of the flag, and the OnPropertyChanged override raises its notification
 * whenever the flag changes. The class copies its state from another instance, to and from its
 * serializer counterpart, and to and from the Pump module's MinimumStrokeType, and each of these
 * paths carries a different subset of the fields.
 */
using Serializer = Agilent.LCDrivers.PumpValveCluster.Serializer;
using PumpBO = Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// MinimumStroke limit consisting of automatic/manual flag and minimum stroke value.
    /// </summary>
    public sealed class MinimumStrokeType : MethodPart, IMinimumStroke
    {
        #region constructors
        /// <inheritdoc/>
        public MinimumStrokeType(PumpValveClusterMethod root, DataType type)
            : base(root, type)
        {
        }

        /// <inheritdoc/>
        public MinimumStrokeType(PumpValveClusterMethod root,
            MinimumStrokeType lower, MinimumStrokeType upper,
            MinimumStrokeType fullDefault, MinimumStrokeType defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        {
        }
        #endregion
        #region properties

        #region AutomaticStrokeCalculation

        /// <summary>
        /// Starts false, so a new object reports StrokeValueSpecified as true until automatic
        /// calculation is switched on.
        /// </summary>
        private bool m_automaticStrokeCalculation = false;

        /// <summary>
        /// Minimum stroke value is calculated automatically if true.
        /// </summary>
        /// <preliminary/>
        public bool AutomaticStrokeCalculation
        {
            get { return m_automaticStrokeCalculation; }
            set
            {
                // Assigning the current value raises nothing, which also suppresses the cascaded
                // StrokeValueSpecified notification.
                if (m_automaticStrokeCalculation != value)
                {
                    m_automaticStrokeCalculation = value;
                    OnPropertyChanged("AutomaticStrokeCalculation");
                }
            }
        }
        #endregion
        #region StrokeValue

        /// <summary>
        /// Kept even while automatic calculation is on; OnCopyToSerializer writes it in both cases.
        /// </summary>
        private double m_strokeValue;

        /// <summary>
        /// Minimum stroke value if "AutomaticStrokeCalculation" is false.
        /// </summary>
        /// <preliminary/>
        public double StrokeValue
        {
            get { return m_strokeValue; }
            set
            {
                if (m_strokeValue != value)
                {
                    m_strokeValue = value;
                    OnPropertyChanged("StrokeValue");
                }
            }
        }

        /// <summary>
        /// True, if "StrokeValue" is Specified.
        /// </summary>
        /// <preliminary/>
        public bool StrokeValueSpecified
        {
            get
            {
                // When AutomaticStrokeCalculation is true this returns false, which marks the
                // manual value as not in use.
                return !AutomaticStrokeCalculation;
            }
        }

        /// <summary>
        /// Unit, format string and input mask are copied only by OnCopyFrom; neither the serializer
        /// methods nor the Pump method copies touch them.
        /// </summary>
        private string m_strokeValueUnit;

        /// <summary>
        /// Unit of "StrokeValue".
        /// </summary>
        /// <preliminary/>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string StrokeValue_Unit
        {
            get { return m_strokeValueUnit; }
            set
            {
                if (m_strokeValueUnit != value)
                {
                    m_strokeValueUnit = value;
                    OnPropertyChanged("StrokeValue_Unit");
                }
            }
        }

        private string m_strokeValueFormatString;

        /// <summary>
        /// Format string of "StrokeValue".
        /// </summary>
        /// <preliminary/>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string StrokeValue_FormatString
        {
            get { return m_strokeValueFormatString; }
            set
            {
                if (m_strokeValueFormatString != value)
                {
                    m_strokeValueFormatString = value;
                    OnPropertyChanged("StrokeValue_FormatString");
                }
            }
        }

        private string m_strokeValueInputMask;

        /// <summary>
        /// Input Mask of "StrokeValue".
        /// </summary>
        /// <preliminary/>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string StrokeValue_InputMask
        {
            get { return m_strokeValueInputMask; }
            set
            {
                if (m_strokeValueInputMask != value)
                {
                    m_strokeValueInputMask = value;
                    OnPropertyChanged("StrokeValue_InputMask");
                }
            }
        }
        #endregion

        #endregion
        #region methods

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // Needed because StrokeValueSpecified is derived and has no setter that could raise
            // its own notification.
            if (propertyName == "AutomaticStrokeCalculation")
            {
                OnPropertyChanged("StrokeValueSpecified");
            }
        }

        protected override object CreateSerializerObject()
        {
            // Returns an empty serializer object of the type that OnCopyToSerializer and
            // OnCopyFromSerializer cast to.
            return new Serializer.MinimumStrokeType();
        }

        /// <inheritdoc/>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Throws InvalidCastException if src is not a MinimumStrokeType.
            MinimumStrokeType source = (MinimumStrokeType)src;

            AutomaticStrokeCalculation = source.AutomaticStrokeCalculation;
            StrokeValue = source.StrokeValue;

            StrokeValue_FormatString = source.StrokeValue_FormatString;
            StrokeValue_InputMask = source.StrokeValue_InputMask;
            StrokeValue_Unit = source.StrokeValue_Unit;
        }

        /// <inheritdoc/>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.MinimumStrokeType strokeLimit =
                (Serializer.MinimumStrokeType)serObj;

            // Must run before the value is read below. The else branch passes
            // StrokeValueSpecified, which derives from this flag, so reversing the order would use
            // the previous flag.
            AutomaticStrokeCalculation = FromSerBool(strokeLimit.AutomaticStrokeCalculation);
            if (ContainsInfrastructureData)
            {
                StrokeValue = FromSerDouble(strokeLimit.StrokeValue,
                    strokeLimit.StrokeValueSpecified);
            }
            else
            {
                // Besides the serialized value and its Specified flag, this overload also receives
                // the Default object's StrokeValue and the current StrokeValueSpecified. For
                // example, a serialized AutomaticStrokeCalculation of true makes this call pass
                // false.
                StrokeValue = FromSerDouble(strokeLimit.StrokeValue,
                    strokeLimit.StrokeValueSpecified,
                    ((MinimumStrokeType)Default).StrokeValue,
                    StrokeValueSpecified);
            }
        }

        /// <inheritdoc/>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.MinimumStrokeType strokeLimit =
                (Serializer.MinimumStrokeType)serObj;

            strokeLimit.AutomaticStrokeCalculation = AutomaticStrokeCalculation;
            // Written as the negation of the flag, so an automatic setting is serialized with
            // StrokeValueSpecified false while StrokeValue is still written.
            strokeLimit.StrokeValueSpecified = StrokeValueSpecified;
            strokeLimit.StrokeValue = StrokeValue;
        }
        #endregion

        #region internal methods

        /// <summary>
        /// Copies only the flag and the value; unit, format string and input mask keep their
        /// current contents.
        /// </summary>
        internal void CopyFromPumpMethod(PumpBO.MinimumStrokeType source)
        {
            AutomaticStrokeCalculation = source.AutomaticStrokeCalculation;
            StrokeValue = source.StrokeValue;
        }

        internal void CopyToPumpMethod(PumpBO.MinimumStrokeType dest)
        {
            // Copies the flag and the value only, mirroring CopyFromPumpMethod.
            dest.AutomaticStrokeCalculation = AutomaticStrokeCalculation;
            dest.StrokeValue = StrokeValue;
        }

        #endregion
    }
}
