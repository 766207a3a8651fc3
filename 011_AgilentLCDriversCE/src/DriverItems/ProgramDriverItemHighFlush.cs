/*
 * Exposes a high flush program instruction to the automation layer as a set of typed arguments.
 * OnInit builds one descriptor per argument, takes limits and defaults from LowerLimit, UpperLimit
 * and FullDefault, and registers each descriptor with AddElement. GetValue copies an instruction's
 * fields into an entry value keyed by descriptor ID, and SetValue writes values from a parameter
 * dictionary back into the instruction. CreateElementValue produces the default value for a single
 * ID. The descriptor fields are assigned only in OnInit, so the other three methods rely on it
 * having run first; pressure is handled only when the instruction's PressureSpecified flag is set.
 */
using System;
using System.Collections.Generic;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.LCDrivers.CE.BusinessObjects;

namespace Agilent.LCDrivers.CE.DriverItems
{
  public sealed class ProgramDriverItemHighFlush : ComplexProgramInstruction<CEConfig, CEMethod, ProgramInstructionHighFlushType>
  {
    /// <summary>
    /// Argument descriptors created in OnInit. Their IDs are the keys shared by GetValue, SetValue
    /// and CreateElementValue, so each method finds a value under the same ID the descriptor was
    /// registered with.
    /// </summary>
    AutomationItemArgumentDescriptorInt m_inletVialDescriptor;
    AutomationItemArgumentDescriptorInt m_outletVialDescriptor;
    AutomationItemArgumentDescriptorDouble m_durationDescriptor;
    AutomationItemArgumentDescriptorDouble m_voltageDescriptor;
    AutomationItemArgumentDescriptorDouble m_currentDescriptor;
    AutomationItemArgumentDescriptorDouble m_powerDescriptor;
    AutomationItemArgumentDescriptorDouble m_pressureDescriptor;
    /// <summary>
    /// The two enum descriptors convert between enum members and automation values in both
    /// directions through their MapValue overloads.
    /// </summary>
    AutomationItemArgumentDescriptorEnum m_extPressureModeDescriptor;
    AutomationItemArgumentDescriptorEnum m_highPressureValueModeDescriptor;

    public override string ID
    {
      get
      {
        return "HighFlush";
      }
    }

    public override string Name
    {
      get
      {
        return CEMethodResources.PI_Highflush;
      }
    }

