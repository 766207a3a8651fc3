/*
 * Exposes a PumpForTime timetable entry as automation parameters. OnInit builds four argument
 * descriptors (an int pump-on time, a double flow and two solvent-channel enums); GetValue copies
 * an entry's fields into parameter values, and SetValue writes incoming parameters back into the
 * entry. The descriptor fields are only assigned in OnInit, so it must run before GetValue,
 * SetValue or CreateElementValue read their IDs. The time is required, while flow and both
 * channels are optional and travel together with their Specified flags.
 */
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;
using static Agilent.LCDrivers.FlexCube.BusinessObjects.Helper;

namespace Agilent.LCDrivers.FlexCube.DriverItems
{
    // 
    // Timetable driver item for the Timetable entry PumpForTime
    //
    public sealed class TimeTableDriverItemPumpOnForTime : ComplexTimeTableEntry<FlexCubeConfig, FlexCubeMethod, PumpForTime>
    {
        /// <summary>
        /// Only this descriptor is required by SetValue; the other three are optional.
        /// </summary>
        private AutomationItemArgumentDescriptorInt m_timeDescriptor;
        private AutomationItemArgumentDescriptorDouble m_flowDescriptor;
        private AutomationItemArgumentDescriptorEnum m_ssvaDescriptor;
        private AutomationItemArgumentDescriptorEnum m_ssvbDescriptor;

        #region ITimetableEntry Members
        //
        // The id of the timetable entry
        //
        public override string ID
        {
            get
            {
                return "Pump_PumpOnForTime";
            }
        }

        //
        // Get the Name of the timetable entry
        //
        public override string Name
        {
            get
            {
                return FlexCubeMethodResources.TT_PumpForTime;
            }
        }
        #endregion

        // Add TimetableDescriptors here
        protected override void OnInit()
        {
            base.OnInit();
            Agilent.DriverBase.DriverBaseBO.UnitParameter unit;
            // The unit text comes from the device capability, and the range is
            // LowerLimit.PumpOnTime to UpperLimit.PumpOnTime with FullDefault.PumpOnTime as the
            // default; the local unit is reused for the flow below.
            unit = Config.DeviceCapability.GetUnitParams(FullDefault, "PumpOnTime");
            m_timeDescriptor = new AutomationItemArgumentDescriptorInt(this, "PumpOnTime", FlexCubeMethodResources.Property_Timetable_TimetableEntry_PumpOnTime, unit.UnitString, LowerLimit.PumpOnTime, UpperLimit.PumpOnTime, FullDefault.PumpOnTime, true, true);
            AddElement(m_timeDescriptor);

            unit = Config.DeviceCapability.GetUnitParams(FullDefault, "Flow");
            m_flowDescriptor = new AutomationItemArgumentDescriptorDouble(this, "PumpOnFlow", FlexCubeMethodResources.Property_Timetable_TimetableEntry_Flow, unit.UnitString, LowerLimit.Flow, UpperLimit.Flow, FullDefault.Flow, true, true);
            AddElement(m_flowDescriptor);

            // Channel A's choices come from the helper's channel A list, and its descriptor
            // default is Position1, whereas CreateElementValue returns FullDefault.SolventChannelA
            // for the same ID.
            var entryList = TTPumpForHelper.GenerateSolventEnumItems(TTPumpForHelper.GetSolventChannelAList());
            m_ssvaDescriptor = new AutomationItemArgumentDescriptorEnum(this, "PumpOnSolventChannelA", FlexCubeMethodResources.Property_Timetable_TimetableEntry_SolventChannelA, TTSolventChannelEnum.Position1, entryList, true, true);
            AddElement(m_ssvaDescriptor);

            // entryList is reassigned here so channel B gets its own list of choices.
            entryList = TTPumpForHelper.GenerateSolventEnumItems(TTPumpForHelper.GetSolventChannelBList());
            m_ssvbDescriptor = new AutomationItemArgumentDescriptorEnum(this, "PumpOnSolventChannelB", FlexCubeMethodResources.Property_Timetable_TimetableEntry_SolventChannelB, TTSolventChannelEnum.Position1, entryList, true, true);
            AddElement(m_ssvbDescriptor);

        }

