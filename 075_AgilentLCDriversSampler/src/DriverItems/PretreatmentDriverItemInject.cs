/*
 * Registers the inject pretreatment instruction under the ID "Inject" with a localized name. It
 * adds no arguments of its own, so initialization, reading, writing and defaults all come from the
 * base table entry.
 */
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Sampler.DriverItems
{
    public sealed class PretreatmentDriverItemInject : ComplexPretreatmentTableEntry<BusinessObjects.SamplerConfig, BusinessObjects.SamplerPretreatment, BusinessObjects.InstructionInject>
    {
        public override string ID
        {
            get { return "Inject"; }
        }

        public override string Name
        {
            get { return SamplerPretreatmentResources.PT_InstructionInject; }
        }
    }
}
