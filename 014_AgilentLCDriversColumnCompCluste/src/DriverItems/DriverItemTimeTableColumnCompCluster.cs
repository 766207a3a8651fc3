/*
 * Adds a temperature change entry to the cluster's method time table and maps it between
 * automation values and the method's ChangeTemperature entries. The table item offers this entry
 * only when the configuration has a column position. OnInit builds two argument descriptors, a
 * mode enum and a temperature double. GetValue, SetValue and CreateElementValue all read these
 * descriptors, so they depend on OnInit having run first. SetValue removes each parameter it
 * consumes from the dictionary it is given.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.DriverItems;
using System.Collections.Generic;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources;

namespace Agilent.LCDrivers.ColumnCompCluster.DriverItems
{
    public sealed class ColumnCompClusterTimeTableDriverItem : LCTimeTableDriverItem<ColumnCompClusterConfig, ColumnCompClusterMethod>
    {
        /// <summary>
        /// Extends the base entry list instead of replacing it, so the generic time table entries
        /// stay available.
        /// </summary>
        protected override List<ComplexTimeTableEntry> GetPossibleTableEntries()
        {
            List<ComplexTimeTableEntry> retVal = base.GetPossibleTableEntries();

            // Without a column position the list holds only the base entries, and temperature
            // changes cannot be added to the table.
            if (Config.HasColumnPosition)
            {
                retVal.Add(new TimeTableDriverItemTemperature());
            }

            return retVal;
        }
    }


    public sealed class TimeTableDriverItemTemperature : ComplexTimeTableEntry<ColumnCompClusterConfig, ColumnCompClusterMethod, ChangeTemperature>
    {
        /// <summary>
        /// This fixed key identifies the entry type in automation. The display name in Name comes
        /// from the method resources.
        /// </summary>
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

            // Each mode maps a short automation key, NotControlled or Set, to a
            // StandByTemperatureControlModeEnum value and a localized label.
            List<EnumEntry> modes = new List<EnumEntry>();
            modes.Add(new EnumEntry("NotControlled", StandByTemperatureControlModeEnum.NotControlled, ColumnCompClusterMethodResources.Enum_StandByTemperatureControlModeEnum_NotControlled));
            modes.Add(new EnumEntry("Set", StandByTemperatureControlModeEnum.TemperatureSet, ColumnCompClusterMethodResources.Enum_StandByTemperatureControlModeEnum_TemperatureSet));

            m_modeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Mode", 
                                                                        ColumnCompClusterMethodResources.Property_ColumnCompMethod_TemperatureControl_TemperatureControlMode, 
                                                                        FullDefault.TemperatureControl.TemperatureControlMode, modes, false, true);
            AddElement(m_modeDescriptor);

            // The unit, the lower and upper limits and the default come from the method's
            // FullDefault, LowerLimit and UpperLimit objects, so the automation range follows the
            // method's own limits.
            m_temperatureDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Temperature",
                                                                                 ColumnCompClusterMethodResources.Property_ColumnCompMethod_TemperatureControl_Temperature, 
                                                                                 FullDefault.TemperatureControl.Temperature_Unit, LowerLimit.TemperatureControl.Temperature, UpperLimit.TemperatureControl.Temperature,
                                                                                 FullDefault.TemperatureControl.Temperature, true, true);
            AddElement(m_temperatureDescriptor);
        }

        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeTemperature timeTableEntry)
        {
            IAutomationItemResult result = base.GetValue(entryValue, timeTableEntry);

            // The mode is always written. The temperature is written only when the entry marks it
            // as specified, so a reader may find no Temperature value.
            entryValue.AddEntry(m_modeDescriptor.MapValue(timeTableEntry.TemperatureControl.TemperatureControlMode));
            if (timeTableEntry.TemperatureControl.TemperatureSpecified)
            {
                entryValue.AddEntry(new AutomationItemValueDouble(m_temperatureDescriptor.ID, timeTableEntry.TemperatureControl.Temperature));
            }

            return result;
        }

        protected override IAutomationItemResult SetValue(ChangeTemperature timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            IAutomationItemResult result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            // The mode parameter is required. It is read through the indexer without a ContainsKey
            // check, so it must be present and must be a string value.
            timeTableEntry.TemperatureControl.TemperatureControlMode = (StandByTemperatureControlModeEnum)m_modeDescriptor.MapValue(((IAutomationItemValueString)paramDict[m_modeDescriptor.ID]));
            // Removing each consumed key leaves in paramDict only the parameters this entry did
            // not handle.
            paramDict.Remove(m_modeDescriptor.ID);
            // The check reads the entry's own TemperatureSpecified flag, not the incoming
            // parameters. When the entry already marks its temperature as specified, a Temperature
            // parameter must be supplied.
            if (timeTableEntry.TemperatureControl.TemperatureSpecified)
            {
                if (!paramDict.ContainsKey(m_temperatureDescriptor.ID))
                {
                    // On this early return the new mode has already been written to the entry.
                    return MissingParameterResult(m_temperatureDescriptor.ID);
                }
                timeTableEntry.TemperatureControl.Temperature = ((IAutomationItemValueDouble)paramDict[m_temperatureDescriptor.ID]).Value;
                paramDict.Remove(m_temperatureDescriptor.ID);
            }
            return result;
        }

        /// <summary>
        /// Gives the full-default value for either descriptor ID and passes any other ID on to the
        /// base class.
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
            return base.CreateElementValue(entryID);
        }

        /// <summary>
        /// Both descriptors are created in OnInit and stay null until it runs.
        /// </summary>
        private AutomationItemArgumentDescriptorEnum m_modeDescriptor;
        private AutomationItemArgumentDescriptorDouble m_temperatureDescriptor;
    }
}
