/*
 * Represents the output step of a sampler pretreatment program: an integer output value plus three
 * meta strings for its unit, display format and input mask. Every setter raises a change
 * notification only when the value actually changes. Only OutputValue takes part in copying
 * between business objects and in serialization. The meta strings stay as they are on this object.
 * GetParameter formats the output value into the step's display text.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using DriverBaseBO = Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public sealed class InstructionOutput : LCBaseBO.PretreatmentInstrBaseType, IPTOutput
    {
        #region members
        /// <summary>
        /// The value that is copied, serialized and shown. No range is enforced in this class.
        /// </summary>
        private int m_outputValue;
        /// <summary>
        /// The unit, format string and input mask are display and entry metadata. The attributes on
        /// their properties exclude them from limit checks and reports.
        /// </summary>
        private string m_outputValueUnit;
        private string m_outputValueFormatString;
        private string m_outputValueInputMask;
        #endregion

        #region construction
        public InstructionOutput(SamplerPretreatment root, DataType type)
            : base(root, type)
        {
        }
        public InstructionOutput(SamplerPretreatment root, InstructionOutput lower, InstructionOutput upper, InstructionOutput fullDefault, InstructionOutput defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }
        #endregion

        #region public properties
        public int OutputValue
        {
            get
            {
                return m_outputValue;
            }
            set
            {
                if (m_outputValue != value)
                {
                    m_outputValue = value;
                    this.OnPropertyChanged(Properties.Settings.PropertyNameOutputValue);
                }
            }
        }

        #region meta property (NoLimitCheck, IncludeIntoReport)
        /// <summary>
        /// NoLimitCheck and IncludeIntoReport keep this string out of limit checking and reporting.
        /// The same pair sits on the format string and input mask, only in a different order.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string OutputValue_Unit
        {
            get
            {
                return m_outputValueUnit;
            }
            set
            {
                if (m_outputValueUnit != value)
                {
                    m_outputValueUnit = value;
                    this.OnPropertyChanged(Properties.Settings.PropertyNameOutputValueUnit);
                }
            }
        }
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string OutputValue_FormatString
        {
            get
            {
                return m_outputValueFormatString;
            }
            set
            {
                if (m_outputValueFormatString != value)
                {
                    m_outputValueFormatString = value;
                    this.OnPropertyChanged(Properties.Settings.PropertyNameOutputValueFormatString);
                }
            }
        }
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string OutputValue_InputMask
        {
            get
            {
                return m_outputValueInputMask;
            }
            set
            {
                if (m_outputValueInputMask != value)
                {
                    m_outputValueInputMask = value;
                    this.OnPropertyChanged(Properties.Settings.PropertyNameOutputValueInputMask);
                }
            }
        }
        #endregion
        #endregion

        #region assign serializer to business object and vice versa

        protected override object CreateSerializerObject()
        {
            return new Serializer.InstructionOutput();
        }
        /// <summary>
        /// The cast requires src to be an InstructionOutput. Only OutputValue is taken over, so the
        /// meta strings keep this object's values.
        /// </summary>
        protected override void OnCopyFrom(DriverBaseBO.IBusinessObject src)
        {
            // call base before doing own stuff - this triggers the calculation of the enable states - including the allowed transitions
            base.OnCopyFrom(src);

            // copy business object depending properties
            OutputValue = ((InstructionOutput)src).OutputValue;
        }
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // copy declared serializer properties
            OutputValue = ((Serializer.InstructionOutput)serObj).OutputValue;
        }
        /// <summary>
        /// Writes only OutputValue into the serializer object; the unit, format and mask are not
        /// sent out.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            // copy business object depending properties
            ((Serializer.InstructionOutput)serObj).OutputValue = this.OutputValue;
        }
        #endregion

        #region protected methods
        protected override string GetParameter()
        {
            // Example: an OutputValue of 4 is placed into the resource format as argument 0.
            return String.Format(SamplerPretreatmentResources.PT_InstructionOutput_Parameter, OutputValue);
        }
        #endregion
    }
}
