/*
 * Exposes a wait-for instruction of the sampler pretreatment table as an automation table entry
 * with three arguments: a remote line chosen by name, a boolean level and a bounded timeout.
 * OnInit builds the three descriptors in that order, and GetValue appends one entry per argument
 * in the same order. SetValue reads and removes each argument's key from the parameter dictionary,
 * and CreateElementValue returns a default for each. OnInit must run before the other methods,
 * since they all read the descriptors' IDs.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.DriverBase.DriverItems;



namespace Agilent.LCDrivers.Sampler.DriverItems
{
  public sealed class PretreatmentDriverItemWaitFor : 
    ComplexPretreatmentTableEntry<SamplerConfig, SamplerPretreatment, InstructionWaitFor>
  {
    #region --- Memebers ---

    /// <summary>
    /// Converts between RemoteLineEnum values and the eight line names listed in OnInit.
    /// </summary>
    private AutomationItemArgumentDescriptorEnum m_lineDescriptor;
    private AutomationItemArgumentDescriptorBool m_levelDescriptor;
    private AutomationItemArgumentDescriptorDouble m_timeoutDescriptor;

    #endregion


    public override string ID
    {
      get
      {
        return "WaitFor";
      }
    }

    public override string Name
    {
      get
      {
        return SamplerPretreatmentResources.PT_InstructionWaitFor;
      }
    }

    protected override void OnInit()
    {
      base.OnInit();

      // The published names differ from the enum members; for example, "Reserved" maps to
      // RemoteLine_Unimplemented. These strings, not the enum names, are what callers send and
      // receive.
      var linePropertyDescriptionList = new List<EnumEntry>(8);
      linePropertyDescriptionList.Add(new EnumEntry("Prepare", 
          RemoteLineEnum.RemoteLine_Prepare, 
          SamplerPretreatmentResources.Enum_RemoteLineEnum_RemoteLine_Prepare));
      linePropertyDescriptionList.Add(new EnumEntry("Start",
          RemoteLineEnum.RemoteLine_Start,
          SamplerPretreatmentResources.Enum_RemoteLineEnum_RemoteLine_Start));
      linePropertyDescriptionList.Add(new EnumEntry("Shutdown",
          RemoteLineEnum.RemoteLine_Shutdown,
          SamplerPretreatmentResources.Enum_RemoteLineEnum_RemoteLine_Shutdown));
      linePropertyDescriptionList.Add(new EnumEntry("Reserved",
          RemoteLineEnum.RemoteLine_Unimplemented,
          SamplerPretreatmentResources.Enum_RemoteLineEnum_RemoteLine_Unimplemented));
      linePropertyDescriptionList.Add(new EnumEntry("PowerOn",
          RemoteLineEnum.RemoteLine_PowerOn,
          SamplerPretreatmentResources.Enum_RemoteLineEnum_RemoteLine_PowerOn));
      linePropertyDescriptionList.Add(new EnumEntry("NotReady",
          RemoteLineEnum.RemoteLine_NotReady,
          SamplerPretreatmentResources.Enum_RemoteLineEnum_RemoteLine_NotReady));
      linePropertyDescriptionList.Add(new EnumEntry("Stop",
          RemoteLineEnum.RemoteLine_Stop,
          SamplerPretreatmentResources.Enum_RemoteLineEnum_RemoteLine_Stop));
      linePropertyDescriptionList.Add(new EnumEntry("StartRequest",
          RemoteLineEnum.RemoteLine_StartRequest,
          SamplerPretreatmentResources.Enum_RemoteLineEnum_RemoteLine_StartRequest));
      
      // The default FullDefault.Line is given as an enum value and is looked up among the eight
      // entries above.
      m_lineDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Line",
          SamplerPretreatmentResources.Property_PretreatmentInstruction_Line, FullDefault.Line, linePropertyDescriptionList,
          false, true);
      AddElement(m_lineDescriptor);

      // Level takes no unit, hence the empty string, and its default is FullDefault.Level.
      m_levelDescriptor = new AutomationItemArgumentDescriptorBool(this, "Level",       
        SamplerPretreatmentResources.Property_PretreatmentInstruction_Level, string.Empty, FullDefault.Level, false, true);
      AddElement(m_levelDescriptor);

      // Unlike the other two arguments, Timeout carries a unit and the LowerLimit and UpperLimit
      // range.
      m_timeoutDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Timeout", 
        SamplerPretreatmentResources.Property_PretreatmentInstruction_Timeout, FullDefault.Timeout_Unit,
        LowerLimit.Timeout, UpperLimit.Timeout, FullDefault.Timeout, false, true);
      AddElement(m_timeoutDescriptor);
    }


    protected override IAutomationItemResult GetValue(ComplexPretreatmentTableEntryValue entryValue, InstructionWaitFor pretreatmentInstruction)
    {
      IAutomationItemResult ret = base.GetValue(entryValue, pretreatmentInstruction);

      // Line goes through the descriptor's name mapping, while Level and Timeout are wrapped
      // directly in typed values under their IDs.
      entryValue.AddEntry(m_lineDescriptor.MapValue(pretreatmentInstruction.Line));
      entryValue.AddEntry(new AutomationItemValueBool(m_levelDescriptor.ID, pretreatmentInstruction.Level));
      entryValue.AddEntry(new AutomationItemValueDouble(m_timeoutDescriptor.ID, pretreatmentInstruction.Timeout));

      return ret;
    }


    protected override IAutomationItemResult SetValue(InstructionWaitFor pretreatmentInstruction, 
      Dictionary<string, IAutomationItemValue> paramDict,
      AutomationItemResultEnum rollbackSeverity)
    {
      IAutomationItemResult ret = base.SetValue(pretreatmentInstruction, paramDict, rollbackSeverity);

      // The line name is mapped back and cast to RemoteLineEnum; a name such as "Stop" becomes
      // RemoteLine_Stop.
      pretreatmentInstruction.Line = (RemoteLineEnum)m_lineDescriptor.MapValue((IAutomationItemValueString)paramDict[m_lineDescriptor.ID]);
      paramDict.Remove(m_lineDescriptor.ID);

      // Each argument is read by its descriptor ID. A missing key throws from the dictionary
      // indexer and a wrong-typed value fails the cast, and either leaves the fields after it
      // unassigned.
      pretreatmentInstruction.Level = ((IAutomationItemValueBool)paramDict[m_levelDescriptor.ID]).Value;
      paramDict.Remove(m_levelDescriptor.ID);

      // The timeout is stored as given, and its limits are not checked in this method.
      pretreatmentInstruction.Timeout = ((IAutomationItemValueDouble)paramDict[m_timeoutDescriptor.ID]).Value;
      paramDict.Remove(m_timeoutDescriptor.ID);

      return ret;
    }


    public override IAutomationItemValue CreateElementValue(string entryID)
    {
      // Each branch builds the same kind of value that GetValue produces for that ID, so new rows
      // and read rows have matching shapes.
      if (entryID == m_lineDescriptor.ID)
      {
        return m_lineDescriptor.MapValue(FullDefault.Line);
      }
      else if (entryID == m_levelDescriptor.ID)
      {
        return new AutomationItemValueBool(m_levelDescriptor.ID, FullDefault.Level);
      }
      else if (entryID == m_timeoutDescriptor.ID)
      {
        return new AutomationItemValueDouble(m_timeoutDescriptor.ID, FullDefault.Timeout);
      }
      else
      {
        return base.CreateElementValue(entryID);
      }
    }

  }
}
