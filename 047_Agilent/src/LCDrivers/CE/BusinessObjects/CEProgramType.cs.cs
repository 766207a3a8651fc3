using System;
using System.Collections.Generic;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Represents a program for a CE device.
    /// </summary>
    public sealed class CEProgramType : ProgramType, ICEProgram
    {
        #region Construction
        /// <summary>
        /// The constructor needed for the serializer/creator process.
        /// </summary>
        /// <param name="root">The root object you should attach to.</param>
        /// <param name="type">What should be created?</param>
        public CEProgramType(CEMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }
        /// <summary>
        /// Construction used to fill an element - all children have to be
        /// handed over.
        /// </summary>
        public CEProgramType(CEMethod root,
            CEProgramType lower, CEProgramType upper,
            CEProgramType fullDefault, ProgramType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }
        #endregion

        #region IProgram Implementation
        /// <summary>
        /// Holds the root object for the instructions.
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public new CEMethod Root
        {
            // The cast throws if the base holds a root that is not a CEMethod. This class only
            // passes CEMethod roots to its base.
            get { return (CEMethod)base.Root; }
        }

        /// <summary>
        /// Link to the default object.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public new CEProgramType Default
        {
            // The cast passes null through unchanged and throws only if the base holds a program
            // that is not a CEProgramType.
            get { return (CEProgramType)base.Default; }
        }

        /// <summary>
        /// Defines the upper limit for this object (only exists when limit checks
        /// are switched on at configuration level).
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public new CEProgramType UpperLimit
        {
            // This can be null when limit checks are switched off, and the cast keeps that null.
            get { return (CEProgramType)base.UpperLimit; }
        }

        /// <summary>
        /// The lower limit for this object (only exists when limit checks
        /// are switched on at configuration level).
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public new CEProgramType LowerLimit
        {
            // This can be null when limit checks are switched off, and the cast keeps that null.
            get { return (CEProgramType)base.LowerLimit; }
        }

        /// <summary>
        /// The 'Full Default' meaning a complete default table from which
        /// a sole method can construct itself without bothering anyone
        /// else.
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public new CEProgramType FullDefault
        {
            // The cast throws if the base holds a full default that is not a CEProgramType.
            get { return (CEProgramType)base.FullDefault; }
        }
        #endregion

        #region ICEProgram Implementation
        /// <summary>
        /// Holds the root object for the instructions.
        /// </summary>
        ICEMethod ICEProgram.Root
        {
            // This returns the typed Root defined above, so interface callers and class callers
            // see the same object.
            get { return Root; }
        }

        /// <summary>
        /// Link to the default object.
        /// </summary>
        ICEProgram ICEProgram.Default
        {
            // This goes through the typed Default and so shares its cast and its null behaviour.
            get { return Default; }
        }
        /// <summary>
        /// The lower limit for this object (only exists when limit checks
        /// are switched on at configuration level).
        /// </summary>
        ICEProgram ICEProgram.LowerLimit
        {
            // This can be null when limit checks are switched off.
            get { return LowerLimit; }
        }
        /// <summary>
        /// Defines the upper limit for this object (only exists when limit checks
        /// are switched on at configuration level).
        /// </summary>
        ICEProgram ICEProgram.UpperLimit
        {
            // This can be null when limit checks are switched off.
            get { return UpperLimit; }
        }
        #endregion

        #region Overridden ProgramType Methods

        /// <summary>
        /// Maps program part validation to the driver's function definitions.
        /// </summary>
        /// <returns>The list of mappings.</returns>
        public override List<ProgramFunctionMapping> GetFunctionMappings()
        {
            // The object casts force a reference comparison, so any overloaded equality operator
            // is bypassed and only the very instance held by Root in that role matches. The checks
            // run in order, and the first match wins, so an instance held in several roles gets
            // the replenish mappings first.
            if ((object)Root.ReplenishProgram == (object)this)
                return CEMethod.GetReplenishProgramFunctionMappings(Root.Configuration);
            if ((object)Root.InjectionProgram == (object)this)
                return CEMethod.GetInjectionProgramFunctionMappings(Root.Configuration);
            if ((object)Root.PostconditioningProgram == (object)this)
                return CEMethod.GetPostconditioningProgramFunctionMappings(Root.Configuration);
            if ((object)Root.PreconditioningProgram == (object)this)
                return CEMethod.GetPreconditioningProgramFunctionMappings(Root.Configuration);
            // Any instance that Root does not hold in one of the four roles gets a new empty list
            // rather than null, so callers can always enumerate the result.
            return new List<ProgramFunctionMapping>();
        }

        /// <summary>
        /// Creates an instruction for the LC driver.
        /// </summary>
        /// <param name="t">The type of the instruction.</param>
        /// <param name="root">The method object.</param>
        /// <param name="type">
        /// Indicates what we create - a real business object or a struct used by the
        /// infrastructure (but not used in normal method libraries).
        /// </param>
        /// <returns>The instruction to use.</returns>
        protected override ProgramInstructionBaseType OnCreateInstruction(Type t, MethodBaseType root, MethodPart.DataType type)
        {
            // Matching uses exact type equality, so a subclass of one of these instruction types
            // is not caught here and falls through to the base. Each branch casts root to
            // CEMethod, which throws InvalidCastException for any other root type. A new
            // instruction type has to be added here, in the limit-aware overload and in the
            // serializer mapping, or it is never created.
            if (t == typeof(ProgramInstructionFlushReplenishmentType))
                return new ProgramInstructionFlushReplenishmentType((CEMethod)root, this, type);
            if (t == typeof(ProgramInstructionEmptyVialType))
                return new ProgramInstructionEmptyVialType((CEMethod)root, this, type);
            if (t == typeof(ProgramInstructionRefillVialType))
                return new ProgramInstructionRefillVialType((CEMethod)root, this, type);
            if (t == typeof(ProgramInstructionFillVialType))
                return new ProgramInstructionFillVialType((CEMethod)root, this, type);
            if (t == typeof(ProgramInstructionWaitType))
                return new ProgramInstructionWaitType((CEMethod)root, this, type);
            if (t == typeof(ProgramInstructionLoadOutletType))
                return new ProgramInstructionLoadOutletType((CEMethod)root, this, type);
            if (t == typeof(ProgramInstructionLoadInletType))
                return new ProgramInstructionLoadInletType((CEMethod)root, this, type);
            if (t == typeof(ProgramInstructionHighFlushType))
                return new ProgramInstructionHighFlushType((CEMethod)root, this, type);
            if (t == typeof(ProgramInstructionFlushType))
                return new ProgramInstructionFlushType((CEMethod)root, this, type);
            if (t == typeof(ProgramInstructionApplyPressureType))
                return new ProgramInstructionApplyPressureType((CEMethod)root, this, type);
            if (t == typeof(ProgramInstructionApplyVoltageType))
                return new ProgramInstructionApplyVoltageType((CEMethod)root, this, type);
            if (t == typeof(ProgramInstructionWashElectrodeType))
                return new ProgramInstructionWashElectrodeType((CEMethod)root, this, type);
            // Unknown types are left to the base, which decides how to handle types it does not
            // know.
            return base.OnCreateInstruction(t, root, type);
        }

        /// <summary>
        /// Creates an instruction for the LC driver.
        /// </summary>
        /// <param name="t">The type to use.</param>
        /// <param name="root">The method object.</param>
        /// <param name="lower">Lower limit object (could be null).</param>
        /// <param name="upper">Upper limit object (could be null).</param>
        /// <param name="fullDefault">Full default instruction.</param>
        /// <param name="defaultData">Default instruction.</param>
        /// <returns>The new instruction</returns>
        protected override ProgramInstructionBaseType OnCreateInstruction(Type t, MethodBaseType root, ProgramInstructionBaseType lower, ProgramInstructionBaseType upper, ProgramInstructionBaseType fullDefault, ProgramInstructionBaseType defaultData)
        {
            // The reference casts let null lower or upper limits through as null, but a non-null
            // argument of a different instruction type throws InvalidCastException. All four
            // objects must therefore be of the same type as t.
            if (t == typeof(ProgramInstructionFlushReplenishmentType))
                return new ProgramInstructionFlushReplenishmentType((CEMethod)root, this,
                    (ProgramInstructionFlushReplenishmentType)lower,
                    (ProgramInstructionFlushReplenishmentType)upper,
                    (ProgramInstructionFlushReplenishmentType)fullDefault,
                    (ProgramInstructionFlushReplenishmentType)defaultData);
            if (t == typeof(ProgramInstructionEmptyVialType))
                return new ProgramInstructionEmptyVialType((CEMethod)root, this,
                    (ProgramInstructionEmptyVialType)lower,
                    (ProgramInstructionEmptyVialType)upper,
                    (ProgramInstructionEmptyVialType)fullDefault,
                    (ProgramInstructionEmptyVialType)defaultData);
            if (t == typeof(ProgramInstructionRefillVialType))
                return new ProgramInstructionRefillVialType((CEMethod)root, this,
                    (ProgramInstructionRefillVialType)lower,
                    (ProgramInstructionRefillVialType)upper,
                    (ProgramInstructionRefillVialType)fullDefault,
                    (ProgramInstructionRefillVialType)defaultData);
            if (t == typeof(ProgramInstructionFillVialType))
                return new ProgramInstructionFillVialType((CEMethod)root, this,
                    (ProgramInstructionFillVialType)lower,
                    (ProgramInstructionFillVialType)upper,
                    (ProgramInstructionFillVialType)fullDefault,
                    (ProgramInstructionFillVialType)defaultData);
            if (t == typeof(ProgramInstructionWaitType))
                return new ProgramInstructionWaitType((CEMethod)root, this,
                    (ProgramInstructionWaitType)lower,
                    (ProgramInstructionWaitType)upper,
                    (ProgramInstructionWaitType)fullDefault,
                    (ProgramInstructionWaitType)defaultData);
            if (t == typeof(ProgramInstructionLoadOutletType))
                return new ProgramInstructionLoadOutletType((CEMethod)root, this,
                    (ProgramInstructionLoadOutletType)lower,
                    (ProgramInstructionLoadOutletType)upper,
                    (ProgramInstructionLoadOutletType)fullDefault,
                    (ProgramInstructionLoadOutletType)defaultData);
            if (t == typeof(ProgramInstructionLoadInletType))
                return new ProgramInstructionLoadInletType((CEMethod)root, this,
                    (ProgramInstructionLoadInletType)lower,
                    (ProgramInstructionLoadInletType)upper,
                    (ProgramInstructionLoadInletType)fullDefault,
                    (ProgramInstructionLoadInletType)defaultData);
            if (t == typeof(ProgramInstructionHighFlushType))
                return new ProgramInstructionHighFlushType((CEMethod)root, this,
                    (ProgramInstructionHighFlushType)lower,
                    (ProgramInstructionHighFlushType)upper,
                    (ProgramInstructionHighFlushType)fullDefault,
                    (ProgramInstructionHighFlushType)defaultData);
            if (t == typeof(ProgramInstructionFlushType))
                return new ProgramInstructionFlushType((CEMethod)root, this,
                    (ProgramInstructionFlushType)lower,
                    (ProgramInstructionFlushType)upper,
                    (ProgramInstructionFlushType)fullDefault,
                    (ProgramInstructionFlushType)defaultData);
            if (t == typeof(ProgramInstructionApplyPressureType))
                return new ProgramInstructionApplyPressureType((CEMethod)root, this,
                    (ProgramInstructionApplyPressureType)lower,
                    (ProgramInstructionApplyPressureType)upper,
                    (ProgramInstructionApplyPressureType)fullDefault,
                    (ProgramInstructionApplyPressureType)defaultData);
            if (t == typeof(ProgramInstructionApplyVoltageType))
                return new ProgramInstructionApplyVoltageType((CEMethod)root, this,
                    (ProgramInstructionApplyVoltageType)lower,
                    (ProgramInstructionApplyVoltageType)upper,
                    (ProgramInstructionApplyVoltageType)fullDefault,
                    (ProgramInstructionApplyVoltageType)defaultData);
            if (t == typeof(ProgramInstructionWashElectrodeType))
                return new ProgramInstructionWashElectrodeType((CEMethod)root, this,
                    (ProgramInstructionWashElectrodeType)lower,
                    (ProgramInstructionWashElectrodeType)upper,
                    (ProgramInstructionWashElectrodeType)fullDefault,
                    (ProgramInstructionWashElectrodeType)defaultData);
            // Unknown types go to the base with the untouched, uncast arguments.
            return base.OnCreateInstruction(t, root, lower, upper, fullDefault, defaultData);
        }

        /// <summary>
        /// The LC driver has to map it's serializer types back to real instruction
        /// types.
        /// </summary>
        /// <param name="serializerInstrType">The serializer type.</param>
        /// <returns>The real instruction type.</returns>
        protected override Type OnGetInstructionTypeFromSerializer(Type serializerInstrType)
        {
            // The Serializer types share their names with the business types in this namespace, so
            // they are fully qualified. Unqualified names here would resolve to the business
            // types, and every test would compare a type with itself.
            if (serializerInstrType == typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionFlushReplenishmentType)) return typeof(ProgramInstructionFlushReplenishmentType);
            if (serializerInstrType == typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionEmptyVialType)) return typeof(ProgramInstructionEmptyVialType);
            if (serializerInstrType == typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionRefillVialType)) return typeof(ProgramInstructionRefillVialType);
            if (serializerInstrType == typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionFillVialType)) return typeof(ProgramInstructionFillVialType);
            if (serializerInstrType == typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionWaitType)) return typeof(ProgramInstructionWaitType);
            if (serializerInstrType == typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionLoadOutletType)) return typeof(ProgramInstructionLoadOutletType);
            if (serializerInstrType == typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionLoadInletType)) return typeof(ProgramInstructionLoadInletType);
            if (serializerInstrType == typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionHighFlushType)) return typeof(ProgramInstructionHighFlushType);
            if (serializerInstrType == typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionFlushType)) return typeof(ProgramInstructionFlushType);
            if (serializerInstrType == typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionApplyPressureType)) return typeof(ProgramInstructionApplyPressureType);
            if (serializerInstrType == typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionApplyVoltageType)) return typeof(ProgramInstructionApplyVoltageType);
            if (serializerInstrType == typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionWashElectrodeType)) return typeof(ProgramInstructionWashElectrodeType);
            // Serializer types not listed above are resolved by the base, so a CE type missing
            // from this list is not mapped to its CE business type.
            return base.OnGetInstructionTypeFromSerializer(serializerInstrType);
        }
        #endregion
    }
}
