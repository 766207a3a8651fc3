/*
 * Presents an output instruction of the sampler pretreatment table as an automation table entry
 * with one bounded integer argument, "OutputValue". OnInit creates the descriptor with its unit,
 * limits and default. GetValue copies the instruction's OutputValue into the entry, SetValue
 * copies a supplied integer back and removes its key, and CreateElementValue returns the default
 * for a new row. OnInit has to run before the others, which read the descriptor's ID.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.DriverBase.DriverItems;



namespace Agilent.LCDrivers.Sampler.DriverItems
{
  public sealed class PretreatmentDriverItemOutput : 
    ComplexPretreatmentTableEntry<SamplerConfig, SamplerPretreatment, InstructionOutput>
  {
    #region --- Memebers ---

    private AutomationItemArgumentDescriptorInt m_outputDescriptor; 

    #endregion


    public override string ID
    {
      get
      {
        return "Output";
      }
    }

    public override string Name
    {
      get
      {
        return SamplerPretreatmentResources.PT_InstructionOutput;
      }
    }

    protected override void OnInit()
    {
      base.OnInit();

      // The unit, lower limit, upper limit and default all come from the shared FullDefault,
      // LowerLimit and UpperLimit tables, so changing a range there changes it here.
      m_outputDescriptor = new AutomationItemArgumentDescriptorInt(this, "OutputValue", 
          SamplerPretreatmentResources.Property_PretreatmentInstruction_OutputValue,
          FullDefault.OutputValue_Unit, LowerLimit.OutputValue, UpperLimit.OutputValue, FullDefault.OutputValue, false, true);
      AddElement(m_outputDescriptor);
    }


    protected override IAutomationItemResult GetValue(ComplexPretreatmentTableEntryValue entryValue, InstructionOutput pretreatmentInstruction)
    {
      IAutomationItemResult ret = base.GetValue(entryValue, pretreatmentInstruction);

      entryValue.AddEntry(new AutomationItemValueInt(m_outputDescriptor.ID, pretreatmentInstruction.OutputValue));

      return ret;
    }


    protected override IAutomationItemResult SetValue(InstructionOutput pretreatmentInstruction, 
      Dictionary<string, IAutomationItemValue> paramDict,
      AutomationItemResultEnum rollbackSeverity)
    {
      IAutomationItemResult ret = base.SetValue(pretreatmentInstruction, paramDict, rollbackSeverity);

      // The value is assigned as given, with no check against LowerLimit or UpperLimit in this
      // method. A missing key throws, and a non-integer value fails the cast.
      pretreatmentInstruction.OutputValue = ((IAutomationItemValueInt)paramDict[m_outputDescriptor.ID]).Value;
      // The consumed key is removed, so afterwards the dictionary holds only the arguments no
      // override has read.
      paramDict.Remove(m_outputDescriptor.ID);

      return ret;
    }


    public override IAutomationItemValue CreateElementValue(string entryID)
    {
      if (entryID == m_outputDescriptor.ID)
      {
        return new AutomationItemValueInt(m_outputDescriptor.ID, FullDefault.OutputValue);
      }
      else
      {
        return base.CreateElementValue(entryID);
      }
    }

  }
}
