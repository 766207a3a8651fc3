/*
 * Exposes a wash electrode program instruction to the automation layer with two integer arguments,
 * the inlet and outlet vial numbers. OnInit creates and registers their descriptors using limits
 * and defaults from LowerLimit, UpperLimit and FullDefault. GetValue and SetValue then copy the
 * two numbers between the instruction and automation values under the descriptors' IDs, and
 * CreateElementValue returns their defaults.
 */
using System.Collections.Generic;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.LCDrivers.CE.BusinessObjects;

namespace Agilent.LCDrivers.CE.DriverItems
{
  public sealed class ProgramDriverItemWashElectrode : ComplexProgramInstruction<CEConfig, CEMethod, ProgramInstructionWashElectrodeType>
  {
    AutomationItemArgumentDescriptorInt m_inletVialDescriptor;
    AutomationItemArgumentDescriptorInt m_outletVialDescriptor;

    public override string ID
    {
      get
      {
        return "WashElectrode";
      }
    }

    public override string Name
    {
      get
      {
        return CEMethodResources.PI_WashElectrode;
      }
    }

    protected override void OnInit()
    {
      base.OnInit();
      // Vial numbers have no unit, so the unit string is empty. The range and default are the vial
      // numbers on the limit and default objects.
      this.m_inletVialDescriptor = new AutomationItemArgumentDescriptorInt((IAutomationItemDescriptor) this, "InletVial", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_InletVial_Vialnumber, string.Empty, this.LowerLimit.InletVial.Vialnumber, this.UpperLimit.InletVial.Vialnumber, this.FullDefault.InletVial.Vialnumber, false, true);
      this.AddElement((IAutomationItemDescriptor) this.m_inletVialDescriptor);
      this.m_outletVialDescriptor = new AutomationItemArgumentDescriptorInt((IAutomationItemDescriptor) this, "OutletVial", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_OutletVial_Vialnumber, string.Empty, this.LowerLimit.OutletVial.Vialnumber, this.UpperLimit.OutletVial.Vialnumber, this.FullDefault.OutletVial.Vialnumber, false, true);
      this.AddElement((IAutomationItemDescriptor) this.m_outletVialDescriptor);
    }

    /// <summary>
    /// Base entries are added first and the base result is returned as is; the two vial entries are
    /// appended after them.
    /// </summary>
    protected override IAutomationItemResult GetValue(ComplexProgramInstructionValue entryValue, ProgramInstructionWashElectrodeType programInstruction)
    {
      IAutomationItemResult automationItemResult = base.GetValue(entryValue, programInstruction);
      entryValue.AddEntry((IAutomationItemValue) new AutomationItemValueInt(this.m_inletVialDescriptor.ID, programInstruction.InletVial.Vialnumber));
      entryValue.AddEntry((IAutomationItemValue) new AutomationItemValueInt(this.m_outletVialDescriptor.ID, programInstruction.OutletVial.Vialnumber));
      return automationItemResult;
    }

    /// <summary>
    /// Both vial keys must be present in paramDict: the indexer throws KeyNotFoundException for a
    /// missing one, and a non-integer value fails the cast. Each key is removed once read, so
    /// neither remains in paramDict afterwards.
    /// </summary>
    protected override IAutomationItemResult SetValue(ProgramInstructionWashElectrodeType programInstruction, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
    {
      IAutomationItemResult automationItemResult = base.SetValue(programInstruction, paramDict, rollbackSeverity);
      programInstruction.InletVial.Vialnumber = ((IAutomationItemValueInt) paramDict[this.m_inletVialDescriptor.ID]).Value;
      paramDict.Remove(this.m_inletVialDescriptor.ID);
      programInstruction.OutletVial.Vialnumber = ((IAutomationItemValueInt) paramDict[this.m_outletVialDescriptor.ID]).Value;
      paramDict.Remove(this.m_outletVialDescriptor.ID);
      return automationItemResult;
    }

    /// <summary>
    /// Returns the FullDefault vial number for InletVial or OutletVial and passes any other ID to
    /// the base class.
    /// </summary>
    public override IAutomationItemValue CreateElementValue(string entryID)
    {
      if (entryID == this.m_inletVialDescriptor.ID)
        return (IAutomationItemValue) new AutomationItemValueInt(this.m_inletVialDescriptor.ID, this.FullDefault.InletVial.Vialnumber);
      if (entryID == this.m_outletVialDescriptor.ID)
        return (IAutomationItemValue) new AutomationItemValueInt(this.m_outletVialDescriptor.ID, this.FullDefault.OutletVial.Vialnumber);
      return base.CreateElementValue(entryID);
    }
  }
}
