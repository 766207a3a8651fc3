/*
 * Represents the wait step of a sampler pretreatment program as a business object built around one
 * number, WaitTime. Each property setter raises a change notification only when the value really
 * changes. The copy and serializer overrides first let the base type copy its own data, then carry
 * WaitTime across. GetParameter builds the displayed parameter text from WaitTime and its unit.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.LCDrivers.Sampler.Serializer;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// For Wait Instruction
    /// </summary>
    public sealed class InstructionWait : PretreatmentInstrBaseType, IPTWait
    {
        public InstructionWait(SamplerPretreatment root, PretreatmentPart.DataType type)
            : base(root, type)
        { }

        public InstructionWait(SamplerPretreatment root, InstructionWait lower, InstructionWait upper, InstructionWait fullDefault, InstructionWait defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        { }

        /// <summary>
        /// The backing fields start at 0 and null until a caller or a copy sets them.
        /// </summary>
        private double m_waitTime;
        private string m_waitTimeUnit;
        private string m_waitTimeFormatString;
        private string m_waitTimeInputMask;

        public double WaitTime
        {
            get { return m_waitTime; }
            set
            {
                // Because this is a plain double comparison, setting NaN raises the event every
                // time, since NaN never equals itself.
                if (m_waitTime != value)
                {
                    m_waitTime = value;
                    OnPropertyChanged("WaitTime");
                }
            }
        }

        /// <summary>
        /// The three string properties carry these two attributes, while WaitTime carries neither.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string WaitTime_Unit
        {
            get { return m_waitTimeUnit; }
            set
            {
                if (m_waitTimeUnit != value)
                {
                    m_waitTimeUnit = value;
                    OnPropertyChanged("WaitTime_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string WaitTime_FormatString
        {
            get { return m_waitTimeFormatString; }
            set
            {
                if (m_waitTimeFormatString != value)
                {
                    m_waitTimeFormatString = value;
                    OnPropertyChanged("WaitTime_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string WaitTime_InputMask
        {
            get { return m_waitTimeInputMask; }
            set
            {
                if (m_waitTimeInputMask != value)
                {
                    m_waitTimeInputMask = value;
                    OnPropertyChanged("WaitTime_InputMask");
                }
            }
        }

        #region override - Protected 

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Sampler.Serializer.InstructionWait();
        }

        /// <summary>
        /// The cast throws InvalidCastException if src is not an InstructionWait. Only WaitTime is
        /// copied here, after the base data, so the setter fires its change event when the value
        /// differs.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            this.WaitTime = ((InstructionWait)src).WaitTime;
        }

        /// <summary>
        /// The serializer object must be the type created by CreateSerializerObject, or the cast
        /// throws.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            this.WaitTime = ((Agilent.LCDrivers.Sampler.Serializer.InstructionWait)serObj).WaitTime;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Agilent.LCDrivers.Sampler.Serializer.InstructionWait)serObj).WaitTime = this.WaitTime;           
        }

        /// <summary>
        /// WaitTime and WaitTime_Unit are passed as format arguments 0 and 1. For example, 2.5 and
        /// "min" are passed as 2.5 and "min", and a null unit is inserted as an empty string.
        /// </summary>
        protected override string GetParameter()
        {
            return string.Format(SamplerPretreatmentResources.PT_InstructionWait_Parameter, WaitTime, WaitTime_Unit);
        }

        #endregion
    }
}
