/*
 * Represents the move step of a sampler pretreatment program, which carries a source and a target
 * vial location. Both locations are fixed nested objects, created with the instruction and
 * registered with the base class. Copying and serialization therefore update their contents in
 * place rather than replacing them. The explicit IPTMove members expose the same objects as
 * IVialLocation, and GetParameter shows both vial numbers.
 */
using System;
using DriverBaseBO = Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public sealed class InstructionMove : LCBaseBO.PretreatmentInstrBaseType, IPTMove
    {
        /// <summary>
        /// Hides the base Root to return it typed as SamplerPretreatment. The attributes keep it
        /// out of limit checks and reports.
        /// </summary>
        [DriverBaseBO.NoLimitCheck(true)]
        [DriverBaseBO.IncludeIntoReport(false)]
        public new SamplerPretreatment Root { get { return (SamplerPretreatment)base.Root; } }

        #region members
        /// <summary>
        /// Readonly, so the two location objects live as long as the instruction. Every update goes
        /// through their own CopyFrom and FromSerializer.
        /// </summary>
        private readonly LCBaseBO.VialLocationType m_fromVial = new LCBaseBO.VialLocationType();
        private readonly LCBaseBO.VialLocationType m_toVial = new LCBaseBO.VialLocationType();
        #endregion

        #region construction
        public InstructionMove(SamplerPretreatment root, DataType type)
            : base(root, type)
        {
            // Both constructors register the two nested objects with the base class in the same
            // way.
            base.RegisterNestedObject(m_fromVial);
            base.RegisterNestedObject(m_toVial);
        }
        public InstructionMove(SamplerPretreatment root, InstructionMove lower, InstructionMove upper, InstructionMove fullDefault, InstructionMove defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            base.RegisterNestedObject(m_fromVial);
            base.RegisterNestedObject(m_toVial);
        }
        #endregion

        #region public properties
        public LCBaseBO.VialLocationType FromVial
        {
            get
            {
                return m_fromVial;
            }
        }
        LCBaseBO.IVialLocation IPTMove.FromVial
        {
            get
            {
                return this.FromVial;
            }
        }

        public LCBaseBO.VialLocationType ToVial
        {
            get
            {
                return m_toVial;
            }
        }
        LCBaseBO.IVialLocation IPTMove.ToVial
        {
            get
            {
                return this.ToVial;
            }
        }
        #endregion

        #region assign serializer to business object and vice versa

        protected override object CreateSerializerObject()
        {
            return new Serializer.InstructionMove();
        }
        /// <summary>
        /// Keeps this instruction's own location objects and fills them from the source's. The cast
        /// requires src to be an InstructionMove.
        /// </summary>
        protected override void OnCopyFrom(DriverBaseBO.IBusinessObject src)
        {
            // call base before doing own stuff - this triggers the calculation of the enable states - including the allowed transitions
            base.OnCopyFrom(src);

            // copy business object depending properties
            this.FromVial.CopyFrom(((InstructionMove)src).FromVial);
            this.ToVial.CopyFrom(((InstructionMove)src).ToVial);
        }
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // copy declared serializer properties
            this.FromVial.FromSerializer(((Serializer.InstructionMove)serObj).FromVial);
            this.ToVial.FromSerializer(((Serializer.InstructionMove)serObj).ToVial);
        }
        /// <summary>
        /// Each cast requires ToSerializer to return the serializer's VialLocationType, the type
        /// the FromVial and ToVial fields of the serializer hold.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            // copy business object depending properties
            ((Serializer.InstructionMove)serObj).FromVial = (LCBaseBO.Serializer.VialLocationType)this.FromVial.ToSerializer();
            ((Serializer.InstructionMove)serObj).ToVial = (LCBaseBO.Serializer.VialLocationType)this.ToVial.ToSerializer();
        }
        #endregion

        #region protected methods
        protected override string GetParameter()
        {
            if (this.FromVial != null && this.ToVial != null)
            {
                // Example: vials 5 and 12 fill the resource format with 5 as argument 0 and 12 as
                // argument 1.
                return String.Format(Resources.SamplerPretreatmentResources.PT_InstructionMove_Parameter, this.FromVial.VialNumber, this.ToVial.VialNumber);
            }
            return "";
        }
        #endregion
    }
}
