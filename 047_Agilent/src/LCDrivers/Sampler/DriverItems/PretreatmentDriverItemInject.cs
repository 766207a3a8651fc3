/*
 * Registers a pretreatment table entry with the fixed ID "Inject" and a localized display name; it
 * adds no arguments of its own, so value reading, writing and defaults all come from the base
 * class.
 */
namespace Agilent.LCDrivers.Sampler.DriverItems
{
    using Agilent.DriverBase.DriverItems;
    using Agilent.LCDrivers.DriverItems;
    using Agilent.LCDrivers.Sampler.BusinessObjects;
    using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
    using Resources = Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources;

    public sealed class PretreatmentDriverItemInject : ComplexPretreatmentTableEntry<SamplerConfig, SamplerPretreatment, InstructionInject>
    {
        public override string ID
        {
            get { return "Inject"; }
        }

        public override string Name
        {
            get { return Resources.PT_InstructionInject; }
        }
    }
}
