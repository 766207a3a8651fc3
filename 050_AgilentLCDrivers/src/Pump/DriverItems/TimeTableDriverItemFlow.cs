/*
 * Exposes a pump timetable entry that changes flow as an automation item with a single double
 * argument. OnInit builds the argument descriptor. GetValue, SetValue and CreateElementValue all
 * use that descriptor's ID to copy Flow into an outgoing value list, copy it back from a parameter
 * dictionary, or supply its default. OnInit must therefore run before any of them, since the
 * descriptor field is null until then.
 */
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.DriverItems
{
    /// <summary>
    /// Driver item for change flow timetable entry 
    /// </summary>
    public sealed class TimeTableDriverItemFlow : ComplexTimeTableEntry<Agilent.LCDrivers.Pump.BusinessObjects.PumpConfig, Agilent.LCDrivers.Pump.BusinessObjects.PumpMethod, Agilent.LCDrivers.Pump.BusinessObjects.ChangeFlowType>
    {
        /// <summary>
        /// Set once in OnInit. Its ID "Flow" is the key shared by GetValue, SetValue and
        /// CreateElementValue.
        /// </summary>
        private AutomationItemArgumentDescriptorDouble m_flowDescriptor;
        public override string ID
        {
            get { return "Flow"; }
        }
        public override string Name
        {
            get { return PumpMethodResources.TT_ChangeFlowType; }
        }
        /// <summary>
        /// Creates the argument elements contained within this table entry.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();
			// The unit string comes from the device capability, which is reached through the
			// default method's root configuration and looked up under the "Flow" key.
			var param = FullDefault.Root.Configuration.DeviceCapability.GetUnitParams(FullDefault, "Flow");
            m_flowDescriptor = new AutomationItemArgumentDescriptorDouble(this,
                "Flow",
                PumpMethodResources.Property_Timetable_TimetableEntry_Flow, 
                param.UnitString, 
				LowerLimit.Flow,
				UpperLimit.Flow,
				FullDefault.Flow,
                false, true);
            AddElement(m_flowDescriptor);
        } //OnInit
        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, Agilent.LCDrivers.Pump.BusinessObjects.ChangeFlowType timeTableEntry)
        {
            IAutomationItemResult rv = base.GetValue(entryValue, timeTableEntry);
            // The base class adds its entries first, and the flow value is appended after them
            // under the descriptor ID.
            entryValue.AddEntry(new AutomationItemValueDouble(m_flowDescriptor.ID, timeTableEntry.Flow));
            return rv;
        } //GetValue
        protected override IAutomationItemResult SetValue(Agilent.LCDrivers.Pump.BusinessObjects.ChangeFlowType timeTableEntry, System.Collections.Generic.Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            IAutomationItemResult rv = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            // A missing "Flow" key or a value that is not a double throws here. The key is then
            // removed, so the dictionary holds only the entries that no step has consumed yet.
            timeTableEntry.Flow = ((IAutomationItemValueDouble)paramDict[m_flowDescriptor.ID]).Value;
            paramDict.Remove(m_flowDescriptor.ID);
            return rv;
        }//SetValue

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // Only the flow ID is answered here, with FullDefault.Flow. Every other ID is passed
            // to the base class.
            if (entryID == m_flowDescriptor.ID)
            {
                return new AutomationItemValueDouble(m_flowDescriptor.ID, FullDefault.Flow);
            }
            else
            {
                return base.CreateElementValue(entryID);
            }
        } //CreateElementValue
    } //TimeTableDriverItemFlow
} //Namespace
