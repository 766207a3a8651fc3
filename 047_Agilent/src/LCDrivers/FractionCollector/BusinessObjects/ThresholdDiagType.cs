using System;
using Agilent.DriverBase.DriverBaseBO;
using ser = Agilent.LCDrivers.FractionCollector.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    /// <summary>
    /// Specifies the actual value of a threshold type.
    /// </summary>
    public sealed class ThresholdDiagType : DiagPart, IThresholdDiag
    {
        /// <summary>
        /// Both constructors reset every field to empty or zero, so the defaultData argument never
        /// seeds these values here.
        /// </summary>
        private string m_peakTriggerSourceIDField;
        private double m_valueField;

        /// <summary>
        /// The unit, format and input mask fields are display metadata only; they are not copied in
        /// OnCopyFrom and are not written to or read from the serializer.
        /// </summary>
        private string m_value_UnitField;
        private string m_value_FormatStringField;
        private string m_value_InputMaskField;

        /// <summary>
        /// Initializes a new instance of <see cref="ThresholdDiagType"/>.
        /// </summary>
        /// <param name="root">Root object.</param>
        public ThresholdDiagType(FractionCollectorDiag root)
            : base(root)
        {
            m_peakTriggerSourceIDField = String.Empty;
            m_valueField = 0;

            m_value_UnitField = String.Empty;
            m_value_FormatStringField = String.Empty;
            m_value_InputMaskField = String.Empty;
        }

        /// <summary>
        /// Initializes a new instance of <see cref="ThresholdDiagType"/>.
        /// </summary>
        /// <param name="root">Root object.</param>
        /// <param name="defaultData">Default data</param>
        public ThresholdDiagType(FractionCollectorDiag root, ThresholdDiagType defaultData)
            : base(root, defaultData)
        {
            m_peakTriggerSourceIDField = String.Empty;
            m_valueField = 0;

            m_value_UnitField = String.Empty;
            m_value_FormatStringField = String.Empty;
            m_value_InputMaskField = String.Empty;
        }

        /// <summary>
        /// ID of a peak detector that triggered the fraction collection.
        /// </summary>
        public string PeakTriggerSourceID
        {
            get
            {
                return m_peakTriggerSourceIDField;
            }

            set
            {
                // Equals is used so a null and an empty string are told apart, and a change
                // notification fires only when the value really differs.
                if (!Equals(m_peakTriggerSourceIDField, value))
                {
                    m_peakTriggerSourceIDField = value;
                    OnPropertyChanged("PeakTriggerSourceID");
                }
            }
        }

        /// <summary>
        /// Threshold value.
        /// </summary>
        public double Value
        {
            get
            {
                return m_valueField;
            }

            set
            {
                // Exact double comparison; any tiny difference counts as a change and raises a
                // notification.
                if (m_valueField != value)
                {
                    m_valueField = value;
                    OnPropertyChanged("Value");
                }
            }
        }
        /// <summary>
        /// Units of Value.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Value_Unit
        {
            get
            {
                return m_value_UnitField;
            }

            set
            {
                if (!Equals(m_value_UnitField, value))
                {
                    m_value_UnitField = value;
                    OnPropertyChanged("Value_Unit");
                }
            }
        }
        /// <summary>
        /// String format for Value.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Value_FormatString
        {
            get
            {
                return m_value_FormatStringField;
            }

            set
            {
                if (!Equals(m_value_FormatStringField, value))
                {
                    m_value_FormatStringField = value;
                    OnPropertyChanged("Value_FormatString");
                }
            }
        }
        /// <summary>
        /// Input mask for Value.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Value_InputMask
        {
            get
            {
                return m_value_InputMaskField;
            }

            set
            {
                if (!Equals(m_value_InputMaskField, value))
                {
                    m_value_InputMaskField = value;
                    OnPropertyChanged("Value_InputMask");
                }
            }
        }

        /// <summary>
        /// Creates a serializer specific object for this BO type.
        /// </summary>
        /// <returns>New serializer object.</returns>
        protected override object CreateSerializerObject()
        {
            return new ser.ThresholdDiagType();
        }

        /// <summary>
        /// Copies data from another business object.
        /// </summary>
        /// <param name="src">Source business object.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws if src is a different business object type; callers must pass a
            // ThresholdDiagType.
            ThresholdDiagType srcThreshold = (ThresholdDiagType)src;

            // Only the ID and the value are copied; Value_Unit, Value_FormatString and
            // Value_InputMask keep their current values.
            PeakTriggerSourceID = srcThreshold.PeakTriggerSourceID;
            Value = srcThreshold.Value;
        }

        /// <summary>
        /// Copy data from serializer instance.
        /// </summary>
        /// <param name="serObj">Serializer instance.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            ser.ThresholdDiagType srcThreshold = (ser.ThresholdDiagType)serObj;

            // FromSerString and FromSerDouble convert the serializer fields into the plain string
            // and double this object holds.
            PeakTriggerSourceID = FromSerString(srcThreshold.PeakTriggerSourceID);
            Value = FromSerDouble(srcThreshold.Value);
        }

        /// <summary>
        /// Copy data to serializer instance.
        /// </summary>
        /// <param name="serObj">Serializer instance.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ser.ThresholdDiagType thresholdSerDestination = (ser.ThresholdDiagType)serObj;

            // Written as is, so an empty PeakTriggerSourceID is serialized as an empty string
            // rather than omitted.
            thresholdSerDestination.PeakTriggerSourceID = PeakTriggerSourceID;
            thresholdSerDestination.Value = Value;
        }
    }
}
