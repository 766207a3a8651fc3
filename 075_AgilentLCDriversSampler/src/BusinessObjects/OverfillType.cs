/*
 * Holds the overfill settings of a sampler method: a loop-filling mode, a numeric factor, and the
 * factor's unit, format and input-mask strings. Each setter stores a value and raises a change
 * notification only when the value differs. Changing LoopFilling recomputes the read-only
 * FactorSpecified flag, which is true only for CompleteLoop. The copy overrides move LoopFilling
 * and Factor to and from a serializer OverfillType, and two private mappers translate the enum
 * between the two layers.
 */
using Agilent.DriverBase.DriverBaseBO;
using Sers = Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public sealed class OverfillType : MethodPart, IOverfill
    {
        // Business object constructors
        internal OverfillType(
            SamplerMethod root
            , DataType type)
            : base(root, type)
        {
            // Sets FactorSpecified from the initial LoopFilling, so the flag matches the mode
            // before any setter has run.
            UpdateFactorSpecifed();
        }

        internal OverfillType(
            SamplerMethod root
            , OverfillType lower
            , OverfillType upper
            , OverfillType fullDefault
            , OverfillType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            // The limit and default objects get the same flag initialisation as ordinary data.
            UpdateFactorSpecifed();
        }

        private LoopFillingEnum m_loopFilling;             // Loop Filling
        private double m_factor;             // Factor
        private string m_factorUnit;

        public LoopFillingEnum LoopFilling
        {
            get { return m_loopFilling; }
            set
            {
                // The equality guard keeps repeated assignments of the same value, such as during
                // copying, from raising notifications.
                if (m_loopFilling != value)
                {
                    m_loopFilling = value;
                    OnPropertyChanged("LoopFilling");
                    // This runs after the LoopFilling notification, so a handler for that event
                    // still reads the previous FactorSpecified value.
                    UpdateFactorSpecifed();
                }
            }
        }

        public double Factor
        {
            get { return m_factor; }
            set
            {
                if (m_factor != value)
                {
                    m_factor = value;
                    OnPropertyChanged("Factor");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Factor_Unit
        {
            get { return m_factorUnit; }
            set
            {
                if (m_factorUnit != value)
                {
                    m_factorUnit = value;
                    OnPropertyChanged("Factor_Unit");
                }
            }
        }

        private string m_factorFormatString;             // Factor
        private string m_factorInputMask;             // Factor
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Factor_FormatString
        {
            get { return m_factorFormatString; }
            set
            {
                if (m_factorFormatString != value)
                {
                    m_factorFormatString = value;
                    OnPropertyChanged("Factor_FormatString");
                }
            }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Factor_InputMask
        {
            get { return m_factorInputMask; }
            set
            {
                if (m_factorInputMask != value)
                {
                    m_factorInputMask = value;
                    OnPropertyChanged("Factor_InputMask");
                }
            }
        }
        
        private bool m_factorSpecified;             // Factor
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public bool FactorSpecified
        {
            get { return m_factorSpecified; }
            // Only UpdateFactorSpecifed assigns this setter, which keeps the flag tied to
            // LoopFilling.
            private set
            {
                if (m_factorSpecified != value)
                {
                    m_factorSpecified = value;
                    OnPropertyChanged("FactorSpecified");
                }
            }
        }


        #region Mapping

        /// <summary>
        /// Only PartialLoop passes through; every other serializer value becomes CompleteLoop.
        /// </summary>
        private static LoopFillingEnum MapLoopFilling(Sers.LoopFillingEnum src)
        {
            switch (src)
            {
                case Sers.LoopFillingEnum.PartialLoop:
                    return LoopFillingEnum.PartialLoop;
                default:
                    return LoopFillingEnum.CompleteLoop;
            }
        }

        /// <summary>
        /// The reverse direction uses the same fallback: PartialLoop maps to PartialLoop, and
        /// anything else maps to CompleteLoop.
        /// </summary>
        private static Sers.LoopFillingEnum MapLoopFilling(LoopFillingEnum src)
        {
            switch (src)
            {
                case LoopFillingEnum.PartialLoop:
                    return Sers.LoopFillingEnum.PartialLoop;
                default:
                    return Sers.LoopFillingEnum.CompleteLoop;
            }
        }

        #endregion Mapping

        private void UpdateFactorSpecifed()
        {
            // For example, PartialLoop gives false and CompleteLoop gives true.
            if (LoopFilling == LoopFillingEnum.CompleteLoop)
            {
                FactorSpecified = true;
            }
            else
            {
                FactorSpecified = false;
            }
        }

        protected override object CreateSerializerObject()
        {
            // Supplies the serializer instance type that the copy-to-serializer override later
            // casts to.
            return new Sers.OverfillType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            // LoopFilling is set before Factor, so FactorSpecified is already updated when Factor
            // changes. The unit, format and mask strings are not copied. The cast throws if src is
            // not an OverfillType.
            base.OnCopyFrom(src);
            LoopFilling = ((OverfillType)src).LoopFilling;
            Factor = ((OverfillType)src).Factor;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The serializer enum is mapped to the business enum before it is handed to
            // FromSerEnum.
            LoopFilling = FromSerEnum<LoopFillingEnum>(MapLoopFilling(((Sers.OverfillType)serObj).LoopFilling));
            Factor = FromSerDouble(((Sers.OverfillType)serObj).Factor);        }

        protected override void OnCopyToSerializer(object serObj)
        {
            // Factor is written whatever FactorSpecified says, and LoopFilling is mapped back to
            // the serializer enum.
            base.OnCopyToSerializer(serObj);
            ((Sers.OverfillType)serObj).LoopFilling = MapLoopFilling(LoopFilling);
            ((Sers.OverfillType)serObj).Factor = Factor;        }
    }
}