        // Map from timetableentry object to automation parameters
        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, PumpForTime timeTableEntry)
        {
            // The base result is returned unchanged; the entries added below do not alter it.
            IAutomationItemResult result = base.GetValue(entryValue, timeTableEntry);
            // The time is always emitted, while each optional value is added only when its
            // Specified flag is set. For example, an entry with FlowSpecified false and both
            // channels specified yields time plus two channel values.
            entryValue.AddEntry(new AutomationItemValueInt(m_timeDescriptor.ID, timeTableEntry.PumpOnTime));
            if (timeTableEntry.FlowSpecified)
            {
                entryValue.AddEntry(new AutomationItemValueDouble(m_flowDescriptor.ID, timeTableEntry.Flow));
            }
            if (timeTableEntry.SolventChannelASpecified)
            {
                entryValue.AddEntry(m_ssvaDescriptor.MapValue(timeTableEntry.SolventChannelA));
            }
            if (timeTableEntry.SolventChannelBSpecified)
            {
                entryValue.AddEntry(m_ssvbDescriptor.MapValue(timeTableEntry.SolventChannelB));
            }
            return result;
        }

        // Map from automation parameters to timetableentry object
        protected override IAutomationItemResult SetValue(PumpForTime timeTableEntry, global::System.Collections.Generic.Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            IAutomationItemResult result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            // A missing time returns MissingParameterResult at once, discarding the base result
            // and leaving the remaining keys in paramDict unread.
            if (!paramDict.ContainsKey(m_timeDescriptor.ID))
            {
                return MissingParameterResult(m_timeDescriptor.ID);
            }
            timeTableEntry.PumpOnTime = ((IAutomationItemValueInt)paramDict[m_timeDescriptor.ID]).Value;
            // Each key read here is removed from paramDict, so afterwards it holds only the keys
            // this method did not consume.
            paramDict.Remove(m_timeDescriptor.ID);

            if (paramDict.ContainsKey(m_flowDescriptor.ID))
            {
                timeTableEntry.Flow = ((IAutomationItemValueDouble)paramDict[m_flowDescriptor.ID]).Value;
                // The flow flag follows whether the key is present, so an omitted flow is cleared.
                timeTableEntry.FlowSpecified = true;
                paramDict.Remove(m_flowDescriptor.ID);
            }
            else
            {
                // With no flow key, the flag is cleared but Flow keeps its previous number.
                timeTableEntry.FlowSpecified = false;
            }
            // Unlike flow, a missing channel key leaves both the channel value and its Specified
            // flag as they were. For example, if SolventChannelASpecified was true and paramDict
            // has no channel A key, it stays true.
            if (paramDict.ContainsKey(m_ssvaDescriptor.ID))
            {
                // The string parameter is mapped back through the descriptor to the enum value.
                timeTableEntry.SolventChannelA = (TTSolventChannelEnum)m_ssvaDescriptor.MapValue((IAutomationItemValueString)paramDict[m_ssvaDescriptor.ID]);
                timeTableEntry.SolventChannelASpecified = true;
                paramDict.Remove(m_ssvaDescriptor.ID);
            }
            if (paramDict.ContainsKey(m_ssvbDescriptor.ID))
            {
                timeTableEntry.SolventChannelB = (TTSolventChannelEnum)m_ssvbDescriptor.MapValue((IAutomationItemValueString)paramDict[m_ssvbDescriptor.ID]);
                timeTableEntry.SolventChannelBSpecified = true;
                paramDict.Remove(m_ssvbDescriptor.ID);
            }
            return result;
        }

        // Create element with default value
        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // Defaults exist here only for the optional values; any other ID, including the time,
            // falls through to the base implementation.
            if (entryID == m_flowDescriptor.ID)
            {
                return new AutomationItemValueDouble(m_flowDescriptor.ID, FullDefault.Flow);
            }
            if (entryID == m_ssvaDescriptor.ID)
            {
                return m_ssvaDescriptor.MapValue(FullDefault.SolventChannelA);
            }
            if (entryID == m_ssvbDescriptor.ID)
            {
                return m_ssvbDescriptor.MapValue(FullDefault.SolventChannelB);
            }
            // Unmatched IDs are handled entirely by the base class.
            return base.CreateElementValue(entryID);
        }
    }
}
