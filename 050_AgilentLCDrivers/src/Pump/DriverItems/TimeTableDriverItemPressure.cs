/*
 * Exposes a pump timetable entry that changes the high pressure limit as an automation item with a
 * single double argument named "HighPressureLimit". OnInit creates the descriptor from the
 * configuration's unit lookup and the method's lower, upper and default limits. GetValue, SetValue
 * and CreateElementValue then use its ID to move HighPressureLimit between the timetable entry,
 * the parameter dictionary and the default. These three methods need OnInit to have run first,
 * because the descriptor is null before it.
 */
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.DriverItems
{
    /// <summary>
    /// Driver item for change pressure timetable entry 
    /// </summary>
    public sealed class TimeTableDriverItemPressure : ComplexTimeTableEntry<Agilent.LCDrivers.Pump.BusinessObjects.PumpConfig, Agilent.LCDrivers.Pump.BusinessObjects.PumpMethod, Agilent.LCDrivers.Pump.BusinessObjects.ChangePressureType>
    {
        /// <summary>
        /// Created in OnInit. Its ID "HighPressureLimit" is the dictionary and value key used by
        /// every other member.
        /// </summary>
        private AutomationItemArgumentDescriptorDouble m_pressureDescriptor;
        public override string ID
        {
            get { return "Pressure"; }
        }
        public override string Name
        {
            get { return PumpMethodResources.TT_ChangePressureType; }
        }
        /// <summary>
        /// Creates the argument elements contained within this table entry.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();
            // The unit is looked up on Config.DeviceCapability for the full default method under
            // the "HighPressureLimit" key. This is the same name the descriptor uses as its ID.
            var param = Config.DeviceCapability.GetUnitParams(FullDefault, "HighPressureLimit");
            m_pressureDescriptor = new AutomationItemArgumentDescriptorDouble(this, "HighPressureLimit", PumpMethodResources.Property_Timetable_TimetableEntry_HighPressureLimit, param.UnitString, LowerLimit.HighPressureLimit, UpperLimit.HighPressureLimit, FullDefault.HighPressureLimit, false, true);
            AddElement(m_pressureDescriptor);
        } //OnInit
      
       protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, Agilent.LCDrivers.Pump.BusinessObjects.ChangePressureType timeTableEntry)
        {
            IAutomationItemResult rv = base.GetValue(entryValue, timeTableEntry);         
            // Base entries come first, followed by the pressure limit under the descriptor ID.
            entryValue.AddEntry(new AutomationItemValueDouble(m_pressureDescriptor.ID, timeTableEntry.HighPressureLimit));
            return rv;
        }//GetValue
        protected override IAutomationItemResult SetValue(Agilent.LCDrivers.Pump.BusinessObjects.ChangePressureType timeTableEntry, System.Collections.Generic.Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            IAutomationItemResult rv = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            // A missing key or a value that is not a double throws. After the value is copied, the
            // key is removed so the dictionary keeps only the entries that have not been consumed.
            timeTableEntry.HighPressureLimit = ((IAutomationItemValueDouble)paramDict[m_pressureDescriptor.ID]).Value;
            paramDict.Remove(m_pressureDescriptor.ID);
            return rv;
        } //SetValue

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // The default for this argument is FullDefault.HighPressureLimit. Any other ID is
            // passed to the base class.
            if (entryID == m_pressureDescriptor.ID)
            {
                return new AutomationItemValueDouble(m_pressureDescriptor.ID, FullDefault.HighPressureLimit);
            }
            else
            {
                return base.CreateElementValue(entryID);
            }
        } //CreateElementValue
    } //TimeTableDriverItemPressure
} //Namespace
