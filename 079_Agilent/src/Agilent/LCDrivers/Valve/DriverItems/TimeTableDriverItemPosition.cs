/*
 * Exposes the valve's change-position timetable entry as two arguments: a switch mode and an
 * optional position number. OnInit builds both descriptors, and GetValue, SetValue and
 * CreateElementValue all use them, so OnInit has to run before any of those. GetValue and SetValue
 * translate between a ChangePosition entry and argument values, and the position argument is
 * involved only when the entry's PositionSpecified is true. CreateElementValue supplies the
 * FullDefault values for either argument and defers any other ID to the base class.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Agilent.LCDrivers.Valve.BusinessObjects.Resources;
using Agilent.LCDrivers.DriverItems;

namespace Agilent.LCDrivers.Valve.DriverItems
{
    /// <summary>
    /// The Change Position timetable entry.
    /// </summary>
    public sealed class TimeTableDriverItemPosition : ComplexTimeTableEntry<ValveConfig, ValveMethod, ChangePosition>
    {
        #region Properties

        public override string ID
        {
            get { return "TimeTable_Position"; } // this is a fixed string do not change
        }

        public override string Name
        {
            get { return ValveMethodResources.TT_ChangePosition; }
        }

        #endregion Properties

        #region Methods

        protected override void OnInit()
        {
            base.OnInit();

            //Create EnumEntries
            List<EnumEntry> modeEntries = new List<EnumEntry>();
            modeEntries.Add(new EnumEntry("Increase", SwitchPositionEnum.IncreasePos, ValveMethodResources.Enum_SwitchPositionEnum_IncreasePos));
            modeEntries.Add(new EnumEntry("Decrease", SwitchPositionEnum.DecreasePos, ValveMethodResources.Enum_SwitchPositionEnum_DecreasePos));
            modeEntries.Add(new EnumEntry("Set", SwitchPositionEnum.PositionValueSpecified, ValveMethodResources.Enum_SwitchPositionEnum_PositionValueSpecified));
            m_modeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "PositionSwitchMode", ValveMethodResources.Property_Timetable_TimetableEntry_PositionSwitchMode, FullDefault.PositionSwitchMode, modeEntries, false, true);

            // add descriptors for the timetable entries
            AddElement(m_modeDescriptor);
            // The position argument is bounded by LowerLimit.Position and UpperLimit.Position and
            // defaults to FullDefault.Position.
            m_positionDescriptor = new AutomationItemArgumentDescriptorInt(this, "Position", ValveMethodResources.Property_Timetable_TimetableEntry_Position, string.Empty, LowerLimit.Position, UpperLimit.Position, FullDefault.Position, true, true);
            AddElement(m_positionDescriptor);
        }

        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangePosition timeTableEntry)
        {
            // The base result is returned as is; this method only appends the mode and, when
            // present, the position to entryValue.
            IAutomationItemResult ret = base.GetValue(entryValue, timeTableEntry);

            entryValue.AddEntry(m_modeDescriptor.MapValue(timeTableEntry.PositionSwitchMode));
            // When PositionSpecified is false, no position argument is emitted, so the entry value
            // carries only the mode.
            if (timeTableEntry.PositionSpecified)
            {
                entryValue.AddEntry(new AutomationItemValueInt(m_positionDescriptor.ID, timeTableEntry.Position));
            }
            return ret;
        }

        protected override IAutomationItemResult SetValue(ChangePosition timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            IAutomationItemResult ret = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);

            // The mode key is read with the indexer and not checked first, so a missing mode
            // throws KeyNotFoundException, unlike the position, which is checked below.
            timeTableEntry.PositionSwitchMode = (SwitchPositionEnum)m_modeDescriptor.MapValue((IAutomationItemValueString)paramDict[m_modeDescriptor.ID]);
            // Each consumed key is removed, so afterwards paramDict holds only the parameters this
            // class did not handle.
            paramDict.Remove(m_modeDescriptor.ID);

            if (timeTableEntry.PositionSpecified)
            {
                if (!paramDict.ContainsKey(m_positionDescriptor.ID))
                {
                    // This early return happens after the mode has already been written to
                    // timeTableEntry, so the entry keeps the new mode even though the position is
                    // missing.
                    return MissingParameterResult(m_positionDescriptor.ID);
                }
                // The cast requires an int argument value; any other value type throws
                // InvalidCastException.
                timeTableEntry.Position = ((IAutomationItemValueInt)paramDict[m_positionDescriptor.ID]).Value;
                paramDict.Remove(m_positionDescriptor.ID);
            }
            // The missing-position case is the only path that replaces the base result.
            return ret;
        }

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // For example, the mode descriptor's ID yields the default mode mapped to an argument
            // value, and the position descriptor's ID yields FullDefault.Position. Any other ID
            // goes to the base class.
            if (entryID == m_modeDescriptor.ID)
            {
                return m_modeDescriptor.MapValue(FullDefault.PositionSwitchMode);
            }
            else if (entryID == m_positionDescriptor.ID)
            {
                return new AutomationItemValueInt(m_positionDescriptor.ID, FullDefault.Position);
            }

            return base.CreateElementValue(entryID);
        }

        #endregion Methods

        #region Fields

        /// <summary>
        /// Both descriptors are assigned in OnInit and are null until it runs.
        /// </summary>
        private AutomationItemArgumentDescriptorEnum m_modeDescriptor;
        private AutomationItemArgumentDescriptorInt m_positionDescriptor;

        #endregion Fields
    }
}
