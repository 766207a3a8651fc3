using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Business object for the minimum stroke parameter.
    /// </summary>
    public sealed class MinimumStrokeType : Agilent.DriverBase.DriverBaseBO.MethodPart, IMinimumStroke
    {
        #region Constructors

        /// <summary>
        /// Constructor for child classes.
        /// </summary>
        /// <param name="root">Root object for the instance.</param>
        /// <param name="type">Type of this object.</param>
        public MinimumStrokeType(
            PumpValveClusterMethod root,
            MethodPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Constructor for complex objects like method.
        /// </summary>
        /// <param name="root">Root object.</param>
        /// <param name="lower">Lower limit.</param>
        /// <param name="upper">Upper limit.</param>
        /// <param name="fullDefault">Full default.</param>
        /// <param name="defaultValue">Default value.</param>
        public MinimumStrokeType(
            PumpValveClusterMethod root,
            MinimumStrokeType lower,
            MinimumStrokeType upper,
            MinimumStrokeType fullDefault,
            MinimumStrokeType defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Flag indicating whether the internal minimum stroke should be calculated.
        /// True if it's calculated, otherwise the StrokeValue is used.
        /// </summary>
        public bool AutomaticStrokeCalculation
        {
            get
            {
                return m_automaticStrokeCalculation;
            }

            set
            {
                if (m_automaticStrokeCalculation != value)
                {
                    m_automaticStrokeCalculation = value;
                    OnPropertyChanged("AutomaticStrokeCalculation");
                }
            }
        }

        /// <summary>
        /// Allows to specify the internal minimum stroke of the pump/valve cluster.
        /// </summary>
        public double StrokeValue
        {
            get
            {
                return m_strokeValue;
            }

            set
            {
                // NaN never equals itself, so assigning NaN raises the event on every set.
                if (m_strokeValue != value)
                {
                    m_strokeValue = value;
                    OnPropertyChanged("StrokeValue");
                }
            }
        }

        /// <summary>
        /// Returns false if the internal minimum stroke is calculated, otherwise true.
        /// </summary>
        public bool StrokeValueSpecified
        {
            // When true, StrokeValue is the value in effect. When false, the stroke is calculated
            // and StrokeValue is ignored.
            get { return !this.AutomaticStrokeCalculation; }
        }

        /// <summary>
        /// Unit string for stroke value.
        /// </summary>
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string StrokeValue_Unit
        {
            get
            {
                return m_strokeValueUnit;
            }

            set
            {
                // String comparison here is by value, so assigning an equal string, or null over
                // null, raises no event.
                if (m_strokeValueUnit != value)
                {
                    m_strokeValueUnit = value;
                    OnPropertyChanged("StrokeValue_Unit");
                }
            }
        }

        /// <summary>
        /// Format string for stroke value.
        /// </summary>
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string StrokeValue_FormatString
        {
            get
            {
                return m_strokeValueFormatString;
            }

            set
            {
                if (m_strokeValueFormatString != value)
                {
                    m_strokeValueFormatString = value;
                    OnPropertyChanged("StrokeValue_FormatString");
                }
            }
        }

        /// <summary>
        /// Input mask for stroke value.
        /// </summary>
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string StrokeValue_InputMask
        {
            get
            {
                return m_strokeValueInputMask;
            }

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

        #region MethodPart Members
        /// <summary>
        /// Checks whether propertyName may have
        /// changed as the result of some other
        /// property change. I.e. StrokeValueSpecified
        /// may change if AutomaticStrokeCalculation
        /// changes.
        /// </summary>
        /// <param name="propertyName">Property that has changed.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "AutomaticStrokeCalculation")
            {
                // StrokeValueSpecified has no setter and is derived from
                // AutomaticStrokeCalculation, so its change is announced here. The nested call
                // ends at once because "StrokeValueSpecified" does not match the test above.
                this.OnPropertyChanged("StrokeValueSpecified");
            }
        }

        /// <summary>
        /// Creates the corresponding XML serializer object.
        /// </summary>
        /// <returns>Serializer object.</returns>
        protected override object CreateSerializerObject()
        {
            // This type must match the casts in OnCopyFromSerializer and OnCopyToSerializer.
            return new Agilent.LCDrivers.PumpValveCluster.Serializer.MinimumStrokeType();
        }

        /// <summary>
        /// Copies BO content from given object.
        /// </summary>
        /// <param name="src">Source object.</param>
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is not a MinimumStrokeType.
            MinimumStrokeType source = (MinimumStrokeType)src;
            // Each setter raises a change event only when the value differs, so copying an equal
            // object raises none.
            this.AutomaticStrokeCalculation = source.AutomaticStrokeCalculation;
            this.StrokeValue = source.StrokeValue;
            this.StrokeValue_FormatString = source.StrokeValue_FormatString;
            this.StrokeValue_InputMask = source.StrokeValue_InputMask;
            this.StrokeValue_Unit = source.StrokeValue_Unit;
        }

        /// <summary>
        /// Copies BO content from serializer object.
        /// </summary>
        /// <param name="serObj">Source.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The cast throws InvalidCastException unless serObj is the type created by
            // CreateSerializerObject.
            Serializer.MinimumStrokeType source = (Serializer.MinimumStrokeType)serObj;
            // The flag must be set before StrokeValue is read below, because the else branch
            // passes this.StrokeValueSpecified, which is the inverse of this flag.
            this.AutomaticStrokeCalculation = BusinessObject.FromSerBool(source.AutomaticStrokeCalculation);
            if (this.ContainsInfrastructureData)
            {
                this.StrokeValue = BusinessObject.FromSerDouble(source.StrokeValue, source.StrokeValueSpecified);
            }
            else
            {
                // Default must be a MinimumStrokeType; otherwise the "as" cast yields null and
                // this line throws a NullReferenceException. The default's stroke value is passed
                // together with the specified flags of source and target.
                this.StrokeValue = BusinessObject.FromSerDouble(source.StrokeValue, source.StrokeValueSpecified,
                    (this.Default as MinimumStrokeType).StrokeValue, this.StrokeValueSpecified);
            }
        }

        /// <summary>
        /// Fills serializer object with BO content.
        /// </summary>
        /// <param name="serObj">Target.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.MinimumStrokeType dest = (Serializer.MinimumStrokeType)serObj;
            dest.AutomaticStrokeCalculation = this.AutomaticStrokeCalculation;
            // The specified flag is stored as the inverse of the automatic flag. StrokeValue is
            // still written below when calculation is automatic.
            dest.StrokeValueSpecified = this.StrokeValueSpecified;
            dest.StrokeValue = this.StrokeValue;
        }
        #endregion

        #region IMinimumStroke Members
        /// <summary>
        /// Copy BO data from L1 object.
        /// </summary>
        /// <param name="source">Source object.</param>
        internal void CopyFromPumpMethod(Agilent.LCDrivers.Pump.BusinessObjects.MinimumStrokeType source)
        {
            // Only the flag and the value are taken. Unit, format string and input mask keep their
            // current values. The flag is set first, so listeners of StrokeValueSpecified see it
            // before the value changes.
            this.AutomaticStrokeCalculation = source.AutomaticStrokeCalculation;
            this.StrokeValue = source.StrokeValue;
        }

        /// <summary>
        /// Copy BO data to L1 object.
        /// </summary>
        /// <param name="dest">Target.</param>
        internal void CopyToPumpMethod(Agilent.LCDrivers.Pump.BusinessObjects.MinimumStrokeType dest)
        {
            // Unit, format string and input mask are not passed to the pump method.
            dest.AutomaticStrokeCalculation = this.AutomaticStrokeCalculation;
            dest.StrokeValue = this.StrokeValue;
        }
        #endregion

        #region Private Members

        private bool m_automaticStrokeCalculation;    // AutomaticStrokeCalculation
        private double m_strokeValue;    // StrokeValue
        private string m_strokeValueUnit;    // StrokeValueUnit
        private string m_strokeValueFormatString;    // StrokeValueFormatString
        private string m_strokeValueInputMask;    // StrokeValueInputMask
        #endregion
    }
}
