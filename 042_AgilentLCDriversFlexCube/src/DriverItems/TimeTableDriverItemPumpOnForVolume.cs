/*
 * Exposes a pump-for-volume timetable entry as four automation arguments: a required volume, plus
 * an optional flow and optional solvent channels A and B. OnInit builds the argument descriptors,
 * taking limits from LowerLimit/UpperLimit and defaults from FullDefault. GetValue copies an
 * entry's fields out into automation values, and SetValue writes incoming values back into the
 * entry. CreateElementValue supplies default values for the optional arguments. The descriptor
 * fields are assigned only in OnInit, so the other methods rely on it having run first.
 */
using System.Collections.Generic;

using Agilent.LCDrivers.FlexCube.BusinessObjects;
using static Agilent.LCDrivers.FlexCube.BusinessObjects.Helper;

namespace Agilent.LCDrivers.FlexCube.DriverItems
{
	/// <summary>
	/// This timetable entry transfers a certain amount of solvent from mixer bottle to primary to secondary to secondary needle
	/// </summary>
  public sealed class TimeTableDriverItemPumpOnForVolume :
    Agilent.DriverBase.DriverItems.ComplexTimeTableEntry<FlexCubeConfig, FlexCubeMethod, PumpForVolume>
  {
    /// <summary>
    /// Descriptor for the volume argument; its ID is the one key SetValue insists on.
    /// </summary>
    private Agilent.DriverBase.DriverItems.AutomationItemArgumentDescriptorDouble m_volumeDescriptor;
    /// <summary>
    /// Descriptor for the optional flow argument, limited to the range from LowerLimit.Flow to
    /// UpperLimit.Flow.
    /// </summary>
    private Agilent.DriverBase.DriverItems.AutomationItemArgumentDescriptorDouble m_flowDescriptor;

    /// <summary>
    /// Enum descriptors that convert between TTSolventChannelEnum values and automation values,
    /// using the choice lists built in OnInit.
    /// </summary>
    private Agilent.DriverBase.DriverItems.AutomationItemArgumentDescriptorEnum m_ssvaDescriptor;
    private Agilent.DriverBase.DriverItems.AutomationItemArgumentDescriptorEnum m_ssvbDescriptor;

    #region Load Parameter
    /// <summary>
    /// Fixed identifier of this entry type, separate from the localized Name.
    /// </summary>
    public override string ID
    {
      get
      {
        return "Pump_PumpOnForVolume";
      }
    }

    public override string Name
    {
      get { return LCDrivers.FlexCube.BusinessObjects.Resources.FlexCubeMethodResources.TT_PumpForVolume; }
    }
    protected override void OnInit()
    {
      base.OnInit();

      // Only the unit string is taken from the device capability; limits and default come from the
      // limit and default objects.
      var unit = this.Config.DeviceCapability.GetUnitParams(this.FullDefault, "Volume");
      this.m_volumeDescriptor = new Agilent.DriverBase.DriverItems.AutomationItemArgumentDescriptorDouble(this, "PumpOnVolume",
        LCDrivers.FlexCube.BusinessObjects.Resources.FlexCubeMethodResources.Property_Timetable_TimetableEntry_Volume, unit.UnitString,
        this.LowerLimit.Volume, this.UpperLimit.Volume, this.FullDefault.Volume, true, true);
      this.AddElement(this.m_volumeDescriptor);

      // The unit variable is reused here, so the volume unit must already have been passed to its
      // descriptor.
      unit = this.Config.DeviceCapability.GetUnitParams(this.FullDefault, "Flow");
      this.m_flowDescriptor = new Agilent.DriverBase.DriverItems.AutomationItemArgumentDescriptorDouble(this, "PumpOnFlow",
        LCDrivers.FlexCube.BusinessObjects.Resources.FlexCubeMethodResources.Property_Timetable_TimetableEntry_Flow, unit.UnitString,
        this.LowerLimit.Flow, this.UpperLimit.Flow, this.FullDefault.Flow, true, true);
      this.AddElement(this.m_flowDescriptor);

      // Channel A offers the choices from the helper's channel A list, with Position1 as its
      // default.
      var enumItemList = TTPumpForHelper.GenerateSolventEnumItems(TTPumpForHelper.GetSolventChannelAList());
      m_ssvaDescriptor = new Agilent.DriverBase.DriverItems.AutomationItemArgumentDescriptorEnum(this, "PumpOnSolventChannelA",
        LCDrivers.FlexCube.BusinessObjects.Resources.FlexCubeMethodResources.Property_Timetable_TimetableEntry_SolventChannelA, BusinessObjects.TTSolventChannelEnum.Position1, enumItemList, true, true);
      this.AddElement(m_ssvaDescriptor);

      // Channel B builds its own choice list from a separate helper list.
      enumItemList = TTPumpForHelper.GenerateSolventEnumItems(TTPumpForHelper.GetSolventChannelBList());
      m_ssvbDescriptor = new Agilent.DriverBase.DriverItems.AutomationItemArgumentDescriptorEnum(this, "PumpOnSolventChannelB",
        LCDrivers.FlexCube.BusinessObjects.Resources.FlexCubeMethodResources.Property_Timetable_TimetableEntry_SolventChannelB, BusinessObjects.TTSolventChannelEnum.Position1, enumItemList, true, true);
      this.AddElement(m_ssvbDescriptor);
    }
    #endregion

    #region Get/Set/Create Value
    /// <summary>
    /// The base result is returned unchanged; the entries added below only fill entryValue.
    /// </summary>
    protected override Agilent.DriverBase.DriverItems.IAutomationItemResult GetValue(Agilent.DriverBase.DriverItems.ComplexTimeTableEntryValue entryValue,
      PumpForVolume timeTableEntry)
    {
      var result = base.GetValue(entryValue, timeTableEntry);

      entryValue.AddEntry(new DriverBase.DriverItems.AutomationItemValueDouble(this.m_volumeDescriptor.ID, timeTableEntry.Volume));

      // Flow and both channels are reported only when their Specified flag is set, so an unset
      // flow is left out rather than reported as its stored value, such as 0.
      if (timeTableEntry.FlowSpecified)
      {
        entryValue.AddEntry(new DriverBase.DriverItems.AutomationItemValueDouble(this.m_flowDescriptor.ID, timeTableEntry.Flow));
      }

      if (timeTableEntry.SolventChannelASpecified)
      {
        entryValue.AddEntry(this.m_ssvaDescriptor.MapValue(timeTableEntry.SolventChannelA));
      }

      if (timeTableEntry.SolventChannelBSpecified)
      {
        entryValue.AddEntry(this.m_ssvbDescriptor.MapValue(timeTableEntry.SolventChannelB));
      }

      return result;
    }

    protected override Agilent.DriverBase.DriverItems.IAutomationItemResult SetValue(PumpForVolume timeTableEntry,
      Dictionary<string, Agilent.DriverBase.DriverItems.IAutomationItemValue> paramDict, Agilent.DriverBase.DriverItems.AutomationItemResultEnum rollbackSeverity)
    {
      // The base result is kept only if volume is present; the early return below replaces it.
      var result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);

      // Without volume nothing from paramDict is applied to the entry.
      if (!paramDict.ContainsKey(this.m_volumeDescriptor.ID))
      {
        return this.MissingParameterResult(this.m_volumeDescriptor.ID);
      }
      timeTableEntry.Volume = ((DriverBase.DriverItems.IAutomationItemValueDouble)paramDict[this.m_volumeDescriptor.ID]).Value;
      // Each consumed key is removed, so after this method paramDict holds only keys that were not
      // handled here.
      paramDict.Remove(this.m_volumeDescriptor.ID);

      if (paramDict.ContainsKey(this.m_flowDescriptor.ID))
      {
        timeTableEntry.Flow = ((DriverBase.DriverItems.IAutomationItemValueDouble)paramDict[this.m_flowDescriptor.ID]).Value;
        // XmlSerializer writes Flow only while FlowSpecified is true. The flag follows whether
        // the key is present, so a flow set earlier is cleared when the key is absent.
        timeTableEntry.FlowSpecified = true;
        paramDict.Remove(this.m_flowDescriptor.ID);
      }
      else
      {
        timeTableEntry.FlowSpecified = false;
      }

      // Unlike flow, a missing channel key leaves both SolventChannelA and its Specified flag as
      // they were.
      if (paramDict.ContainsKey(this.m_ssvaDescriptor.ID))
      {
        // MapValue turns the incoming string value back into the enum, which is then cast to
        // TTSolventChannelEnum.
        timeTableEntry.SolventChannelA = (BusinessObjects.TTSolventChannelEnum)m_ssvaDescriptor.MapValue((DriverBase.DriverItems.IAutomationItemValueString)paramDict[this.m_ssvaDescriptor.ID]);
        timeTableEntry.SolventChannelASpecified = true;
        paramDict.Remove(this.m_ssvaDescriptor.ID);
      }

      if (paramDict.ContainsKey(this.m_ssvbDescriptor.ID))
      {
        timeTableEntry.SolventChannelB = (BusinessObjects.TTSolventChannelEnum)m_ssvbDescriptor.MapValue((DriverBase.DriverItems.IAutomationItemValueString)paramDict[this.m_ssvbDescriptor.ID]);
        timeTableEntry.SolventChannelBSpecified = true;
        paramDict.Remove(this.m_ssvbDescriptor.ID);
      }

      return result;
    }

    public override DriverBase.DriverItems.IAutomationItemValue CreateElementValue(string entryID)
    {
      // For values that i want an automatically on-check on, it's important NOT to create an empty value instead to return the full_default value
      if (entryID == this.m_flowDescriptor.ID)
      {
        // Flow's default is FullDefault.Flow, the same default its descriptor was given.
        return new DriverBase.DriverItems.AutomationItemValueDouble(this.m_flowDescriptor.ID, this.FullDefault.Flow);
      }
      else if (entryID == this.m_ssvaDescriptor.ID)
      {
        return m_ssvaDescriptor.MapValue(this.FullDefault.SolventChannelA);
      }
      else if (entryID == this.m_ssvbDescriptor.ID)
      {
        return m_ssvbDescriptor.MapValue(this.FullDefault.SolventChannelB);
      }

      // Volume and any other IDs fall through to the base implementation.
      return base.CreateElementValue(entryID);
    }

    #endregion
  }
}
