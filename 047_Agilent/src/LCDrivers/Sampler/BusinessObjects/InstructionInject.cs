/*
 * Represents the inject step of a sampler pretreatment program. It holds no data of its own and
 * only fills in the two hooks that the base type calls.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.LCDrivers.Sampler.Serializer;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// For Injection Instruction;
    /// </summary>
    public sealed class InstructionInject : PretreatmentInstrBaseType, IPTInject
    {
        public InstructionInject(SamplerPretreatment root, PretreatmentPart.DataType type)
            : base(root, type)
        { }

        public InstructionInject(SamplerPretreatment root, InstructionInject lower, InstructionInject upper, InstructionInject fullDefault, InstructionInject defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        { }

        #region override - Protected 

        /// <summary>
        /// Returns a new, empty serializer object of the matching type, with no fields copied in.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Sampler.Serializer.InstructionInject();
        }

        /// <summary>
        /// The parameter text is a fixed resource string, because an inject step has no values to
        /// format into it.
        /// </summary>
        protected override string GetParameter()
        {
            return SamplerPretreatmentResources.PT_InstructionInject_Parameter;
        }

        #endregion
    }
}