    protected override void OnInit()
    {
      base.OnInit();
      // Vial numbers carry no unit, hence the empty unit string. The range and default come from
      // the vial number on the limit and default objects.
      this.m_inletVialDescriptor = new AutomationItemArgumentDescriptorInt((IAutomationItemDescriptor) this, "InletVial", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_InletVial_Vialnumber, string.Empty, this.LowerLimit.InletVial.Vialnumber, this.UpperLimit.InletVial.Vialnumber, this.FullDefault.InletVial.Vialnumber, false, true);
      this.AddElement((IAutomationItemDescriptor) this.m_inletVialDescriptor);
      this.m_outletVialDescriptor = new AutomationItemArgumentDescriptorInt((IAutomationItemDescriptor) this, "OutletVial", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_OutletVial_Vialnumber, string.Empty, this.LowerLimit.OutletVial.Vialnumber, this.UpperLimit.OutletVial.Vialnumber, this.FullDefault.OutletVial.Vialnumber, false, true);
      this.AddElement((IAutomationItemDescriptor) this.m_outletVialDescriptor);
      // Duration, voltage, current and power take their unit text from the matching unit property
      // of FullDefault, such as Duration_Unit.
      this.m_durationDescriptor = new AutomationItemArgumentDescriptorDouble((IAutomationItemDescriptor) this, "Duration", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_Duration, this.FullDefault.Duration_Unit, this.LowerLimit.Duration, this.UpperLimit.Duration, this.FullDefault.Duration, false, true);
      this.AddElement((IAutomationItemDescriptor) this.m_durationDescriptor);
      this.m_voltageDescriptor = new AutomationItemArgumentDescriptorDouble((IAutomationItemDescriptor) this, "Voltage", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_Voltage, this.FullDefault.Voltage_Unit, this.LowerLimit.Voltage, this.UpperLimit.Voltage, this.FullDefault.Voltage, false, true);
      this.AddElement((IAutomationItemDescriptor) this.m_voltageDescriptor);
      this.m_currentDescriptor = new AutomationItemArgumentDescriptorDouble((IAutomationItemDescriptor) this, "Current", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_Current, this.FullDefault.Current_Unit, this.LowerLimit.Current, this.UpperLimit.Current, this.FullDefault.Current, false, true);
      this.AddElement((IAutomationItemDescriptor) this.m_currentDescriptor);
      this.m_powerDescriptor = new AutomationItemArgumentDescriptorDouble((IAutomationItemDescriptor) this, "Power", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_Power, this.FullDefault.Power_Unit, this.LowerLimit.Power, this.UpperLimit.Power, this.FullDefault.Power, false, true);
      this.AddElement((IAutomationItemDescriptor) this.m_powerDescriptor);
      // Pressure's unit is not read from a property but looked up through the configuration's
      // device capability. When that lookup yields null, the descriptor gets an empty unit string
      // instead of failing.
      UnitParameter unitParam = ((DeviceCapabilityBaseType) this.Config.DeviceCapability).GetUnitParams((object) this.FullDefault, "Pressure");
      // This is the only descriptor here built with true as the first of the two trailing flags.
      // Pressure is also the only argument that GetValue and SetValue treat as optional.
      this.m_pressureDescriptor = new AutomationItemArgumentDescriptorDouble((IAutomationItemDescriptor) this, "Pressure", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_Pressure, (object) unitParam == null ? string.Empty : unitParam.UnitString, this.LowerLimit.Pressure, this.UpperLimit.Pressure, this.FullDefault.Pressure, true, true);
      this.AddElement((IAutomationItemDescriptor) this.m_pressureDescriptor);
      // Each EnumEntry pairs a key string, an enum member and a display text. The list offers
      // exactly these three external pressure modes.
      List<EnumEntry> entryList1 = new List<EnumEntry>();
      entryList1.Add(new EnumEntry("ApplyToInlet", (Enum) ExternalPressureModeEnum.ApplyToInlet, CEMethodResources.Enum_ExternalPressureModeEnum_ApplyToInlet));
      entryList1.Add(new EnumEntry("ApplyToOutlet", (Enum) ExternalPressureModeEnum.ApplyToOutlet, CEMethodResources.Enum_ExternalPressureModeEnum_ApplyToOutlet));
      entryList1.Add(new EnumEntry("ApplyToBoth", (Enum) ExternalPressureModeEnum.ApplyToBoth, CEMethodResources.Enum_ExternalPressureModeEnum_ApplyToBoth));
      this.m_extPressureModeDescriptor = new AutomationItemArgumentDescriptorEnum((IAutomationItemDescriptor) this, "ExternalPressureMode", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_ExternalPressureMode, (Enum) this.FullDefault.ExternalPressureMode, entryList1, false, true);
      this.AddElement((IAutomationItemDescriptor) this.m_extPressureModeDescriptor);
      // Same pattern for the high pressure value mode, which has two members.
      List<EnumEntry> entryList2 = new List<EnumEntry>();
      entryList2.Add(new EnumEntry("RawPressure", (Enum) HighPressureValueModeEnum.RawPressure, CEMethodResources.Enum_HighPressureValueModeEnum_RawPressure));
      entryList2.Add(new EnumEntry("SetValue", (Enum) HighPressureValueModeEnum.SetValue, CEMethodResources.Enum_HighPressureValueModeEnum_SetValue));
      this.m_highPressureValueModeDescriptor = new AutomationItemArgumentDescriptorEnum((IAutomationItemDescriptor) this, "HighPressureValueMode", CEMethodResources.Property_PreconditioningProgram_ProgramInstructions_HighPressureValueMode, (Enum) this.FullDefault.HighPressureValueMode, entryList2, false, true);
      this.AddElement((IAutomationItemDescriptor) this.m_highPressureValueModeDescriptor);
    }

