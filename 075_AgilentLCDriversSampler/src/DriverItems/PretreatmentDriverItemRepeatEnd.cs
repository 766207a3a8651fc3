/*
 * Closes a repeat block opened by the Repeat entry. It adds no arguments, so its own members are
 * only the identifier "RepeatEnd" and a localized name, and all value handling is inherited.
 */
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.DriverBase.DriverItems;

namespace Agilent.LCDrivers.Sampler.DriverItems
{
  public sealed class PretreatmentDriverItemRepeatEnd : 
    ComplexPretreatmentTableEntry<SamplerConfig, SamplerPretreatment, InstructionRepeatEnd>
  {
    public override string ID
    {
      get
      {
        return "RepeatEnd";
      }
    }

    public override string Name
    {
      get
      {
        return SamplerPretreatmentResources.PT_InstructionRepeatEnd;
      }
    }
  }
}
