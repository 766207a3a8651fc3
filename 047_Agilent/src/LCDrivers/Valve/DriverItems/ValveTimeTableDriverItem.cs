/*
 * Adds a "change valve position" entry type to the valve timetable. ValveTimeTableDriverItem takes
 * the base list of possible entries and appends a TimeTableDriverItemPosition. That entry declares
 * two argument descriptors in OnInit, a switch mode enum and a limited integer position. GetValue,
 * SetValue and CreateElementValue use them to convert between a ChangePosition entry and element
 * values keyed by descriptor ID. OnInit has to run before those methods, because they dereference
 * the descriptors it creates.
 */
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Agilent.LCDrivers.Valve.BusinessObjects.Resources;
using System.Collections.Generic;

namespace Agilent.LCDrivers.Valve.DriverItems
{
    public sealed class ValveTimeTableDriverItem : LCTimeTableDriverItem<ValveConfig, ValveMethod>
    {
        protected override List<ComplexTimeTableEntry> GetPossibleTableEntries()
        {
            List<ComplexTimeTableEntry> entries = base.GetPossibleTableEntries();
            entries.Add(new TimeTableDriverItemPosition());
            return entries;
        }

    }

    public sealed class TimeTableDriverItemPosition : ComplexTimeTableEntry<ValveConfig, ValveMethod, ChangePosition>
    {
        private AutomationItemArgumentDescriptorEnum m_modeDescriptor;
        private IntegerArgumentWithLimitsDescriptor m_positionDescriptor;

        public override string ID { get { return "TimeTable_Position"; } }
        public override string Name { get { return ValveMethodResources.TT_ChangePosition; } }

        protected override void OnInit()
        {
            base.OnInit();

            // Each EnumEntry pairs a string key with the SwitchPositionEnum value and its
            // localized display text.
            List<EnumEntry> Enum_SwitchPositionEnum = new List<EnumEntry>();
            Enum_SwitchPositionEnum.Add(new EnumEntry("Increase", SwitchPositionEnum.IncreasePos, ValveMethodResources.Enum_SwitchPositionEnum_IncreasePos));
            Enum_SwitchPositionEnum.Add(new EnumEntry("Decrease", SwitchPositionEnum.DecreasePos, ValveMethodResources.Enum_SwitchPositionEnum_DecreasePos));
            Enum_SwitchPositionEnum.Add(new EnumEntry("Set", SwitchPositionEnum.PositionValueSpecified, ValveMethodResources.Enum_SwitchPositionEnum_PositionValueSpecified));
            m_modeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "PositionSwitchMode", ValveMethodResources.Property_Timetable_TimetableEntry_PositionSwitchMode, FullDefault.PositionSwitchMode, Enum_SwitchPositionEnum, false, true);
            AddElement(m_modeDescriptor);

            // Position values are bounded by LowerLimit.Position and UpperLimit.Position and
            // default to FullDefault.Position.
            m_positionDescriptor = new IntegerArgumentWithLimitsDescriptor(this, "Position", ValveMethodResources.Property_Timetable_TimetableEntry_Position, string.Empty, LowerLimit.Position, UpperLimit.Position, FullDefault.Position, true, true);
            AddElement(m_positionDescriptor);
        }

        protected internal override IDictionary<string, ElementValue> GetValue(ComplexTimeTableEntryValue entryValue, ChangePosition timeTableEntry)
        {
            // The mode and position are added to entryValue, not to the returned dictionary, which
            // holds only what the base produced.
            IDictionary<string, ElementValue> basicValues = base.GetValue(entryValue, timeTableEntry);
            entryValue.AddEntry(m_modeDescriptor.MapValue(timeTableEntry.PositionSwitchMode));
            if (timeTableEntry.PositionSpecified)
            {
                entryValue.AddEntry(new ElementValueInteger(m_positionDescriptor.ID, timeTableEntry.Position));
            }
            return basicValues;
        }

        protected internal override IDictionary<string, ElementValue> SetValue(ChangePosition timeTableEntry,
                                                                               Dictionary<string, ElementValue> paramDict,
                                                                               RollbackOnErrorSeverities rollbackSeverity)
        {
            var basicValues = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            // The mode key is read with the indexer, so if it is absent a KeyNotFoundException is
            // thrown. A missing position instead produces a MissingParameterResult. Each consumed
            // key is removed from paramDict.
            timeTableEntry.PositionSwitchMode = (SwitchPositionEnum)m_modeDescriptor.MapValue((ElementValueEnum)paramDict[m_modeDescriptor.ID]);
            paramDict.Remove(m_modeDescriptor.ID);
            if (timeTableEntry.PositionSpecified)
            {
                if (!paramDict.ContainsKey(m_positionDescriptor.ID))
                {
                    // By this point the new mode has already been assigned to timeTableEntry, and
                    // that assignment stays in place when this early result is returned.
                    return MissingParameterResult(m_positionDescriptor.ID);
                }
                timeTableEntry.Position = ((ElementValueInteger)paramDict[m_positionDescriptor.ID]).Value;
                paramDict.Remove(m_positionDescriptor.ID);
            }
            return basicValues;
        }

        public override ElementValue CreateElementValue(string entryID)
        {
            // Returns the default value for the descriptor whose ID matches and hands any other ID
            // to the base class.
            if (entryID == m_modeDescriptor.ID) return m_modeDescriptor.MapValue(FullDefault.PositionSwitchMode);
            if (entryID == m_positionDescriptor.ID) return new ElementValueInteger(m_positionDescriptor.ID, FullDefault.Position);
            return base.CreateElementValue(entryID);
        }

    }
}