    /// <summary>
    /// Lets the base class fill its own entries first, then appends one entry per argument. The
    /// base result is returned unchanged, so this method adds no result of its own. Pressure is
    /// added only when PressureSpecified is set, so a consumer of entryValue may find no pressure
    /// entry at all.
    /// </summary>
    protected override IAutomationItemResult GetValue(ComplexProgramInstructionValue entryValue, ProgramInstructionHighFlushType programInstruction)
    {
      IAutomationItemResult automationItemResult = base.GetValue(entryValue, programInstruction);
      entryValue.AddEntry((IAutomationItemValue) new AutomationItemValueInt(this.m_inletVialDescriptor.ID, programInstruction.InletVial.Vialnumber));
      entryValue.AddEntry((IAutomationItemValue) new AutomationItemValueInt(this.m_outletVialDescriptor.ID, programInstruction.OutletVial.Vialnumber));
      entryValue.AddEntry((IAutomationItemValue) new AutomationItemValueDouble(this.m_durationDescriptor.ID, programInstruction.Duration));
      entryValue.AddEntry((IAutomationItemValue) new AutomationItemValueDouble(this.m_voltageDescriptor.ID, programInstruction.Voltage));
      entryValue.AddEntry((IAutomationItemValue) new AutomationItemValueDouble(this.m_currentDescriptor.ID, programInstruction.Current));
      entryValue.AddEntry((IAutomationItemValue) new AutomationItemValueDouble(this.m_powerDescriptor.ID, programInstruction.Power));
      if (programInstruction.PressureSpecified)
        entryValue.AddEntry((IAutomationItemValue) new AutomationItemValueDouble(this.m_pressureDescriptor.ID, programInstruction.Pressure));
      // Enum fields are converted by the descriptor's MapValue rather than wrapped directly;
      // SetValue uses the reverse mapping.
      entryValue.AddEntry(this.m_extPressureModeDescriptor.MapValue((Enum) programInstruction.ExternalPressureMode));
      entryValue.AddEntry(this.m_highPressureValueModeDescriptor.MapValue((Enum) programInstruction.HighPressureValueMode));
      return automationItemResult;
    }

