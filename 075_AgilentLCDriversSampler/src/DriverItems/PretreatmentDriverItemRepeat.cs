/*
 * Describes the opening instruction of a repeat block in the pretreatment table as an automation
 * table entry with one integer argument, the repetition count. OnInit builds the bounded
 * descriptor, and GetValue publishes the instruction's Repetitions. SetValue stores a supplied
 * count and consumes its key, and CreateElementValue returns FullDefault.Repetitions for a new
 * row. The end of the block is a separate instruction type handled by its own entry class.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.DriverBase.DriverItems;



namespace Agilent.LCDrivers.Sampler.DriverItems
{
  public sealed class PretreatmentDriverItemRepeat : 
    ComplexPretreatmentTableEntry<SamplerConfig, SamplerPretreatment, InstructionRepeat>
  {
    #region --- Memebers ---

    private AutomationItemArgumentDescriptorInt m_repetitionsDescriptor; 

    #endregion


    public override string ID
    {
      get
      {
        return "Repeat";
      }
    }

    public override string Name
    {
      get
      {
        return SamplerPretreatmentResources.PT_InstructionRepeat;
      }
    }

    protected override void OnInit()
    {
      base.OnInit();

      // The count has no unit, so an empty unit string is passed. The limits come from
      // LowerLimit.Repetitions and UpperLimit.Repetitions.
      m_repetitionsDescriptor = new AutomationItemArgumentDescriptorInt(this, "Repetitions", SamplerPretreatmentResources.Property_PretreatmentInstruction_Repetitions,
        string.Empty, LowerLimit.Repetitions, UpperLimit.Repetitions, FullDefault.Repetitions, false, true);
      AddElement(m_repetitionsDescriptor);
    }


    protected override IAutomationItemResult GetValue(ComplexPretreatmentTableEntryValue entryValue, InstructionRepeat pretreatmentInstruction)
    {
      IAutomationItemResult ret = base.GetValue(entryValue, pretreatmentInstruction);

      entryValue.AddEntry(new AutomationItemValueInt(m_repetitionsDescriptor.ID, pretreatmentInstruction.Repetitions));

      return ret;
    }


    protected override IAutomationItemResult SetValue(InstructionRepeat pretreatmentInstruction, 
      Dictionary<string, IAutomationItemValue> paramDict, 
      AutomationItemResultEnum rollbackSeverity)
    {
      IAutomationItemResult ret = base.SetValue(pretreatmentInstruction, paramDict, rollbackSeverity);

      // The count is stored as given, without checking the limits here. A missing "Repetitions"
      // key throws from the dictionary indexer, and a non-integer value fails the cast.
      pretreatmentInstruction.Repetitions = ((IAutomationItemValueInt)paramDict[m_repetitionsDescriptor.ID]).Value;
      // Removing the consumed key keeps the remaining dictionary limited to arguments not yet
      // read.
      paramDict.Remove(m_repetitionsDescriptor.ID);

      return ret;
    }


    public override IAutomationItemValue CreateElementValue(string entryID)
    {
      // The default applies only to this ID; every other ID goes to the base class.
      if (entryID == m_repetitionsDescriptor.ID)
      {
        return new AutomationItemValueInt(m_repetitionsDescriptor.ID, FullDefault.Repetitions);
      }
      else
      {
        return base.CreateElementValue(entryID);
      }
    }

  }
}
