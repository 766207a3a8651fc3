/*
 * Maps a ChangeCurrentType timetable entry to one double-valued automation argument and back.
 * OnInit must run first, because it builds and registers the argument descriptor. GetValue,
 * SetValue and CreateElementValue all look the current value up by that descriptor's ID. In reads
 * and writes the base class handles its own part before this class touches the current value.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.DriverBase.DriverItems;

namespace Agilent.LCDrivers.CE.DriverItems
{
	/// <summary>
    /// Represents the 'change current' TimetableDriverItem.
	/// </summary>
	public sealed class TimeTableDriverItemCurrent : ComplexTimeTableEntry<CEConfig, CEMethod, ChangeCurrentType>
	{

		// *******************************************************************
        // Data members

        AutomationItemArgumentDescriptorDouble m_currentDescriptor;
		// *******************************************************************


        // *******************************************************************
		#region Public interface
        public override string ID
        {
            // Fixed key for this timetable item; unlike Name, it is not read from resources.
            get { return "Current"; }
        }

        public override string Name
        {
            get { return CEMethodResources.TT_ChangeCurrent; }
        }
		#endregion
        // *******************************************************************


        // *******************************************************************
        #region virtual overrides
        protected override void OnInit()
        {
            base.OnInit();
            // Label, unit, lower and upper limits and default all come from the resource and limit
            // tables, so the allowed range of the current is set there rather than here.
            m_currentDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Current", CEMethodResources.Property_Timetable_TimetableEntry_Current_CurrentValue, FullDefault.Current.CurrentValue_Unit, LowerLimit.Current.CurrentValue, UpperLimit.Current.CurrentValue, FullDefault.Current.CurrentValue, false, true);
            AddElement(m_currentDescriptor);
        }

        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeCurrentType timeTableEntry)
        {
            IAutomationItemResult retVal = base.GetValue(entryValue, timeTableEntry);
            // Appended after the base entries and keyed by the descriptor ID, the same key that
            // SetValue reads and CreateElementValue matches.
            entryValue.AddEntry(new AutomationItemValueDouble(m_currentDescriptor.ID, timeTableEntry.Current.CurrentValue));
            return retVal;
        }

        protected override IAutomationItemResult SetValue(ChangeCurrentType timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            IAutomationItemResult retVal = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            // The indexer throws KeyNotFoundException if the caller supplied no current value, and
            // the cast throws if the supplied value is not a double value.
            timeTableEntry.Current.CurrentValue = ((IAutomationItemValueDouble)paramDict[m_currentDescriptor.ID]).Value;
            // Dropping the consumed key leaves in paramDict only entries this override did not
            // use.
            paramDict.Remove(m_currentDescriptor.ID);
            return retVal;
        }

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // String == is an ordinal, case-sensitive comparison, so an ID that differs only in
            // letter case falls through to the base.
            if (entryID == m_currentDescriptor.ID)
            {
                return new AutomationItemValueDouble(m_currentDescriptor.ID, FullDefault.Current.CurrentValue);
            }
            return base.CreateElementValue(entryID);
        }
		#endregion
        // *******************************************************************

    }
}
