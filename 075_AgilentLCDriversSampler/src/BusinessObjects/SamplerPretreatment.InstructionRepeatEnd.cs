/*
 * Marks the end of a repeat block in a sampler pretreatment program. It carries no data of its
 * own, so it only names its serializer type and supplies a fixed parameter text; all copying is
 * left to the base class.
 */
using System;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public sealed class InstructionRepeatEnd : LCBaseBO.PretreatmentInstrBaseType, IPTRepeatEnd
    {
        #region construction
        public InstructionRepeatEnd(SamplerPretreatment root, DataType type)
            : base(root, type)
        {
        }
        public InstructionRepeatEnd(SamplerPretreatment root, InstructionRepeatEnd lower, InstructionRepeatEnd upper, InstructionRepeatEnd fullDefault, InstructionRepeatEnd defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }
        #endregion

        #region assign serializer to business object and vice versa

        protected override object CreateSerializerObject()
        {
            return new Serializer.InstructionRepeatEnd();
        }
        #endregion

        #region protected methods
        protected override string GetParameter()
        {
            // No arguments are passed, so the resource text must contain no format placeholders,
            // or String.Format throws FormatException.
            return String.Format(Resources.SamplerPretreatmentResources.PT_InstructionRepeatEnd_Parameter);
        }
        #endregion
    }
}
