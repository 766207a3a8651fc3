/*
 * Holds the lamp intensity test limits in a detector's capabilities: lower, average and upper
 * limits, plus a range floor and ceiling. All five are read-only from outside and are filled only
 * by copying another instance or a serializer record. Each setter raises a change notice only on a
 * real change. No relation between the values is enforced, so a floor above the ceiling or a lower
 * limit above the upper one is stored as given.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// Lamp intensity test limits.
    /// </summary>
    public sealed class LCIntensityLimitType : DeviceCapabilitiesPart, ILCIntensityTestLimits
    {
        /// <summary>
        /// This part has no nested lists, so nothing is registered with the capabilities root.
        /// </summary>
        public LCIntensityLimitType(CapabilitiesBaseType root) : base(root)
        {
            // register nested parts (in nested lists) at the root
            // none
        }


        private double m_lowerLimitField;
        /// <summary>
        /// Lower limit of intensity.
        /// </summary>
        public double LowerLimit 
        { 
            get
            {
                return m_lowerLimitField;
            }
            private set
            {
                // Plain != on doubles means an identical value raises nothing, while NaN always
                // counts as changed because it never equals itself.
                if (m_lowerLimitField != value)
                {
                    m_lowerLimitField = value;
                    OnPropertyChanged("LowerLimit");
                }
            }
        }

        private double m_averageLimitField;
        /// <summary>
        /// Average limit of intensity.
        /// </summary>
        public double AverageLimit
        {
            get
            {
                return m_averageLimitField;
            }
            private set
            {
                if (m_averageLimitField != value)
                {
                    m_averageLimitField = value;
                    OnPropertyChanged("AverageLimit");
                }
            }
        }

        private double m_upperLimitField;
        /// <summary>
        /// Upper limit of intensity.
        /// </summary>
        public double UpperLimit
        {
            get
            {
                return m_upperLimitField;
            }
            private set
            {
                if (m_upperLimitField != value)
                {
                    m_upperLimitField = value;
                    OnPropertyChanged("UpperLimit");
                }
            }
        }

        private double m_rangeFloorField;
        /// <summary>
        /// Lower limit of intensity range.
        /// </summary>
        public double RangeFloor
        {
            get
            {
                return m_rangeFloorField;
            }
            private set
            {
                if (m_rangeFloorField != value)
                {
                    m_rangeFloorField = value;
                    OnPropertyChanged("RangeFloor");
                }
            }
        }

        private double m_rangeCeilingField;
        /// <summary>
        /// Upper limit of intensity range.
        /// </summary>
        public double RangeCeiling
        {
            get
            {
                return m_rangeCeilingField;
            }
            private set
            {
                if (m_rangeCeilingField != value)
                {
                    m_rangeCeilingField = value;
                    OnPropertyChanged("RangeCeiling");
                }
            }
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException for any other business object type. The upper
            // limit is copied first, so observers may briefly see a new upper limit next to an old
            // lower one.
            var tsrc = (LCIntensityLimitType)(src);
            UpperLimit = tsrc.UpperLimit;
            AverageLimit = tsrc.AverageLimit;
            LowerLimit = tsrc.LowerLimit;
            RangeFloor = tsrc.RangeFloor;
            RangeCeiling = tsrc.RangeCeiling;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // Follows the same order as OnCopyFrom, reading from the
            // Serializer.LCIntensityLimitType record.
            var ts = (Serializer.LCIntensityLimitType)serObj;
            UpperLimit = ts.UpperLimit;
            AverageLimit = ts.AverageLimit;
            LowerLimit = ts.LowerLimit;
            RangeFloor = ts.RangeFloor;
            RangeCeiling = ts.RangeCeiling;
        }

        /// <summary>
        /// Get a read-only reference to the root of this object.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new CapabilitiesBaseType Root
        {
            // Hides the inherited Root with a property typed as CapabilitiesBaseType that returns
            // base.Root, so callers need no cast.
            get { return base.Root; }
        }
    } // eof class LCIntensityLimitType
} // eof namespace Agilent.LCDrivers.LCBaseBO
