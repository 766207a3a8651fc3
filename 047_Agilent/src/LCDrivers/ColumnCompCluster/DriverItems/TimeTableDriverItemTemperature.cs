/*
 * Time table entry that changes the column compartment temperature through a control mode and a
 * temperature value. OnInit builds the two descriptors with their defaults and limits. GetValue
 * and SetValue then convert between a ChangeTemperature entry and automation values keyed by the
 * descriptors' IDs, and CreateElementValue hands out per-field defaults. OnInit must run before
 * the other members, because they all use the descriptors it creates.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources;

namespace Agilent.LCDrivers.ColumnCompCluster.DriverItems
{
    public sealed class TimeTableDriverItemTemperature :
        ComplexTimeTableEntry<ColumnCompClusterConfig, ColumnCompClusterMethod, ChangeTemperature>
    {
        private AutomationItemArgumentDescriptorEnum m_modeDescriptor;
        private AutomationItemArgumentDescriptorDouble m_temperatureDescriptor;

        public override string ID
        {
            get
            {
                return "TemperatureControl";
            }
        }

        public override string Name
        {
            get
            {
                return ColumnCompClusterMethodResources.TT_ChangeTemperature;
            }
        }
        protected override void OnInit()
        {
            base.OnInit();

            List<EnumEntry> temperatureControlModeEntries = new List<EnumEntry>();
            temperatureControlModeEntries.Add(new EnumEntry("NotControlled", StandByTemperatureControlModeEnum.NotControlled, ColumnCompClusterMethodResources.Enum_StandByTemperatureControlModeEnum_NotControlled));
            temperatureControlModeEntries.Add(new EnumEntry("Set", StandByTemperatureControlModeEnum.TemperatureSet, ColumnCompClusterMethodResources.Enum_StandByTemperatureControlModeEnum_TemperatureSet));

            // The default mode comes from FullDefault.TemperatureControl, and the two entries map
            // the NotControlled and TemperatureSet enum values.
            m_modeDescriptor = new AutomationItemArgumentDescriptorEnum(this,
                "Mode", ColumnCompClusterMethodResources.Property_ColumnCompMethod_TemperatureControl_TemperatureControlMode,
                FullDefault.TemperatureControl.TemperatureControlMode, temperatureControlModeEntries,
                false, true);
            AddElement(m_modeDescriptor);

            // Unit and default come from FullDefault, and the range is bounded by LowerLimit and
            // UpperLimit for TemperatureControl.
            m_temperatureDescriptor = new AutomationItemArgumentDescriptorDouble(this,
                "Temperature", ColumnCompClusterMethodResources.Property_ColumnCompMethod_TemperatureControl_Temperature,
                FullDefault.TemperatureControl.Temperature_Unit, LowerLimit.TemperatureControl.Temperature, UpperLimit.TemperatureControl.Temperature, 
                FullDefault.TemperatureControl.Temperature,
                true, true);
            AddElement(m_temperatureDescriptor);
        }

        protected internal override IErrorResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeTemperature timeTableEntry)
        {
            // Base values are added first. Then the mode is always appended, and the temperature
            // only when the entry has TemperatureSpecified set.
            IErrorResult result = base.GetValue(entryValue, timeTableEntry);
            entryValue.AddEntry(m_modeDescriptor.MapValue(timeTableEntry.TemperatureControl.TemperatureControlMode));
            if (timeTableEntry.TemperatureControl.TemperatureSpecified)
            {
                entryValue.AddEntry(new AutomationItemValueDouble(m_temperatureDescriptor.ID, timeTableEntry.TemperatureControl.Temperature));
            }
            // Returns the base result; the mode and temperature additions do not change it.
            return result;
        }

        protected internal override IErrorResult SetValue
            (ChangeTemperature timeTableEntry,
            Dictionary<string, IAutomationItemValue> paramDict, RollbackSeverity rollbackSeverity)
        {
            IErrorResult result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);

            // The indexer throws KeyNotFoundException if the mode is missing, and the cast expects
            // an enum value in that slot.
            timeTableEntry.TemperatureControl.TemperatureControlMode = (StandByTemperatureControlModeEnum)m_modeDescriptor.MapValue((AutomationItemValueEnum)paramDict[m_modeDescriptor.ID]);
            // Each parameter is removed from paramDict once it has been applied.
            paramDict.Remove(m_modeDescriptor.ID);

            // Whether the temperature is read depends on the entry's existing TemperatureSpecified
            // flag, not on whether paramDict holds a temperature.
            if (timeTableEntry.TemperatureControl.TemperatureSpecified)
            {
                if (!paramDict.ContainsKey(m_temperatureDescriptor.ID))
                {
                    // Returns here after the mode has already been written to the entry.
                    return MissingParameterResult(m_temperatureDescriptor.ID);
                }
                timeTableEntry.TemperatureControl.Temperature = ((AutomationItemValueDouble)paramDict[m_temperatureDescriptor.ID]).Value;
                paramDict.Remove(m_temperatureDescriptor.ID);
            }

            return result;
        }

        /// <summary>
        /// Mode and temperature defaults both come from FullDefault.TemperatureControl.
        /// </summary>
        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            if (entryID == m_modeDescriptor.ID)
            {
                return m_modeDescriptor.MapValue(FullDefault.TemperatureControl.TemperatureControlMode);
            }
            if (entryID == m_temperatureDescriptor.ID)
            {
                return new AutomationItemValueDouble(m_temperatureDescriptor.ID, FullDefault.TemperatureControl.Temperature);
            }

            // Any other ID is handled by the base entry.
            return base.CreateElementValue(entryID);
        }

    }

}
