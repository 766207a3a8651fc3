/*
 * Converts serialized time-table entries to and from the driver's generic parameter values, for
 * three entry kinds: a right-valve position change, pumping for a time and pumping for a volume.
 * Each class builds its descriptors in OnInit, which must run before GetValue, SetValue or
 * CreateElementValue, because those methods read the descriptor fields. GetValue adds one value
 * per descriptor to the entry value after the base call has run. SetValue reads each value from
 * the parameter dictionary by descriptor ID, writes it to the entry and removes it from the
 * dictionary.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.SharedObjects;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FlexCube.DriverItems
{
    #region DriverProperty/TimeTable/TimeTableDriverItemChangePositionValveRight
    /// <summary>
    /// Maps a ChangePositionValveRight entry to a mode argument, which is always present, and an
    /// integer position, which is optional.
    /// </summary>
    public sealed class TimeTableDriverItemChangePositionValveRight : ComplexTimeTableEntry<FlexCubeConfig, FlexCubeMethod, ChangePositionValveRight>
    {
        #region Descriptors
        private IntegerDriverItemDescriptorBase m_positionDescriptor;
        private AutomationItemArgumentDescriptorEnum m_modeDescriptor;
        #endregion

        public override string ID { get { return "ValveRight_ChangePosition"; } }

        public override string Name { get { return FlexCubeMethodResources.TT_ChangePositionValveRight; } }

        protected override void OnInit()
        {
            base.OnInit();

            #region Mode
            // Each EnumEntry pairs a key with a SwitchPositionEnum value and a localized label;
            // MapValue converts both ways between the enum value and the automation argument.
            List<EnumEntry> entries = new List<EnumEntry>();
            entries.Add(new EnumEntry("Increase", SwitchPositionEnum.IncreasePos, FlexCubeMethodResources.Enum_SwitchPositionEnum_IncreasePos));
            entries.Add(new EnumEntry("Decrease", SwitchPositionEnum.DecreasePos, FlexCubeMethodResources.Enum_SwitchPositionEnum_DecreasePos));
            entries.Add(new EnumEntry("Set", SwitchPositionEnum.PositionValueSpecified, FlexCubeMethodResources.Enum_SwitchPositionEnum_PositionValueSpecified));
            m_modeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "PositionSwitchMode", FlexCubeMethodResources.Property_Timetable_TimetableEntry_PositionSwitchMode, FullDefault.PositionSwitchMode, entries, false, true);
            AddElement(m_modeDescriptor);
            #endregion

            // Position values are bounded by LowerLimit.Position and UpperLimit.Position, and
            // FullDefault.Position is the default; it carries no unit string.
            m_positionDescriptor = new IntegerDriverItemDescriptorBase(this, "Position", FlexCubeMethodResources.Property_Timetable_TimetableEntry_Position, string.Empty, LowerLimit.Position, UpperLimit.Position, FullDefault.Position, true, true);
            AddElement(m_positionDescriptor);
        }

        protected internal override ExecutionResultItem GetValue(DriverBase.DriverItems.ComplexTimeTableEntryValue entryValue, ChangePositionValveRight timeTableEntry)
        {
            ExecutionResultItem result = base.GetValue(entryValue, timeTableEntry);

            // The mode is always added, but the position is added only when PositionSpecified is
            // true, so an entry without a position yields just the mode value.
            entryValue.AddEntry(m_modeDescriptor.MapValue(timeTableEntry.PositionSwitchMode));
            if (timeTableEntry.PositionSpecified)
            {
                entryValue.AddEntry(new IntegerDriverItemValue(m_positionDescriptor.ID, timeTableEntry.Position));
            }
            return result;
        }

        protected internal override ExecutionResultItem SetValue(ChangePositionValveRight timeTableEntry, Dictionary<string, DriverItemValue> paramDict, ApplyParametersRollBackSeverity rollbackSeverity)
        {
            ExecutionResultItem result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);

            // The mode ID is read without a ContainsKey check, so the dictionary indexer throws
            // KeyNotFoundException if the mode is absent.
            timeTableEntry.PositionSwitchMode = (SwitchPositionEnum)m_modeDescriptor.MapValue((AutomationItemArgument)paramDict[m_modeDescriptor.ID]);
            paramDict.Remove(m_modeDescriptor.ID);

            // The test uses the entry's existing PositionSpecified flag, and nothing here changes
            // it. If the flag is false, a position value in paramDict is not read and stays in the
            // dictionary.
            if (timeTableEntry.PositionSpecified)
            {
                if (!paramDict.ContainsKey(m_positionDescriptor.ID))
                    return MissingParameterResult(m_positionDescriptor.ID);
                timeTableEntry.Position = ((IntegerDriverItemValue)paramDict[m_positionDescriptor.ID]).Value;
                paramDict.Remove(m_positionDescriptor.ID);
            }

            return result;
        }

        /// <summary>
        /// Supplies a default value for a newly created element: the FullDefault mode or position
        /// for this class's own IDs, or the base class default for any other ID.
        /// </summary>
        public override DriverItemValue CreateElementValue(string entryID)
        {
            if (entryID == m_modeDescriptor.ID)
                return m_modeDescriptor.MapValue(FullDefault.PositionSwitchMode);
            if (entryID == m_positionDescriptor.ID)
                return new IntegerDriverItemValue(m_positionDescriptor.ID, FullDefault.Position);
            return base.CreateElementValue(entryID);
        }
    }
    #endregion

    #region DriverProperty/TimeTable/TimeTableDriverItemPumpOnForTime
    /// <summary>
    /// Maps a PumpForTime entry to one integer, PumpOnTime.
    /// </summary>
    public sealed class TimeTableDriverItemPumpOnForTime : ComplexTimeTableEntry<FlexCubeConfig, FlexCubeMethod, PumpForTime>
    {
        #region Descriptors
        private IntegerDriverItemDescriptorBase m_timeDescriptor;
        #endregion

        public override string ID { get { return "Pump_PumpOnForTime"; } }

        public override string Name { get { return FlexCubeMethodResources.TT_PumpForTime; } }

        protected override void OnInit()
        {
            base.OnInit();

            #region Time
            // The unit string comes from the device capability, looked up with FullDefault and the
            // "PumpOnTime" key, and is passed to the descriptor.
            UnitParameter unitParams = Config.DeviceCapability.GetUnitParams(FullDefault, "PumpOnTime");
            m_timeDescriptor = new IntegerDriverItemDescriptorBase(this, "PumpOnTime", FlexCubeMethodResources.Property_Timetable_TimetableEntry_PumpOnTime, unitParams.UnitString, LowerLimit.PumpOnTime, UpperLimit.PumpOnTime, FullDefault.PumpOnTime, true, true);
            AddElement(m_timeDescriptor);
            #endregion
        }

        protected internal override ExecutionResultItem GetValue(DriverBase.DriverItems.ComplexTimeTableEntryValue entryValue, PumpForTime timeTableEntry)
        {
            ExecutionResultItem result = base.GetValue(entryValue, timeTableEntry);

            // Only PumpOnTime is mapped; Flow and the solvent channel properties of PumpForTime
            // are not read or written by this class.
            entryValue.AddEntry(new IntegerDriverItemValue(m_timeDescriptor.ID, timeTableEntry.PumpOnTime));
            return result;
        }

        protected internal override ExecutionResultItem SetValue(PumpForTime timeTableEntry, Dictionary<string, DriverItemValue> paramDict, ApplyParametersRollBackSeverity rollbackSeverity)
        {
            ExecutionResultItem result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);

            // If the time value is missing, the method returns before the entry is changed, and
            // the base result is discarded.
            if (!paramDict.ContainsKey(m_timeDescriptor.ID))
                return MissingParameterResult(m_timeDescriptor.ID);
            timeTableEntry.PumpOnTime = ((IntegerDriverItemValue)paramDict[m_timeDescriptor.ID]).Value;
            paramDict.Remove(m_timeDescriptor.ID);
            return result;
        }
    }
    #endregion
    
    #region DriverProperty/TimeTable/TimeTableDriverItemPumpOnForVolume
    /// <summary>
    /// Maps a PumpForVolume entry to one double value. The descriptor ID is "PumpOnVolume", while
    /// the unit lookup uses the "Volume" key.
    /// </summary>
    public sealed class TimeTableDriverItemPumpOnForVolume : ComplexTimeTableEntry<FlexCubeConfig, FlexCubeMethod, PumpForVolume>
    {
        #region Descriptors
        private DoubleDriverItemDescriptorBase m_volumeDescriptor;
        #endregion

        public override string ID { get { return "Pump_PumpOnForVolume"; } }

        public override string Name { get { return FlexCubeMethodResources.TT_PumpForVolume; } }

        protected override void OnInit()
        {
            base.OnInit();

            #region Volume
            UnitParameter unitParams = Config.DeviceCapability.GetUnitParams(FullDefault, "Volume");
            m_volumeDescriptor = new DoubleDriverItemDescriptorBase(this, "PumpOnVolume", FlexCubeMethodResources.Property_Timetable_TimetableEntry_Volume, unitParams.UnitString, LowerLimit.Volume, UpperLimit.Volume, FullDefault.Volume, true, true);
            AddElement(m_volumeDescriptor);
            #endregion
        }

        protected internal override ExecutionResultItem GetValue(DriverBase.DriverItems.ComplexTimeTableEntryValue entryValue, PumpForVolume timeTableEntry)
        {
            ExecutionResultItem result = base.GetValue(entryValue, timeTableEntry);

            entryValue.AddEntry(new DoubleDriverItemValue(m_volumeDescriptor.ID, timeTableEntry.Volume));
            return result;
        }

        protected internal override ExecutionResultItem SetValue(PumpForVolume timeTableEntry, Dictionary<string, DriverItemValue> paramDict, ApplyParametersRollBackSeverity rollbackSeverity)
        {
            ExecutionResultItem result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);

            if (!paramDict.ContainsKey(m_volumeDescriptor.ID))
                return MissingParameterResult(m_volumeDescriptor.ID);
            // The cast requires a DoubleDriverItemValue under this ID; a value of any other type
            // throws InvalidCastException.
            timeTableEntry.Volume = ((DoubleDriverItemValue)paramDict[m_volumeDescriptor.ID]).Value;
            paramDict.Remove(m_volumeDescriptor.ID);
            return result;
        }
    }
    #endregion
}
