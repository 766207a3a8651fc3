/*
 * Lets the automation layer read and edit timetable entries that change the right valve's
 * position. OnInit creates a mode descriptor and a position descriptor. GetValue exports a
 * ChangePositionValveRight entry into a ComplexTimeTableEntryValue, and SetValue applies a
 * parameter dictionary back onto the entry. CreateElementValue answers default-value requests by
 * descriptor ID. The three later methods depend on the descriptor fields, so OnInit has to run
 * first.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;

namespace Agilent.LCDrivers.FlexCube.DriverItems
{
  public sealed class TimeTableDriverItemChangePositionValveRight : ComplexTimeTableEntry<FlexCubeConfig, FlexCubeMethod, ChangePositionValveRight>
  {
    #region members
    public override string ID
    {
      get
      {
        // Fixed key for this entry type, paired with the left-valve variant's
        // "ValveLeft_ChangePosition".
        return "ValveRight_ChangePosition";
      }
    }

    public override string Name
    {
      get
      {
        return FlexCubeMethodResources.TT_ChangePositionValveRight;
      }
    }
    #endregion

    #region arg descriptors
    /// <summary>
    /// Both descriptors are unset until OnInit runs.
    /// </summary>
    AutomationItemArgumentDescriptorInt m_positionDescriptor;
    AutomationItemArgumentDescriptorEnum m_modeDescriptor;
    #endregion

    #region methods
    protected override void OnInit()
    {
      base.OnInit();

      // The three modes get the string keys "Increase", "Decrease" and "Set" with localized
      // labels. The mode descriptor's MapValue overloads turn enum values into automation values
      // and back through this list.
      List<EnumEntry> modeList = new List<EnumEntry>();
      modeList.Add(new EnumEntry("Increase", SwitchPositionEnum.IncreasePos, FlexCubeMethodResources.Enum_SwitchPositionEnum_IncreasePos));
      modeList.Add(new EnumEntry("Decrease", SwitchPositionEnum.DecreasePos, FlexCubeMethodResources.Enum_SwitchPositionEnum_DecreasePos));
      modeList.Add(new EnumEntry("Set", SwitchPositionEnum.PositionValueSpecified, FlexCubeMethodResources.Enum_SwitchPositionEnum_PositionValueSpecified));
      m_modeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "PositionSwitchMode",
        FlexCubeMethodResources.Property_Timetable_TimetableEntry_PositionSwitchMode,
        FullDefault.PositionSwitchMode, modeList,
        false, true);
      AddElement(m_modeDescriptor);

      // The position accepts values from LowerLimit.Position to UpperLimit.Position, with a
      // default of FullDefault.Position.
      m_positionDescriptor = new AutomationItemArgumentDescriptorInt(this, "Position",
        FlexCubeMethodResources.Property_Timetable_TimetableEntry_Position, string.Empty,
        LowerLimit.Position, UpperLimit.Position, FullDefault.Position,
        true, true);
      AddElement(m_positionDescriptor);
    }

    protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangePositionValveRight timeTableEntry)
    {
      IAutomationItemResult res = base.GetValue(entryValue, timeTableEntry);
      // The mode is exported every time, and the position only when PositionSpecified is true.
      entryValue.AddEntry(m_modeDescriptor.MapValue(timeTableEntry.PositionSwitchMode));
      if (timeTableEntry.PositionSpecified)
      {
        entryValue.AddEntry(new AutomationItemValueInt(m_positionDescriptor.ID, timeTableEntry.Position));
      }
      return res;
    }

    protected override IAutomationItemResult SetValue(ChangePositionValveRight timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
    {
      IAutomationItemResult res = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);

      // The indexer read and cast require a string-valued mode entry under the descriptor's ID.
      // Each consumed key is removed from paramDict.
      timeTableEntry.PositionSwitchMode = (SwitchPositionEnum)m_modeDescriptor.MapValue((IAutomationItemValueString)paramDict[m_modeDescriptor.ID]);
      paramDict.Remove(m_modeDescriptor.ID);

      // This check runs after PositionSwitchMode has been set. A required but absent Position
      // entry yields MissingParameterResult, which replaces the base result and leaves the new
      // mode in place.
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
      // Defaults come from FullDefault for the mode and position IDs; other IDs fall through to
      // the base implementation.
      if (entryID == m_modeDescriptor.ID)
        return m_modeDescriptor.MapValue(FullDefault.PositionSwitchMode);
      if (entryID == m_positionDescriptor.ID)
        return new AutomationItemValueInt(m_positionDescriptor.ID, FullDefault.Position);
      return base.CreateElementValue(entryID);
    }
    #endregion
  }
}
