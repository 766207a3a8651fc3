/*
 * Maps a ChangeOutletVialType timetable entry to one integer automation argument, the outlet vial
 * number, in both directions. OnInit creates and registers the descriptor, and the other overrides
 * depend on it and key on its ID, so OnInit must come first. Reads and writes let the base class
 * act before this class adds or applies the vial number.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.DriverBase.DriverItems;

namespace Agilent.LCDrivers.CE.DriverItems
{
	/// <summary>
    /// Represents the 'change vial' TimetableDriverItem.
	/// </summary>
	public sealed class TimeTableDriverItemOutletVial : ComplexTimeTableEntry<CEConfig, CEMethod, ChangeOutletVialType>
	{

		// *******************************************************************
        // Data members

        AutomationItemArgumentDescriptorInt m_vialDescriptor;
		// *******************************************************************


        // *******************************************************************
		#region Public interface
        public override string ID
        {
            // Fixed identifier of this item; the display Name is looked up in resources instead.
            get { return "OutletVial"; }
        }

        public override string Name
        {
            get { return CEMethodResources.TT_ChangeOutletVial; }
        }
		#endregion
        // *******************************************************************


        // *******************************************************************
        #region virtual overrides
        protected override void OnInit()
        {
            base.OnInit();
            // Limits and default are the OutletVial entries of LowerLimit, UpperLimit and
            // FullDefault, so this item validates against a separate range from the inlet vial
            // item.
            m_vialDescriptor = new AutomationItemArgumentDescriptorInt(this, "VialNumber", CEMethodResources.Property_Timetable_TimetableEntry_OutletVial_Vialnumber, string.Empty, LowerLimit.OutletVial.Vialnumber, UpperLimit.OutletVial.Vialnumber, FullDefault.OutletVial.Vialnumber, false, true);
            AddElement(m_vialDescriptor);
        }

        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeOutletVialType timeTableEntry)
        {
            IAutomationItemResult retVal = base.GetValue(entryValue, timeTableEntry);
            // Written after the base values and keyed by the descriptor ID, which SetValue and
            // CreateElementValue also use.
            entryValue.AddEntry(new AutomationItemValueInt(m_vialDescriptor.ID, timeTableEntry.OutletVial.Vialnumber));
            return retVal;
        }

        protected override IAutomationItemResult SetValue(ChangeOutletVialType timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            IAutomationItemResult retVal = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            // The indexer throws KeyNotFoundException if no vial number was passed, and the cast
            // fails if the value is not an integer value.
            timeTableEntry.OutletVial.Vialnumber = ((IAutomationItemValueInt)paramDict[m_vialDescriptor.ID]).Value;
            // Removing the key once it has been applied leaves paramDict holding only the entries
            // this override did not use.
            paramDict.Remove(m_vialDescriptor.ID);
            return retVal;
        }

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // == on strings is ordinal and case-sensitive; a non-matching ID goes to the base
            // implementation.
            if (entryID == m_vialDescriptor.ID)
            {
                return new AutomationItemValueInt(m_vialDescriptor.ID, FullDefault.OutletVial.Vialnumber);
            }
            return base.CreateElementValue(entryID);
        }
		#endregion
        // *******************************************************************

    }
}
