/*
 * Defines the capillary electrophoresis (CE) program and its instructions as business objects on
 * top of the driver base's program framework. CEProgramType acts as the instruction factory:
 * OnGetInstructionTypeFromSerializer turns a serializer instruction class into a business class,
 * and the OnCreateInstruction overloads build that class. Each object is built in one of two ways.
 * Either it is plain data of a given DataType, or it is a limit-bound instance tied to lower,
 * upper, full-default and default siblings, with nested objects built from the matching nested
 * siblings. The two vial instructions own a nested VialType, which they copy after the base data
 * in every copy and serializer hook.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Common base for CE instructions. It re-exposes the base's related objects under CE types, so
    /// each cast throws InvalidCastException if the base holds an object that is not a CE type.
    /// </summary>
    public abstract class CEProgramInstructionBaseType : ProgramInstructionBaseType, ICEProgramInstruction
    {
        protected CEProgramInstructionBaseType(CEMethod root, CEProgramType program, MethodPart.DataType type)
            : base(root, program, type)
        {
        }

        /// <summary>
        /// Limit-bound form. The four siblings are handed unchanged to the base, which stores them
        /// for Default, FullDefault, LowerLimit and UpperLimit.
        /// </summary>
        protected CEProgramInstructionBaseType(CEMethod root, CEProgramType program, CEProgramInstructionBaseType lower, CEProgramInstructionBaseType upper, CEProgramInstructionBaseType fullDefault, CEProgramInstructionBaseType defaultData)
            : base(root, program, lower, upper, fullDefault, defaultData)
        {
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new CEMethod Root
        {
            get { return (CEMethod)base.Root; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new CEProgramInstructionBaseType Default
        {
            get { return (CEProgramInstructionBaseType)base.Default; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new CEProgramInstructionBaseType FullDefault
        {
            get { return (CEProgramInstructionBaseType)base.FullDefault; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new CEProgramInstructionBaseType LowerLimit
        {
            get { return (CEProgramInstructionBaseType)base.LowerLimit; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new CEProgramInstructionBaseType UpperLimit
        {
            get { return (CEProgramInstructionBaseType)base.UpperLimit; }
        }


        #region ICEProgramInstruction Members

        /// <summary>
        /// The explicit interface members forward to the typed properties, so interface callers and
        /// typed callers get the same objects.
        /// </summary>
        ICEMethod ICEProgramInstruction.Root
        {
            get { return Root; }
        }

        ICEProgramInstruction ICEProgramInstruction.Default
        {
            get { return Default; }
        }

        ICEProgramInstruction ICEProgramInstruction.LowerLimit
        {
            get { return LowerLimit; }
        }
        ICEProgramInstruction ICEProgramInstruction.UpperLimit
        {
            get { return UpperLimit; }
        }
        #endregion
    }

    /// <summary>
    /// The program container of a CE method, and the place where every CE instruction type is
    /// registered.
    /// </summary>
    public sealed class CEProgramType : ProgramType, ICEProgram
    {
        public CEProgramType(CEMethod root, MethodPart.DataType type) : base(root, type) { }

        /// <summary>
        /// defaultData is typed as ProgramType here, but the Default getter casts it to
        /// CEProgramType, so it must be one at runtime.
        /// </summary>
        public CEProgramType(CEMethod root, CEProgramType lower, CEProgramType upper, CEProgramType fullDefault, ProgramType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new CEMethod Root
        {
            get { return (CEMethod)base.Root; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new CEProgramType Default
        {
            get { return (CEProgramType)base.Default; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new CEProgramType UpperLimit
        {
            get { return (CEProgramType)base.UpperLimit; }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new CEProgramType LowerLimit
        {
            get { return (CEProgramType)base.LowerLimit; }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new CEProgramType FullDefault
        {
            get { return (CEProgramType)base.FullDefault; }
        }

        #region ICEProgram Members

        ICEMethod ICEProgram.Root
        {
            get { return Root; }
        }

        ICEProgram ICEProgram.Default
        {
            get { return Default; }
        }

        ICEProgram ICEProgram.LowerLimit
        {
            get { return LowerLimit; }
        }

        ICEProgram ICEProgram.UpperLimit
        {
            get { return UpperLimit; }
        }

        /// <summary>
        /// Picks the mappings by reference identity against the root method's four program slots,
        /// checked in the order replenish, injection, postconditioning, preconditioning, and the
        /// first match wins. For example, the instance stored as Root.InjectionProgram gets the
        /// injection mappings for the current Root.Configuration. An instance held in none of the
        /// slots gets a new empty list rather than null.
        /// </summary>
        public override List<ProgramFunctionMapping> GetFunctionMappings()
        {
            if (Root.ReplenishProgram == this)
                return CEMethod.GetReplenishProgramFunctionMappings(Root.Configuration);
            else if (Root.InjectionProgram == this)
                return CEMethod.GetInjectionProgramFunctionMappings(Root.Configuration);
            else if (Root.PostconditioningProgram == this)
                return CEMethod.GetPostconditioningProgramFunctionMappings(Root.Configuration);
            else if (Root.PreconditioningProgram == this)
                return CEMethod.GetPreconditioningProgramFunctionMappings(Root.Configuration);
            else
                return new List<ProgramFunctionMapping>();
        }

        #endregion

        /// <summary>
        /// Compares the Type exactly, not by assignability, and passes any unmatched type to the
        /// base. A new CE instruction needs a branch here, in the limit-bound overload and in
        /// OnGetInstructionTypeFromSerializer, because the three lists cover the same twelve types.
        /// </summary>
        protected override ProgramInstructionBaseType OnCreateInstruction(Type t, MethodBaseType root, MethodPart.DataType type)
        {
            // Each branch passes this program and the root cast to CEMethod, so a root of another
            // type throws InvalidCastException.
            if (t == typeof(ProgramInstructionFlushReplenishmentType))
                return new ProgramInstructionFlushReplenishmentType((CEMethod)root, this, type);
            else if (t == typeof(ProgramInstructionEmptyVialType))
                return new ProgramInstructionEmptyVialType((CEMethod)root, this, type);
            else if (t == typeof(ProgramInstructionRefillVialType))
                return new ProgramInstructionRefillVialType((CEMethod)root, this, type);
            else if (t == typeof(ProgramInstructionFillVialType))
                return new ProgramInstructionFillVialType((CEMethod)root, this, type);
            else if (t == typeof(ProgramInstructionWaitType))
                return new ProgramInstructionWaitType((CEMethod)root, this, type);
            else if (t == typeof(ProgramInstructionLoadOutletType))
                return new ProgramInstructionLoadOutletType((CEMethod)root, this, type);
            else if (t == typeof(ProgramInstructionLoadInletType))
                return new ProgramInstructionLoadInletType((CEMethod)root, this, type);
            else if (t == typeof(ProgramInstructionHighFlushType))
                return new ProgramInstructionHighFlushType((CEMethod)root, this, type);
            else if (t == typeof(ProgramInstructionFlushType))
                return new ProgramInstructionFlushType((CEMethod)root, this, type);
            else if (t == typeof(ProgramInstructionApplyPressureType))
                return new ProgramInstructionApplyPressureType((CEMethod)root, this, type);
            else if (t == typeof(ProgramInstructionApplyVoltageType))
                return new ProgramInstructionApplyVoltageType((CEMethod)root, this, type);
            else if (t == typeof(ProgramInstructionWashElectrodeType))
                return new ProgramInstructionWashElectrodeType((CEMethod)root, this, type);
            return base.OnCreateInstruction(t, root, type);
        }

        /// <summary>
        /// Each sibling is cast to the same concrete type as t. A sibling of a different
        /// instruction type throws InvalidCastException before the constructor runs.
        /// </summary>
        protected override ProgramInstructionBaseType OnCreateInstruction(Type t, MethodBaseType root, ProgramInstructionBaseType lower, ProgramInstructionBaseType upper, ProgramInstructionBaseType fullDefault, ProgramInstructionBaseType defaultData)
        {
            if (t == typeof(ProgramInstructionFlushReplenishmentType))
                return new ProgramInstructionFlushReplenishmentType((CEMethod)root, this, (ProgramInstructionFlushReplenishmentType)lower, (ProgramInstructionFlushReplenishmentType)upper, (ProgramInstructionFlushReplenishmentType)fullDefault, (ProgramInstructionFlushReplenishmentType)defaultData);
            else if (t == typeof(ProgramInstructionEmptyVialType))
                return new ProgramInstructionEmptyVialType((CEMethod)root, this, (ProgramInstructionEmptyVialType)lower, (ProgramInstructionEmptyVialType)upper, (ProgramInstructionEmptyVialType)fullDefault, (ProgramInstructionEmptyVialType)defaultData);
            else if (t == typeof(ProgramInstructionRefillVialType))
                return new ProgramInstructionRefillVialType((CEMethod)root, this, (ProgramInstructionRefillVialType)lower, (ProgramInstructionRefillVialType)upper, (ProgramInstructionRefillVialType)fullDefault, (ProgramInstructionRefillVialType)defaultData);
            else if (t == typeof(ProgramInstructionFillVialType))
                return new ProgramInstructionFillVialType((CEMethod)root, this, (ProgramInstructionFillVialType)lower, (ProgramInstructionFillVialType)upper, (ProgramInstructionFillVialType)fullDefault, (ProgramInstructionFillVialType)defaultData);
            else if (t == typeof(ProgramInstructionWaitType))
                return new ProgramInstructionWaitType((CEMethod)root, this, (ProgramInstructionWaitType)lower, (ProgramInstructionWaitType)upper, (ProgramInstructionWaitType)fullDefault, (ProgramInstructionWaitType)defaultData);
            else if (t == typeof(ProgramInstructionLoadOutletType))
                return new ProgramInstructionLoadOutletType((CEMethod)root, this, (ProgramInstructionLoadOutletType)lower, (ProgramInstructionLoadOutletType)upper, (ProgramInstructionLoadOutletType)fullDefault, (ProgramInstructionLoadOutletType)defaultData);
            else if (t == typeof(ProgramInstructionLoadInletType))
                return new ProgramInstructionLoadInletType((CEMethod)root, this, (ProgramInstructionLoadInletType)lower, (ProgramInstructionLoadInletType)upper, (ProgramInstructionLoadInletType)fullDefault, (ProgramInstructionLoadInletType)defaultData);
            else if (t == typeof(ProgramInstructionHighFlushType))
                return new ProgramInstructionHighFlushType((CEMethod)root, this, (ProgramInstructionHighFlushType)lower, (ProgramInstructionHighFlushType)upper, (ProgramInstructionHighFlushType)fullDefault, (ProgramInstructionHighFlushType)defaultData);
            else if (t == typeof(ProgramInstructionFlushType))
                return new ProgramInstructionFlushType((CEMethod)root, this, (ProgramInstructionFlushType)lower, (ProgramInstructionFlushType)upper, (ProgramInstructionFlushType)fullDefault, (ProgramInstructionFlushType)defaultData);
            else if (t == typeof(ProgramInstructionApplyPressureType))
                return new ProgramInstructionApplyPressureType((CEMethod)root, this, (ProgramInstructionApplyPressureType)lower, (ProgramInstructionApplyPressureType)upper, (ProgramInstructionApplyPressureType)fullDefault, (ProgramInstructionApplyPressureType)defaultData);
            else if (t == typeof(ProgramInstructionApplyVoltageType))
                return new ProgramInstructionApplyVoltageType((CEMethod)root, this, (ProgramInstructionApplyVoltageType)lower, (ProgramInstructionApplyVoltageType)upper, (ProgramInstructionApplyVoltageType)fullDefault, (ProgramInstructionApplyVoltageType)defaultData);
            else if (t == typeof(ProgramInstructionWashElectrodeType))
                return new ProgramInstructionWashElectrodeType((CEMethod)root, this, (ProgramInstructionWashElectrodeType)lower, (ProgramInstructionWashElectrodeType)upper, (ProgramInstructionWashElectrodeType)fullDefault, (ProgramInstructionWashElectrodeType)defaultData);

            return base.OnCreateInstruction(t, root, lower, upper, fullDefault, defaultData);
        }

        /// <summary>
        /// Maps each serializer class to the business class of the same name. The twelve classes
        /// returned here are the ones both OnCreateInstruction overloads recognise, and any other
        /// serializer class is resolved by the base.
        /// </summary>
        protected override Type OnGetInstructionTypeFromSerializer(Type serializerInstrType)
        {
            if (serializerInstrType == typeof(Serializer.ProgramInstructionFlushReplenishmentType))
                return typeof(ProgramInstructionFlushReplenishmentType);
            else if (serializerInstrType == typeof(Serializer.ProgramInstructionEmptyVialType))
                return typeof(ProgramInstructionEmptyVialType);
            else if (serializerInstrType == typeof(Serializer.ProgramInstructionRefillVialType))
                return typeof(ProgramInstructionRefillVialType);
            else if (serializerInstrType == typeof(Serializer.ProgramInstructionFillVialType))
                return typeof(ProgramInstructionFillVialType);
            else if (serializerInstrType == typeof(Serializer.ProgramInstructionWaitType))
                return typeof(ProgramInstructionWaitType);
            else if (serializerInstrType == typeof(Serializer.ProgramInstructionLoadOutletType))
                return typeof(ProgramInstructionLoadOutletType);
            else if (serializerInstrType == typeof(Serializer.ProgramInstructionLoadInletType))
                return typeof(ProgramInstructionLoadInletType);
            else if (serializerInstrType == typeof(Serializer.ProgramInstructionHighFlushType))
                return typeof(ProgramInstructionHighFlushType);
            else if (serializerInstrType == typeof(Serializer.ProgramInstructionFlushType))
                return typeof(ProgramInstructionFlushType);
            else if (serializerInstrType == typeof(Serializer.ProgramInstructionApplyPressureType))
                return typeof(ProgramInstructionApplyPressureType);
            else if (serializerInstrType == typeof(Serializer.ProgramInstructionApplyVoltageType))
                return typeof(ProgramInstructionApplyVoltageType);
            else if (serializerInstrType == typeof(Serializer.ProgramInstructionWashElectrodeType))
                return typeof(ProgramInstructionWashElectrodeType);
            return base.OnGetInstructionTypeFromSerializer(serializerInstrType);
        }
    }

    /// <summary>
    /// An instruction that carries a single vial. Its displayed parameter is that vial's resolved
    /// name.
    /// </summary>
    public sealed class ProgramInstructionFlushReplenishmentType : CEProgramInstructionBaseType, IProgramInstructionFlushReplenishment
    {
        /// <summary>
        /// Readonly and assigned once per constructor, so copy operations update this same vial in
        /// place instead of replacing it.
        /// </summary>
        private readonly VialType m_vial;

        internal ProgramInstructionFlushReplenishmentType(CEMethod root, CEProgramType program, MethodPart.DataType type)
            : base(root, program, type)
        {
            // Built with the same DataType as the instruction, so the vial and its owner stay the
            // same kind of data.
            m_vial = new VialType(root, type);

            // Hands the vial to the base as a nested object. Both constructors do this right after
            // creating it.
            RegisterNestedObject(m_vial);
        }

        internal ProgramInstructionFlushReplenishmentType(CEMethod root, CEProgramType program, ProgramInstructionFlushReplenishmentType lower, ProgramInstructionFlushReplenishmentType upper, ProgramInstructionFlushReplenishmentType fullDefault, ProgramInstructionFlushReplenishmentType defaultData)
            : base(root, program, lower, upper, fullDefault, defaultData)
        {
            // Reads Vial from each sibling, so all four siblings must be non-null, or the
            // constructor throws NullReferenceException.
            m_vial = new VialType(root, lower.Vial, upper.Vial, fullDefault.Vial, defaultData.Vial);

            RegisterNestedObject(m_vial);
        }

        public VialType Vial
        {
            get { return m_vial; }
        }

        #region IProgramInstructionFlushReplenishment Members

        IVial IProgramInstructionFlushReplenishment.Vial
        {
            get { return Vial; }
        }
        #endregion

        /// <summary>
        /// Supplies the concrete serializer class that the copy-to and copy-from hooks below cast
        /// to.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ProgramInstructionFlushReplenishmentType();
        }

        /// <summary>
        /// Base fields are copied first, then the vial is copied in place. src must be a
        /// ProgramInstructionFlushReplenishmentType, or the cast throws.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            Vial.CopyFrom(((ProgramInstructionFlushReplenishmentType)src).Vial);
        }

        /// <summary>
        /// The vial is read from the serializer object's own Vial member after the base fields are
        /// read.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            FromSerObject(Vial, ((Serializer.ProgramInstructionFlushReplenishmentType)serObj).Vial);
        }

        /// <summary>
        /// The vial is converted to its serializer form and stored on the serializer object after
        /// the base fields are written.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ((Serializer.ProgramInstructionFlushReplenishmentType)serObj).Vial = ToSerObject<Serializer.VialType>(Vial);
        }

        /// <summary>
        /// Looks up the display name for the vial's number through VialResolver and places it in
        /// the resource format string.
        /// </summary>
        protected override string GetParameter()
        {
            return string.Format(Resources.CEMethodResources.PI_FlushReplenishment_Parameter, VialResolver.GetVialName(Vial.Vialnumber));
        }
    }

    /// <summary>
    /// Follows the same pattern as the flush-replenishment instruction: one nested vial, built,
    /// copied and serialized the same way, but with its own serializer class and parameter text.
    /// </summary>
    public sealed class ProgramInstructionEmptyVialType : CEProgramInstructionBaseType, IProgramInstructionEmptyVial
    {
        private readonly VialType m_vial;

        internal ProgramInstructionEmptyVialType(CEMethod root, CEProgramType program, MethodPart.DataType type)
            : base(root, program, type)
        {
            m_vial = new VialType(root, type);

            RegisterNestedObject(m_vial);
        }

        internal ProgramInstructionEmptyVialType(CEMethod root, CEProgramType program, ProgramInstructionEmptyVialType lower, ProgramInstructionEmptyVialType upper, ProgramInstructionEmptyVialType fullDefault, ProgramInstructionEmptyVialType defaultData)
            : base(root, program, lower, upper, fullDefault, defaultData)
        {
            // As in the other vial instruction, every sibling must be non-null, because its Vial
            // is read here.
            m_vial = new VialType(root, lower.Vial, upper.Vial, fullDefault.Vial, defaultData.Vial);

            RegisterNestedObject(m_vial);
        }

        public VialType Vial
        {
            get { return m_vial; }
        }

        #region IProgramInstructionEmptyVial Members

        IVial IProgramInstructionEmptyVial.Vial
        {
            get { return Vial; }
        }
        #endregion

        protected override object CreateSerializerObject()
        {
            return new Serializer.ProgramInstructionEmptyVialType();
        }

        /// <summary>
        /// Copies the base data before the vial. src must be a ProgramInstructionEmptyVialType.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            Vial.CopyFrom(((ProgramInstructionEmptyVialType)src).Vial);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            FromSerObject(Vial, ((Serializer.ProgramInstructionEmptyVialType)serObj).Vial);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ((Serializer.ProgramInstructionEmptyVialType)serObj).Vial = ToSerObject<Serializer.VialType>(Vial);
        }

        /// <summary>
        /// Formats the empty-vial resource text with the resolved vial name.
        /// </summary>
        protected override string GetParameter()
        {
            return string.Format(Resources.CEMethodResources.PI_EmptyVial_Parameter, VialResolver.GetVialName(Vial.Vialnumber));
        }
    }
}
