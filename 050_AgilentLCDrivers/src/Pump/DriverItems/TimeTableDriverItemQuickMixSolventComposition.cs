/*
 * Exposes a pump timetable entry that changes the quick mix solvent composition as an automation
 * item. Its double percentage arguments depend on how many pump channels the configuration
 * reports. OnInit creates one descriptor per channel, starting from the second, so a pump with
 * fewer channels leaves the later descriptor fields null. GetValue, SetValue and
 * CreateElementValue each check those fields for null before using them. The first solvent has no
 * argument in this entry. For a three-channel pump, the arguments are PumpSolvent2_Percentage and
 * PumpSolvent3_Percentage, and PercentSolvent4 is neither reported nor written.
 */
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.DriverItems
{
    /// <summary>
    /// Driver item for change quick mix solventcomposition timetable entry
    /// </summary>
    public sealed class TimeTableDriverItemQuickMixSolventComposition : ComplexTimeTableEntry<Agilent.LCDrivers.Pump.BusinessObjects.PumpConfig, Agilent.LCDrivers.Pump.BusinessObjects.PumpMethod, Agilent.LCDrivers.Pump.BusinessObjects.ChangeQuickMixSolventCompositionType>
    {
        /// <summary>
        /// The three fields map to solvents 2, 3 and 4 in turn, not to solvents 1 to 3. Each field
        /// stays null when the configuration has too few channels for it.
        /// </summary>
        private AutomationItemArgumentDescriptorDouble m_percentage1Descriptor;
        private AutomationItemArgumentDescriptorDouble m_percentage2Descriptor;
        private AutomationItemArgumentDescriptorDouble m_percentage3Descriptor;
        public override string ID
        {
            get { return "BlendAssistSolventComposition"; }
        }
        public override string Name
        {
            get { return PumpMethodResources.TT_ChangeQuickMixSolventCompositionType; }
        }
        /// <summary>
        /// Creates the argument elements contained within this table entry.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();
			// The three checks are independent of each other. Two channels create only the first
			// descriptor, three create the first two, and four create all three.
			if(Config.HasAtLeastNumPumpChannels(2)) 
			{
				m_percentage1Descriptor = new AutomationItemArgumentDescriptorDouble(this, "PumpSolvent2_Percentage", PumpMethodResources.Property_Timetable_TimetableEntry_PercentSolvent2, FullDefault.PercentSolvent2_Unit, LowerLimit.PercentSolvent2, UpperLimit.PercentSolvent2, FullDefault.PercentSolvent2, false, true);
				AddElement(m_percentage1Descriptor);
			}
			if( Config.HasAtLeastNumPumpChannels(3) ) 
			{
				m_percentage2Descriptor = new AutomationItemArgumentDescriptorDouble(this, "PumpSolvent3_Percentage", PumpMethodResources.Property_Timetable_TimetableEntry_PercentSolvent3, FullDefault.PercentSolvent3_Unit, LowerLimit.PercentSolvent3, UpperLimit.PercentSolvent3, FullDefault.PercentSolvent3, false, true);
				AddElement(m_percentage2Descriptor);
			}
			if( Config.HasAtLeastNumPumpChannels(4) ) 
			{
				m_percentage3Descriptor = new AutomationItemArgumentDescriptorDouble(this, "PumpSolvent4_Percentage", PumpMethodResources.Property_Timetable_TimetableEntry_PercentSolvent4, FullDefault.PercentSolvent4_Unit, LowerLimit.PercentSolvent4, UpperLimit.PercentSolvent4, FullDefault.PercentSolvent4, false, true);
				AddElement(m_percentage3Descriptor);
			}
        } //OnInit
        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, Agilent.LCDrivers.Pump.BusinessObjects.ChangeQuickMixSolventCompositionType timeTableEntry)
        {
            IAutomationItemResult rv = base.GetValue(entryValue, timeTableEntry);
			// Only arguments whose descriptors exist are added, after the base entries and in
			// solvent order.
			if( m_percentage1Descriptor != null )
			{
				entryValue.AddEntry( new AutomationItemValueDouble(m_percentage1Descriptor.ID, timeTableEntry.PercentSolvent2) );
			}
			if( m_percentage2Descriptor != null )
			{
				entryValue.AddEntry( new AutomationItemValueDouble(m_percentage2Descriptor.ID, timeTableEntry.PercentSolvent3) );
			}
			if( m_percentage3Descriptor != null )
			{
				entryValue.AddEntry( new AutomationItemValueDouble(m_percentage3Descriptor.ID, timeTableEntry.PercentSolvent4) );
			}
			return rv;
        } //GetValue
        protected override IAutomationItemResult SetValue(Agilent.LCDrivers.Pump.BusinessObjects.ChangeQuickMixSolventCompositionType timeTableEntry, System.Collections.Generic.Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            IAutomationItemResult rv = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
			if( m_percentage1Descriptor != null )
			{
				// Once a descriptor exists, its key is required. A missing key or a value that is
				// not a double throws here. Each consumed key is removed from the dictionary.
				timeTableEntry.PercentSolvent2 = ((IAutomationItemValueDouble)paramDict[m_percentage1Descriptor.ID]).Value;
				paramDict.Remove(m_percentage1Descriptor.ID);
			}
			if( m_percentage2Descriptor != null )
			{
				timeTableEntry.PercentSolvent3 = ((IAutomationItemValueDouble)paramDict[m_percentage2Descriptor.ID]).Value;
				paramDict.Remove(m_percentage2Descriptor.ID);
			}
			// Skipped on pumps with fewer than four channels, which leaves the entry's existing
			// PercentSolvent4 unchanged.
			if( m_percentage3Descriptor != null )
			{
				timeTableEntry.PercentSolvent4 = ((IAutomationItemValueDouble)paramDict[m_percentage3Descriptor.ID]).Value;
				paramDict.Remove(m_percentage3Descriptor.ID);
			}
            return rv;
        } //SetValue

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
			// A null descriptor never matches. On a two-channel pump, for example,
			// "PumpSolvent3_Percentage" falls through to the base class instead of getting a
			// default here.
			if( m_percentage1Descriptor != null && entryID == m_percentage1Descriptor.ID )
			{
				return new AutomationItemValueDouble(m_percentage1Descriptor.ID, FullDefault.PercentSolvent2);
			}
			else if( m_percentage2Descriptor != null && entryID == m_percentage2Descriptor.ID )
			{
				return new AutomationItemValueDouble(m_percentage2Descriptor.ID, FullDefault.PercentSolvent3);
			}
			else if( m_percentage3Descriptor != null && entryID == m_percentage3Descriptor.ID )
			{
				return new AutomationItemValueDouble(m_percentage3Descriptor.ID, FullDefault.PercentSolvent4);
			}
			else
            {
                return base.CreateElementValue(entryID);
            }
        } //CreateElementValue
    } //TimeTableDriverItemQuickMixSolventComposition
} //Namespace
