/*
 * Maps a ChangeInletVialType timetable entry to one integer automation argument, the inlet vial
 * number, and back. OnInit has to run before any other override, since it creates the descriptor
 * whose ID keys every later read, write and default. GetValue and SetValue run the base class
 * logic first and then handle the vial number, returning the base result unchanged.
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
	public sealed class TimeTableDriverItemInletVial : ComplexTimeTableEntry<CEConfig, CEMethod, ChangeInletVialType>
	{

		// *******************************************************************
        // Data members

        AutomationItemArgumentDescriptorInt m_vialDescriptor;
		// *******************************************************************


        // *******************************************************************
		#region Public interface
        public override string ID
        {
            // Fixed key for this timetable item, kept apart from the resource-based Name.
            get { return "InletVial"; }
        }

        public override string Name
        {
            get { return CEMethodResources.TT_ChangeInletVial; }
        }
		#endregion
        // *******************************************************************


        // *******************************************************************
        #region virtual overrides
        protected override void OnInit()
        {
            base.OnInit();
            // The vial number's range and default come from LowerLimit, UpperLimit and FullDefault
            // under InletVial; the descriptor is integer-typed, so the values exchanged are ints.
            m_vialDescriptor = new AutomationItemArgumentDescriptorInt(this, "VialNumber", CEMethodResources.Property_Timetable_TimetableEntry_InletVial_Vialnumber, string.Empty, LowerLimit.InletVial.Vialnumber, UpperLimit.InletVial.Vialnumber, FullDefault.InletVial.Vialnumber, false, true);
            AddElement(m_vialDescriptor);
        }

        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeInletVialType timeTableEntry)
        {
            IAutomationItemResult retVal = base.GetValue(entryValue, timeTableEntry);
            // Added after the base class has filled entryValue, under the descriptor ID that
            // SetValue later reads.
            entryValue.AddEntry(new AutomationItemValueInt(m_vialDescriptor.ID, timeTableEntry.InletVial.Vialnumber));
            return retVal;
        }

        protected override IAutomationItemResult SetValue(ChangeInletVialType timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            IAutomationItemResult retVal = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            // A missing vial entry makes the indexer throw KeyNotFoundException, and a value that
            // is not an integer value makes the cast throw.
            timeTableEntry.InletVial.Vialnumber = ((IAutomationItemValueInt)paramDict[m_vialDescriptor.ID]).Value;
            // After the vial number is stored, its key is removed, so paramDict keeps only entries
            // this override did not use.
            paramDict.Remove(m_vialDescriptor.ID);
            return retVal;
        }

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // Ordinal, case-sensitive match against the descriptor ID; any other ID is handed to
            // the base.
            if (entryID == m_vialDescriptor.ID)
            {
                return new AutomationItemValueInt(m_vialDescriptor.ID, FullDefault.InletVial.Vialnumber);
            }
            return base.CreateElementValue(entryID);
        }
		#endregion
        // *******************************************************************

    }
}
