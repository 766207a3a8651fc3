/*
 * Defines the time table entry that changes the left valve's position, translating between a
 * ChangePositionValveLeft object and argument entries keyed by descriptor ID. OnInit creates the
 * mode and position descriptors, so it must run before GetValue, SetValue or CreateElementValue
 * use them. GetValue exports the mode and, only when a position is specified, the position.
 * SetValue reads those same entries back and removes each one it consumes, while
 * CreateElementValue supplies defaults taken from FullDefault.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;
using Agilent.LCDrivers.FlexCube.BusinessObjects;

namespace Agilent.LCDrivers.FlexCube.DriverItems
{
  /// <summary>
  /// Represents the time table entry <see cref="ChangePositionValveLeft"/> of the <see cref="FlexCubeTimeTableDriverItem"/>.
  /// </summary>
  public sealed class TimeTableDriverItemChangePositionValveLeft : ComplexTimeTableEntry<FlexCubeConfig, FlexCubeMethod, ChangePositionValveLeft>
  {

    private AutomationItemArgumentDescriptorDouble m_positionDescriptor;
    private AutomationItemArgumentDescriptorEnum m_modeDescriptor;

    public override string ID
    {
      get { return "ValveLeft_ChangePosition"; }
    }

    public override string Name
    {

      get
      {
        return FlexCubeMethodResources.TT_ChangePositionValveLeft;
      }
    }

    protected override void OnInit()
    {
      base.OnInit();

      List<EnumEntry> modeList = new List<EnumEntry>();
      // Each entry pairs an external string key with a SwitchPositionEnum value and its localized
      // display text, so these three modes are the only ones this descriptor can map.
      modeList.Add(new EnumEntry("Increase", SwitchPositionEnum.IncreasePos, FlexCubeMethodResources.Enum_SwitchPositionEnum_IncreasePos));
      modeList.Add(new EnumEntry("Decrease", SwitchPositionEnum.DecreasePos, FlexCubeMethodResources.Enum_SwitchPositionEnum_DecreasePos));
      modeList.Add(new EnumEntry("Set", SwitchPositionEnum.PositionValueSpecified, FlexCubeMethodResources.Enum_SwitchPositionEnum_PositionValueSpecified));

      m_modeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "PositionSwitchMode", FlexCubeMethodResources.Property_Timetable_TimetableEntry_PositionSwitchMode, FullDefault.PositionSwitchMode, modeList, false, true);
      AddElement(m_modeDescriptor);
      // The position is bounded by LowerLimit.Position and UpperLimit.Position, defaults to
      // FullDefault.Position and has an empty unit string.
      m_positionDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Position", FlexCubeMethodResources.Property_Timetable_TimetableEntry_Position, string.Empty, LowerLimit.Position, UpperLimit.Position, FullDefault.Position, true, true);
      AddElement(m_positionDescriptor);

    }

    protected internal override ReturnValue GetValue(ComplexTimeTableEntryValue entryValue, ChangePositionValveLeft timeTableEntry)
    {
      ReturnValue ret =  base.GetValue(entryValue, timeTableEntry);

      entryValue.AddEntry(m_modeDescriptor.MapValue(timeTableEntry.PositionSwitchMode));
      // The position is exported only when it is specified, so a reader of the entry value cannot
      // assume a Position entry exists.
      if (timeTableEntry.PositionSpecified)
      {
        // if 'specified' the value has to be set
        entryValue.AddEntry(new DoubleEntry(m_positionDescriptor.ID, timeTableEntry.Position));
      }

      return ret;
    }

    protected internal override ReturnValue SetValue(ChangePositionValveLeft timeTableEntry, Dictionary<string, ArgumentEntry> paramDict, CommandResultEnum rollbackSeverity)
    {
      ReturnValue ret = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);

      // The mode is required: the dictionary indexer throws if it is absent, unlike the position,
      // which yields a missing-parameter result instead.
      timeTableEntry.PositionSwitchMode = (SwitchPositionEnum)m_modeDescriptor.MapValue((EnumValueEntry)paramDict[m_modeDescriptor.ID]);
      paramDict.Remove(m_modeDescriptor.ID);
      if (timeTableEntry.PositionSpecified) 
      { // if 'specified' the value also has to be set
        if (!paramDict.ContainsKey(m_positionDescriptor.ID))
        {
          // Returning here discards the base result and leaves the new mode already assigned to
          // the entry.
          return MissingParameterResult(m_positionDescriptor.ID);
        }
        timeTableEntry.Position = ((DoubleEntry)paramDict[m_positionDescriptor.ID]).Value;
        paramDict.Remove(m_positionDescriptor.ID);
      }
      return ret;
    }

    /// <summary>
    /// Builds a default argument for one descriptor ID; IDs other than the mode and position fall
    /// through to the base class.
    /// </summary>
    public override ArgumentEntry CreateElementValue(string entryID)
    {
      if (entryID == m_modeDescriptor.ID)
      {
        return m_modeDescriptor.MapValue(FullDefault.PositionSwitchMode);
      }
      if (entryID == m_positionDescriptor.ID)
      {
        return new DoubleEntry(m_positionDescriptor.ID, FullDefault.Position);
      }
      return base.CreateElementValue(entryID);
    }
  }
}
