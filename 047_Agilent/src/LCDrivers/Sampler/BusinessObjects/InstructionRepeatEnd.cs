using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Pretreatment: RepeatEnd instruction.
    /// </summary>
    public sealed class InstructionRepeatEnd :
        PretreatmentInstrBaseType,
        IPTRepeatEnd
    {
        /// <summary>
        /// Create object with default values.
        /// </summary>
        /// <param name="root"> Root object of the commands tree.</param>
        /// <param name="type"> The type of the data this object can hold.</param>
        public InstructionRepeatEnd(SamplerPretreatment root, PretreatmentPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Create object with limits, fulldefault, and default values.
        /// </summary>
        public InstructionRepeatEnd(SamplerPretreatment root, InstructionRepeatEnd lower, InstructionRepeatEnd upper,
                               InstructionRepeatEnd fullDefault, InstructionRepeatEnd defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        /// <summary>   
        /// When overriden in derived classes create derived serializer object and return him.
        /// </summary>
        /// <returns> The created serializer object. </returns>
        protected override object CreateSerializerObject()
        {
            // Must return the type the base serializer handling expects for this step. A repeat
            // end has no data of its own, so no copy overrides exist here.
            return new Serializer.InstructionRepeatEnd();
        }

        /// <summary>
        /// Formats parameter.
        /// </summary>
        /// <returns>Formatted parameter</returns>
        protected override string GetParameter()
        {
            // No format arguments are passed, so the resource text must hold no placeholders. A
            // "{0}" would throw FormatException, while doubled braces print as single ones.
            string repEnd = string.Format(
                SamplerPretreatmentResources.PT_InstructionRepeatEnd_Parameter
                );
            return repEnd;
        }
    }
}
