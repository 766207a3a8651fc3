/*
 * Exposes a free-text comment instruction of the sampler pretreatment table as an automation table
 * entry with a single string argument. OnInit builds the descriptor once. GetValue then reads the
 * instruction's Comment into an entry value, SetValue writes a supplied string back and consumes
 * its key, and CreateElementValue supplies the default for a new row. OnInit must run before the
 * other three, since each of them reads the descriptor's ID.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.DriverBase.DriverItems;


namespace Agilent.LCDrivers.Sampler.DriverItems
{
  public sealed class PretreatmentDriverItemComment : 
    ComplexPretreatmentTableEntry<SamplerConfig, SamplerPretreatment, InstructionComment>
  {
    #region --- Memebers ---

    /// <summary>
    /// Descriptor for the single string argument; its ID, "Comment", is the key used both in entry
    /// values and in the parameter dictionary.
    /// </summary>
    private AutomationItemArgumentDescriptorString m_commentDescriptor; 

    #endregion


    public override string ID
    {
      get
      {
        return "Comment";
      }
    }

    public override string Name
    {
      get
      {
        return SamplerPretreatmentResources.PT_InstructionComment;
      }
    }

    protected override void OnInit()
    {
      base.OnInit();

      // The default text is FullDefault.Comment, the same value CreateElementValue returns for a
      // new row.
      m_commentDescriptor = new AutomationItemArgumentDescriptorString(this, "Comment",
        SamplerPretreatmentResources.Property_PretreatmentInstruction_Comment,
        FullDefault.Comment, false, true);
      AddElement(m_commentDescriptor);
    }


    protected override IAutomationItemResult GetValue(ComplexPretreatmentTableEntryValue entryValue, InstructionComment pretreatmentInstruction)
    {
      IAutomationItemResult ret = base.GetValue(entryValue, pretreatmentInstruction);

      entryValue.AddEntry(new AutomationItemValueString(m_commentDescriptor.ID, pretreatmentInstruction.Comment));

      return ret;
    }


    protected override IAutomationItemResult SetValue(InstructionComment pretreatmentInstruction, 
      Dictionary<string, IAutomationItemValue> paramDict, 
      AutomationItemResultEnum rollbackSeverity)
    {
      IAutomationItemResult ret = base.SetValue(pretreatmentInstruction, paramDict, rollbackSeverity);

      // The dictionary indexer throws if no "Comment" key is present, and the cast fails if that
      // value is not a string value.
      pretreatmentInstruction.Comment = ((IAutomationItemValueString)paramDict[m_commentDescriptor.ID]).Value;
      // Removing the consumed key leaves in the dictionary only the arguments that no override has
      // read.
      paramDict.Remove(m_commentDescriptor.ID);

      return ret;
    }


    public override IAutomationItemValue CreateElementValue(string entryID)
    {
      // Any other ID, including those of base-class elements, falls through to the base
      // implementation.
      if (entryID == m_commentDescriptor.ID)
      {
        return new AutomationItemValueString(m_commentDescriptor.ID, FullDefault.Comment);
      }
      else
      {
        return base.CreateElementValue(entryID);
      }
    }

  }
}
