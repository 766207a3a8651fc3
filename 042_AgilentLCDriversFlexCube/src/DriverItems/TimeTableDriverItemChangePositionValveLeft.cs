/*
 * Lets the automation layer read and edit timetable entries that change the left valve's position.
 * OnInit builds two argument descriptors, one for the switch mode and one for the position.
 * GetValue copies a ChangePositionValveLeft entry out into a ComplexTimeTableEntryValue, and
 * SetValue writes incoming parameters back into that entry. CreateElementValue supplies default
 * values, looked up by descriptor ID. OnInit must run before the other three methods, since they
 * all use the descriptor fields it assigns.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;

namespace Agilent.LCDrivers.FlexCube.DriverItems
{
  public sealed class TimeTableDriverItemChangePositionValveLeft : ComplexTimeTableEntry<FlexCubeConfig, FlexCubeMethod, ChangePositionValveLeft>
  {
    #region members
    /// <summary>
    /// Fixed key for this entry type; it differs from the right-valve variant's
    /// "ValveLeft"/"ValveRight" prefix only.
    /// </summary>
    public override string ID
    {
      get
      {
        return "ValveLeft_ChangePosition";
      }
    }

    public override string Name
    {
      get
      {
        return FlexCubeMethodResources.TT_ChangePositionValveLeft;
      }
    }
    #endregion

    #region arg descriptors
    /// <summary>
    /// Both descriptors stay null until OnInit assigns them.
    /// </summary>
    AutomationItemArgumentDescriptorInt m_positionDescriptor;
    AutomationItemArgumentDescriptorEnum m_modeDescriptor;
    #endregion

    #region methods
    protected override void OnInit()
    {
      base.OnInit();

      // Pairs each of the three SwitchPositionEnum modes with the string key "Increase",
      // "Decrease" or "Set" and its localized text; MapValue on the mode descriptor converts in
      // both directions using this table.
      List<EnumEntry> modeList = new List<EnumEntry>();
      modeList.Add(new EnumEntry("Increase", SwitchPositionEnum.IncreasePos, FlexCubeMethodResources.Enum_SwitchPositionEnum_IncreasePos));
      modeList.Add(new EnumEntry("Decrease", SwitchPositionEnum.DecreasePos, FlexCubeMethodResources.Enum_SwitchPositionEnum_DecreasePos));
      modeList.Add(new EnumEntry("Set", SwitchPositionEnum.PositionValueSpecified, FlexCubeMethodResources.Enum_SwitchPositionEnum_PositionValueSpecified));
      m_modeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "PositionSwitchMode",
        FlexCubeMethodResources.Property_Timetable_TimetableEntry_PositionSwitchMode,
        FullDefault.PositionSwitchMode, modeList,
        false, true);
      AddElement(m_modeDescriptor);

      // Position is bounded by LowerLimit.Position and UpperLimit.Position, and its default is
      // FullDefault.Position.
      m_positionDescriptor = new AutomationItemArgumentDescriptorInt(this, "Position",
        FlexCubeMethodResources.Property_Timetable_TimetableEntry_Position, string.Empty,
        LowerLimit.Position, UpperLimit.Position, FullDefault.Position,
        true, true);
      AddElement(m_positionDescriptor);
    }

    protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangePositionValveLeft timeTableEntry)
    {
      IAutomationItemResult res = base.GetValue(entryValue, timeTableEntry);
      // The mode is added every time, but the position is added only when the entry reports
      // PositionSpecified.
      entryValue.AddEntry(m_modeDescriptor.MapValue(timeTableEntry.PositionSwitchMode));
      if (timeTableEntry.PositionSpecified)
      {
        entryValue.AddEntry(new AutomationItemValueInt(m_positionDescriptor.ID, timeTableEntry.Position));
      }
      return res;
    }

    protected override IAutomationItemResult SetValue(ChangePositionValveLeft timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
    {
      IAutomationItemResult res = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);

      // The mode entry is read with the indexer and cast to a string value, so it must be present.
      // It is removed once consumed, and so is the position entry below.
      timeTableEntry.PositionSwitchMode = (SwitchPositionEnum)m_modeDescriptor.MapValue((IAutomationItemValueString)paramDict[m_modeDescriptor.ID]);
      paramDict.Remove(m_modeDescriptor.ID);

      // PositionSpecified is checked after the new mode is assigned. If it is true and no Position
      // entry was passed, the method returns a missing-parameter result in place of the base
      // result, and the mode has already been written.
      if (timeTableEntry.PositionSpecified)
      {
        if (!paramDict.ContainsKey(m_positionDescriptor.ID))
          return MissingParameterResult(m_positionDescriptor.ID);
        timeTableEntry.Position = ((IAutomationItemValueInt)paramDict[m_positionDescriptor.ID]).Value;
        paramDict.Remove(m_positionDescriptor.ID);
      }

      return res;
    }

    public override IAutomationItemValue CreateElementValue(string entryID)
    {
      // Handles only the two IDs this class owns, with values from FullDefault; every other ID
      // goes to the base class.
      if (entryID == m_modeDescriptor.ID)
        return m_modeDescriptor.MapValue(FullDefault.PositionSwitchMode);
      if (entryID == m_positionDescriptor.ID)
        return new AutomationItemValueInt(m_positionDescriptor.ID, FullDefault.Position);
      return base.CreateElementValue(entryID);
    }
    #endregion
  }
}
