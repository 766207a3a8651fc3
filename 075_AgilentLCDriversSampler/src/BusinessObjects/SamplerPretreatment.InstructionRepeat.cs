/*
 * Represents the repeat step of a sampler pretreatment program, holding the repetition count. Its
 * setter notifies only on a real change. The base copy hooks carry the count unchanged between
 * business objects and the serializer counterpart. GetParameter shows the count in the step's
 * text.
 */
using System;
using DriverBaseBO = Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public sealed class InstructionRepeat : LCBaseBO.PretreatmentInstrBaseType, IPTRepeat
    {
        #region members
        /// <summary>
        /// Repetition count. No lower or upper bound is checked in this class, so zero or negative
        /// values pass through copying and serialization as they are.
        /// </summary>
        private int m_repetitions;
        #endregion

        #region construction
        public InstructionRepeat(SamplerPretreatment root, DataType type)
            : base(root, type)
        {
        }
        public InstructionRepeat(SamplerPretreatment root, InstructionRepeat lower, InstructionRepeat upper, InstructionRepeat fullDefault, InstructionRepeat defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }
        #endregion

        #region public properties
        public int Repetitions
        {
            get
            {
                return m_repetitions;
            }
            set
            {
                if (m_repetitions != value)
                {
                    m_repetitions = value;
                    this.OnPropertyChanged(Properties.Settings.PropertyNameRepetitions);
                }
            }
        }
        #endregion

        #region assign serializer to business object and vice versa

        protected override object CreateSerializerObject()
        {
            return new Serializer.InstructionRepeat();
        }
        /// <summary>
        /// src must be an InstructionRepeat, since the count is read through a cast.
        /// </summary>
        protected override void OnCopyFrom(DriverBaseBO.IBusinessObject src)
        {
            // call base before doing own stuff - this triggers the calculation of the enable states - including the allowed transitions
            base.OnCopyFrom(src);

            // copy business object depending properties
            Repetitions = ((InstructionRepeat)src).Repetitions;
        }
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // copy declared serializer properties
            Repetitions = ((Serializer.InstructionRepeat)serObj).Repetitions;
        }
        /// <summary>
        /// The count goes straight into the serializer object without conversion.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            // copy business object depending properties
            ((Serializer.InstructionRepeat)serObj).Repetitions = Repetitions;
        }
        #endregion

        #region protected methods
        protected override string GetParameter()
        {
            // Example: Repetitions 3 fills argument 0 of the resource format with 3.
            return String.Format(Resources.SamplerPretreatmentResources.PT_InstructionRepeat_Parameter, Repetitions);
        }
        #endregion
    }
}