    /// <summary>
    /// Reads each argument from paramDict by descriptor ID, stores it in the instruction and
    /// removes the key, so none of the keys read here remain afterwards. Every argument except
    /// pressure is read with the indexer. A missing key therefore throws KeyNotFoundException, and
    /// a value of the wrong kind throws InvalidCastException.
    /// </summary>
    protected override IAutomationItemResult SetValue(ProgramInstructionHighFlushType programInstruction, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
    {
      IAutomationItemResult automationItemResult = base.SetValue(programInstruction, paramDict, rollbackSeverity);
      programInstruction.InletVial.Vialnumber = ((IAutomationItemValueInt) paramDict[this.m_inletVialDescriptor.ID]).Value;
      paramDict.Remove(this.m_inletVialDescriptor.ID);
      programInstruction.OutletVial.Vialnumber = ((IAutomationItemValueInt) paramDict[this.m_outletVialDescriptor.ID]).Value;
      paramDict.Remove(this.m_outletVialDescriptor.ID);
      programInstruction.Duration = ((IAutomationItemValueDouble) paramDict[this.m_durationDescriptor.ID]).Value;
      paramDict.Remove(this.m_durationDescriptor.ID);
      programInstruction.Voltage = ((IAutomationItemValueDouble) paramDict[this.m_voltageDescriptor.ID]).Value;
      paramDict.Remove(this.m_voltageDescriptor.ID);
      programInstruction.Current = ((IAutomationItemValueDouble) paramDict[this.m_currentDescriptor.ID]).Value;
      paramDict.Remove(this.m_currentDescriptor.ID);
      programInstruction.Power = ((IAutomationItemValueDouble) paramDict[this.m_powerDescriptor.ID]).Value;
      paramDict.Remove(this.m_powerDescriptor.ID);
      // High pressure value mode is stored before the pressure check, so it is already updated if
      // the method returns early below.
      programInstruction.HighPressureValueMode = (HighPressureValueModeEnum) this.m_highPressureValueModeDescriptor.MapValue((IAutomationItemValueString) paramDict[this.m_highPressureValueModeDescriptor.ID]);
      paramDict.Remove(this.m_highPressureValueModeDescriptor.ID);
      // Whether pressure is read depends on the PressureSpecified flag already on the instruction,
      // not on whether paramDict holds a pressure key. With the flag clear, any pressure key is
      // left in paramDict.
      if (programInstruction.PressureSpecified)
      {
        // A missing pressure key returns MissingParameterResult instead of throwing. By then the
        // vials, duration, voltage, current, power and high pressure value mode have been written,
        // while ExternalPressureMode keeps its old value and the base result is not returned.
        if (!paramDict.ContainsKey(this.m_pressureDescriptor.ID))
          return this.MissingParameterResult(this.m_pressureDescriptor.ID);
        programInstruction.Pressure = ((IAutomationItemValueDouble) paramDict[this.m_pressureDescriptor.ID]).Value;
        paramDict.Remove(this.m_pressureDescriptor.ID);
      }
      programInstruction.ExternalPressureMode = (ExternalPressureModeEnum) this.m_extPressureModeDescriptor.MapValue((IAutomationItemValueString) paramDict[this.m_extPressureModeDescriptor.ID]);
      paramDict.Remove(this.m_extPressureModeDescriptor.ID);
      return automationItemResult;
    }

    /// <summary>
    /// Builds a value holding the FullDefault setting for one argument ID; for example, InletVial
    /// yields the default inlet vial number. IDs not matched here fall through to the base class.
    /// The pressure default is returned regardless of PressureSpecified.
    /// </summary>
    public override IAutomationItemValue CreateElementValue(string entryID)
    {
      if (entryID == this.m_inletVialDescriptor.ID)
        return (IAutomationItemValue) new AutomationItemValueInt(this.m_inletVialDescriptor.ID, this.FullDefault.InletVial.Vialnumber);
      if (entryID == this.m_outletVialDescriptor.ID)
        return (IAutomationItemValue) new AutomationItemValueInt(this.m_outletVialDescriptor.ID, this.FullDefault.OutletVial.Vialnumber);
      if (entryID == this.m_durationDescriptor.ID)
        return (IAutomationItemValue) new AutomationItemValueDouble(this.m_durationDescriptor.ID, this.FullDefault.Duration);
      if (entryID == this.m_voltageDescriptor.ID)
        return (IAutomationItemValue) new AutomationItemValueDouble(this.m_voltageDescriptor.ID, this.FullDefault.Voltage);
      if (entryID == this.m_currentDescriptor.ID)
        return (IAutomationItemValue) new AutomationItemValueDouble(this.m_currentDescriptor.ID, this.FullDefault.Current);
      if (entryID == this.m_powerDescriptor.ID)
        return (IAutomationItemValue) new AutomationItemValueDouble(this.m_powerDescriptor.ID, this.FullDefault.Power);
      if (entryID == this.m_pressureDescriptor.ID)
        return (IAutomationItemValue) new AutomationItemValueDouble(this.m_pressureDescriptor.ID, this.FullDefault.Pressure);
      if (entryID == this.m_extPressureModeDescriptor.ID)
        return this.m_extPressureModeDescriptor.MapValue((Enum) this.FullDefault.ExternalPressureMode);
      if (entryID == this.m_highPressureValueModeDescriptor.ID)
        return this.m_highPressureValueModeDescriptor.MapValue((Enum) this.FullDefault.HighPressureValueMode);
      return base.CreateElementValue(entryID);
    }
  }
}
