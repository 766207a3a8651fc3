/*
 * Maps a ChangeVoltageType timetable entry to one double-valued automation argument holding the
 * voltage, and back. OnInit must run first, because it creates and registers the descriptor that
 * the remaining overrides key on. GetValue and SetValue both let the base class process the entry
 * before this class reads or writes the voltage, and both pass the base result through unchanged.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.DriverBase.DriverItems;

namespace Agilent.LCDrivers.CE.DriverItems
{
	/// <summary>
    /// Represents the 'change voltage' TimetableDriverItem.
	/// </summary>
	public sealed class TimeTableDriverItemVoltage : ComplexTimeTableEntry<CEConfig, CEMethod, ChangeVoltageType>
	{

		// *******************************************************************
        // Data members

        AutomationItemArgumentDescriptorDouble m_currentDescriptor;
		// *******************************************************************


        // *******************************************************************
		#region Public interface
        public override string ID
        {
            // Fixed key of this item; Name, by contrast, is taken from resources.
            get { return "Voltage"; }
        }

        public override string Name
        {
            get { return CEMethodResources.TT_ChangeVoltage; }
        }
		#endregion
        // *******************************************************************


        // *******************************************************************
        #region virtual overrides
        protected override void OnInit()
        {
            base.OnInit();
            // Label, unit, limits and default are read from the Voltage entries of the resource
            // and limit tables, so the allowed voltage range is defined there, not in this line.
            m_currentDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Voltage", CEMethodResources.Property_Timetable_TimetableEntry_Voltage_VoltageValue, FullDefault.Voltage.VoltageValue_Unit, LowerLimit.Voltage.VoltageValue, UpperLimit.Voltage.VoltageValue, FullDefault.Voltage.VoltageValue, false, true);
            AddElement(m_currentDescriptor);
        }

        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeVoltageType timeTableEntry)
        {
            IAutomationItemResult retVal = base.GetValue(entryValue, timeTableEntry);
            // Added after the base entries under the descriptor ID, the key that SetValue and
            // CreateElementValue also rely on.
            entryValue.AddEntry(new AutomationItemValueDouble(m_currentDescriptor.ID, timeTableEntry.Voltage.VoltageValue));
            return retVal;
        }

        protected override IAutomationItemResult SetValue(ChangeVoltageType timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            IAutomationItemResult retVal = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            // If the voltage entry is missing the indexer throws KeyNotFoundException, and if it
            // is not a double value the cast throws.
            timeTableEntry.Voltage.VoltageValue = ((IAutomationItemValueDouble)paramDict[m_currentDescriptor.ID]).Value;
            // Removing the key once the voltage is applied leaves paramDict holding only entries
            // this override did not use.
            paramDict.Remove(m_currentDescriptor.ID);
            return retVal;
        }

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // Exact ordinal, case-sensitive match on the descriptor ID; every other ID is
            // delegated to the base.
            if (entryID == m_currentDescriptor.ID)
            {
                return new AutomationItemValueDouble(m_currentDescriptor.ID, FullDefault.Voltage.VoltageValue);
            }
            return base.CreateElementValue(entryID);
        }
		#endregion
        // *******************************************************************

    }
}
