/*
 * Exposes a pump timetable entry that changes solvent composition as an automation item. It has
 * one double percentage argument per pump channel from the second channel up, plus an integer
 * curve argument that exists only in emulation mode. OnInit decides which descriptors exist, and
 * any descriptor it skips stays null. GetValue, SetValue and CreateElementValue handle only the
 * non-null descriptors, mapping them to PercentB, PercentC, PercentD and CurveType. For a
 * two-channel pump outside emulation, only PumpChannel2_Percentage is exchanged, and PercentC,
 * PercentD and CurveType are left untouched.
 */
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.DriverItems
{
    /// <summary>
    /// Driver item for change solventcomposition timetable entry
    /// </summary>
    public sealed class TimeTableDriverItemSolventComposition : ComplexTimeTableEntry<Agilent.LCDrivers.Pump.BusinessObjects.PumpConfig, Agilent.LCDrivers.Pump.BusinessObjects.PumpMethod, Agilent.LCDrivers.Pump.BusinessObjects.ChangeSolventCompositionType>
    {
        /// <summary>
        /// The percentage fields map to PercentB, PercentC and PercentD. The first channel has no
        /// argument here.
        /// </summary>
        private AutomationItemArgumentDescriptorDouble m_percentage1Descriptor;
        private AutomationItemArgumentDescriptorDouble m_percentage2Descriptor;
        private AutomationItemArgumentDescriptorDouble m_percentage3Descriptor;
		/// <summary>
		/// Null unless emulation mode is enabled at OnInit time. Every other member checks this
		/// field before using it.
		/// </summary>
		private AutomationItemArgumentDescriptorInt m_curveDescriptor;

        public override string ID
        {
            get { return "SolventComposition"; }
        }
        public override string Name
        {
            get { return PumpMethodResources.TT_ChangeSolventCompositionType; }
        }
        /// <summary>
        /// Creates the argument elements contained within this table entry.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();

			// Each channel threshold is tested on its own. Four channels create all three
			// percentage descriptors.
			if (Config.HasAtLeastNumPumpChannels( 2 ))
			{
				m_percentage1Descriptor = new AutomationItemArgumentDescriptorDouble(this, "PumpChannel2_Percentage", PumpMethodResources.Property_Timetable_TimetableEntry_PercentB, FullDefault.PercentB_Unit, LowerLimit.PercentB, UpperLimit.PercentB, FullDefault.PercentB, false, true);
				AddElement(m_percentage1Descriptor);
			}
			if (Config.HasAtLeastNumPumpChannels( 3 ))
			{
				m_percentage2Descriptor = new AutomationItemArgumentDescriptorDouble(this, "PumpChannel3_Percentage", PumpMethodResources.Property_Timetable_TimetableEntry_PercentC, FullDefault.PercentC_Unit, LowerLimit.PercentC, UpperLimit.PercentC, FullDefault.PercentC, false, true);
				AddElement(m_percentage2Descriptor);
			}
			if (Config.HasAtLeastNumPumpChannels( 4 ))
			{
				m_percentage3Descriptor = new AutomationItemArgumentDescriptorDouble(this, "PumpChannel4_Percentage", PumpMethodResources.Property_Timetable_TimetableEntry_PercentD, FullDefault.PercentD_Unit, LowerLimit.PercentD, UpperLimit.PercentD, FullDefault.PercentD, false, true);
				AddElement(m_percentage3Descriptor);
			}

			// Both conditions are needed: if the emulation flag is unspecified, it counts as
			// disabled even when its value is true.
			if(Config.IsEmulationModeEnabledSpecified == true && Config.IsEmulationModeEnabled == true)
			{
				// This is an integer argument with an empty unit string, limited by
				// LowerLimit.CurveType and UpperLimit.CurveType.
				m_curveDescriptor = new AutomationItemArgumentDescriptorInt( this, "Curve",
					PumpMethodResources.Property_Timetable_TimetableEntry_CurveType, "",
					LowerLimit.CurveType, UpperLimit.CurveType, FullDefault.CurveType, false, true);
				AddElement( m_curveDescriptor );
			}
			
        } //OnInit
        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, Agilent.LCDrivers.Pump.BusinessObjects.ChangeSolventCompositionType timeTableEntry)
        {
            IAutomationItemResult rv = base.GetValue(entryValue, timeTableEntry);

			// Values are appended after the base entries in the fixed order B, C, D, then curve,
			// skipping any descriptor that was not created.
			if( m_percentage1Descriptor != null )
			{
				entryValue.AddEntry( new AutomationItemValueDouble(m_percentage1Descriptor.ID, timeTableEntry.PercentB) );
			}
			if( m_percentage2Descriptor != null )
			{
				entryValue.AddEntry( new AutomationItemValueDouble(m_percentage2Descriptor.ID, timeTableEntry.PercentC) );
			}
			if( m_percentage3Descriptor != null )
			{
				entryValue.AddEntry( new AutomationItemValueDouble(m_percentage3Descriptor.ID, timeTableEntry.PercentD) );
			}
			if( m_curveDescriptor != null )
			{
				entryValue.AddEntry( new AutomationItemValueInt(m_curveDescriptor.ID, timeTableEntry.CurveType) );
			}
			
            return rv;
        } //GetValue 
        protected override IAutomationItemResult SetValue(Agilent.LCDrivers.Pump.BusinessObjects.ChangeSolventCompositionType timeTableEntry, System.Collections.Generic.Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            IAutomationItemResult rv = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
			if( m_percentage1Descriptor != null )
			{
				// Every created descriptor makes its key required. A missing key or a value of the
				// wrong type throws. Each key is removed once it is consumed.
				timeTableEntry.PercentB = ((IAutomationItemValueDouble)paramDict[m_percentage1Descriptor.ID]).Value;
				paramDict.Remove( m_percentage1Descriptor.ID );
			}
			if( m_percentage2Descriptor != null )
			{
				timeTableEntry.PercentC = ((IAutomationItemValueDouble)paramDict[m_percentage2Descriptor.ID]).Value;
				paramDict.Remove( m_percentage2Descriptor.ID );
			}
			if( m_percentage3Descriptor != null )
			{
				timeTableEntry.PercentD = ((IAutomationItemValueDouble)paramDict[m_percentage3Descriptor.ID]).Value;
				paramDict.Remove( m_percentage3Descriptor.ID );
			}
			if( m_curveDescriptor != null )
			{
				// The curve value must be an integer value, unlike the percentages.
				timeTableEntry.CurveType = ((IAutomationItemValueInt)paramDict[m_curveDescriptor.ID]).Value;
				paramDict.Remove( m_curveDescriptor.ID );
			}
			
            return rv;
        } //SetValue

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
			// IDs whose descriptor was not created never match here and go to the base class
			// instead.
			if( m_percentage1Descriptor != null && entryID == m_percentage1Descriptor.ID )
			{
				return new AutomationItemValueDouble(m_percentage1Descriptor.ID, FullDefault.PercentB );
			}
			else if( m_percentage2Descriptor != null && entryID == m_percentage2Descriptor.ID )
			{
				return new AutomationItemValueDouble(m_percentage2Descriptor.ID, FullDefault.PercentC );
			}
			else if( m_percentage3Descriptor != null && entryID == m_percentage3Descriptor.ID )
			{
				return new AutomationItemValueDouble(m_percentage3Descriptor.ID, FullDefault.PercentD );
			}
			else if( m_curveDescriptor != null && entryID == m_curveDescriptor.ID )
			{
				// Returns the default curve type only when the curve argument exists, which means
				// only in emulation mode.
				return new AutomationItemValueInt(m_curveDescriptor.ID, FullDefault.CurveType );
			}
			else
			{
				return base.CreateElementValue(entryID);
			}
        } //CreateElementValue
    } //TimeTableDriverItemSolventComposition
} //Namespaces
