/*
 * Maps a ChangePowerType timetable entry to one double-valued automation argument holding the
 * power value, and back. OnInit builds the descriptor and adds it as an element, and every later
 * override reads or matches by that descriptor's ID, so initialization must precede them. Get and
 * set both call the base first and return its result unchanged after handling the power value.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.DriverBase.DriverItems;

namespace Agilent.LCDrivers.CE.DriverItems
{
	/// <summary>
    /// Represents the 'change power' TimetableDriverItem.
	/// </summary>
	public sealed class TimeTableDriverItemPower : ComplexTimeTableEntry<CEConfig, CEMethod, ChangePowerType>
	{

		// *******************************************************************
        // Data members

        AutomationItemArgumentDescriptorDouble m_currentDescriptor;
		// *******************************************************************


        // *******************************************************************
		#region Public interface
        public override string ID
        {
            // Fixed identifier of this item, separate from the localized-resource Name.
            get { return "Power"; }
        }

        public override string Name
        {
            get { return CEMethodResources.TT_ChangePower; }
        }
		#endregion
        // *******************************************************************


        // *******************************************************************
        #region virtual overrides
        protected override void OnInit()
        {
            base.OnInit();
            // The descriptor is built from the Power entries of the resource and limit tables,
            // which supply its label, unit, range and default.
            m_currentDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Power", CEMethodResources.Property_Timetable_TimetableEntry_Power_PowerValue, FullDefault.Power.PowerValue_Unit, LowerLimit.Power.PowerValue, UpperLimit.Power.PowerValue, FullDefault.Power.PowerValue, false, true);
            AddElement(m_currentDescriptor);
        }

        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangePowerType timeTableEntry)
        {
            IAutomationItemResult retVal = base.GetValue(entryValue, timeTableEntry);
            // Appended after the base class fills entryValue, keyed by the descriptor ID that
            // SetValue reads back.
            entryValue.AddEntry(new AutomationItemValueDouble(m_currentDescriptor.ID, timeTableEntry.Power.PowerValue));
            return retVal;
        }

        protected override IAutomationItemResult SetValue(ChangePowerType timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            IAutomationItemResult retVal = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            // The indexer throws KeyNotFoundException when the power entry is absent, and the cast
            // throws when the value is not a double value.
            timeTableEntry.Power.PowerValue = ((IAutomationItemValueDouble)paramDict[m_currentDescriptor.ID]).Value;
            // Deleting the consumed key leaves paramDict with only the entries this override did
            // not use.
            paramDict.Remove(m_currentDescriptor.ID);
            return retVal;
        }

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // Ordinal, case-sensitive comparison; any other ID is resolved by the base class.
            if (entryID == m_currentDescriptor.ID)
            {
                return new AutomationItemValueDouble(m_currentDescriptor.ID, FullDefault.Power.PowerValue);
            }
            return base.CreateElementValue(entryID);
        }
		#endregion
        // *******************************************************************

    }
}
