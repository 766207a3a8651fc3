/*
 * Presents the cluster's column configuration table as an automation item whose value is a list
 * with one entry per configured column. GetCurrentValue walks
 * CurrentDataRoot.ColumnsConfigurationTable. For each row it hands the row and a fresh value
 * collection to the single nested ConfiguredColumn descriptor, which appends that row's fields.
 * The ConfiguredColumn descriptor is only created in OnInit, so OnInit must run before entries are
 * listed, created or read. The standby temperature is emitted only when the row marks it as
 * specified, so an entry carries either three or four fields.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;

namespace Agilent.LCDrivers.ColumnCompCluster.DriverItems
{
    /// <summary>
    /// Collection item whose entries are all described by the ConfiguredColumn descriptor held in
    /// m_fieldsDescriptor; its own default value has no entries.
    /// </summary>
    public class DriverItem_ConfiguredColumns : ComplexAutomationItemCollection<ColumnCompClusterConfig, ColumnCompClusterConfig>
    {
        /// <summary>
        /// Describes one column entry as four argument descriptors (valve position, column ID,
        /// standby control mode and standby temperature). It also turns a ValvePosToColumnType row
        /// into values for those descriptors.
        /// </summary>
        public class ConfiguredColumn : AutomationItemArgumentDescriptorCollection
        {
            // Fields of the class
            AutomationItemArgumentDescriptorEnum    m_valvePositionDescriptor;
            AutomationItemArgumentDescriptorString  m_columnIdDescriptor;
            AutomationItemArgumentDescriptorEnum    m_standbyTempControlModeDescriptor;
            AutomationItemArgumentDescriptorDouble  m_standbyTempDescriptor;
            
            // Link between the Xml field ID and the field ID
            Dictionary<string, AutomationItemArgumentDescripor> m_fieldsById = new Dictionary<string, AutomationItemArgumentDescripor>();

            /// <summary>
            /// Each descriptor is created with this collection as owner and registered through
            /// AddElement. After all four are registered, they are indexed by ID in m_fieldsById so
            /// values can be created from an ID.
            /// </summary>
            public ConfiguredColumn(DriverItem_ConfiguredColumns parent)
                : base(parent, "ConfiguredColumn", "@@Configured column", true, false)
            {
                // Maps each of the eight ColumnValvePositionEnum values to an XML name and display
                // text; ValvePos_1 is the default passed to the descriptor below.
                List<EnumEntry> possibleValue = new List<EnumEntry>
                {
                    new EnumEntry("Position1", ColumnValvePositionEnum.ValvePos_1, "@@Position 1"),
                    new EnumEntry("Position2", ColumnValvePositionEnum.ValvePos_2, "@@Position 2"),
                    new EnumEntry("Position3", ColumnValvePositionEnum.ValvePos_3, "@@Position 3"),
                    new EnumEntry("Position4", ColumnValvePositionEnum.ValvePos_4, "@@Position 4"),
                    new EnumEntry("Position5", ColumnValvePositionEnum.ValvePos_5, "@@Position 5"),
                    new EnumEntry("Position6", ColumnValvePositionEnum.ValvePos_6, "@@Position 6"),
                    new EnumEntry("Position7", ColumnValvePositionEnum.ValvePos_7, "@@Position 7"),
                    new EnumEntry("Position8", ColumnValvePositionEnum.ValvePos_8, "@@Position 8")
                };

                // Valve position
                m_valvePositionDescriptor = new AutomationItemArgumentDescriptorEnum(this, "ValvePosition", "@@Valve position", ColumnValvePositionEnum.ValvePos_1, possibleValue, false, true);
                AddElement(m_valvePositionDescriptor);

                // Column ID
                m_columnIdDescriptor = new AutomationItemArgumentDescriptorString(this, "ColumnId", "@@column ID", "", false, true);
                AddElement(m_columnIdDescriptor);

                // standby temperature control mode
                possibleValue = new List<EnumEntry>
                {
                    new EnumEntry("NotControlled", StandByTemperatureControlModeEnum.NotControlled, "@@Not controlled"),
                    new EnumEntry("Set", StandByTemperatureControlModeEnum.TemperatureSet, "@@Set")
                };
                // possibleValue was reassigned to a new list just above, so the valve-position
                // list already handed to the first descriptor is left unchanged.
                m_standbyTempControlModeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "StandbyTemperatureControl_Mode", "@@Standby temperature control mode", StandByTemperatureControlModeEnum.NotControlled, possibleValue, false, true);
                AddElement(m_standbyTempControlModeDescriptor);

                // standby temperature
                m_standbyTempDescriptor = new AutomationItemArgumentDescriptorDouble(this, "StandbyTemperatureControl_Temperature", "@@Standby temperature", "", 0, true, true);
                // The value for this descriptor is taken from a row only when its
                // TemperatureSpecified flag is set; see GetCurrentValue.
                AddElement(m_standbyTempDescriptor);

                // Save mapping between the xml field ID and the field
                foreach (AutomationItemArgumentDescripor field in PossibleElements)
                {
                    // Assigning through the indexer means a repeated ID replaces the earlier
                    // descriptor instead of throwing.
                    m_fieldsById[field.ID] = field;
                }
            }

            /// <summary>
            /// Default value of a single column entry: one default value for each field registered
            /// in m_fieldsById.
            /// </summary>
            protected override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
            {
                foreach (AutomationItemArgumentDescripor field in m_fieldsById.Values)
                {
                    defaultValue.AddEntry(field.CreateDefaultValue());
                }
            }

            #region IAutomationItemDescriptorCollection Members

            /// <summary>
            /// The Dictionary indexer throws KeyNotFoundException for an ID that was not
            /// registered, whereas the outer CreateElementValue returns null for unknown IDs.
            /// </summary>
            public override IAutomationItemValue CreateElementValue(string entryID)
            {
                return m_fieldsById[entryID].CreateDefaultValue();
            }

            #endregion

            /// <summary>
            /// Appends one row's values to fields. The enum fields go through their descriptors'
            /// MapValue, and the column ID is wrapped directly as a string value under its
            /// descriptor's ID.
            /// </summary>
            internal void GetCurrentValue(ValvePosToColumnType col, IAutomationItemValueCollection fields)
            {
                // Read the valvePosition
                fields.AddEntry(m_valvePositionDescriptor.MapValue(col.ValvePosition));
                // Read the ColumnId
                fields.AddEntry(new AutomationItemValueString(m_columnIdDescriptor.ID, col.ColumnId));
                // Read the standby temperature control mode
                fields.AddEntry(m_standbyTempControlModeDescriptor.MapValue(col.StandbyTemperature.TemperatureControlMode));

                // Example: a row with TemperatureSpecified false yields three entries (position,
                // column ID, mode). With it true, a fourth double entry holds Temperature.
                if (col.StandbyTemperature.TemperatureSpecified)
                {
                    // Read the standby temperature only if a value is defined
                    fields.AddEntry(new AutomationItemValueDouble(m_standbyTempDescriptor.ID, col.StandbyTemperature.Temperature));
                }
            }
        }

        #region Fields

        /// <summary>
        /// Assigned in OnInit and null before that; GetPossibleEntries, CreateElementValue and
        /// GetCurrentValue all rely on it.
        /// </summary>
        private ConfiguredColumn m_fieldsDescriptor;

        public override string Name
        {
            get
            {
                return "@@Configured columns";
            }
        }

        #endregion Fields

        #region Overriden functions

        #region ComplexAutomationItemCollection

        protected override void OnInit()
        {
            base.OnInit();
            // The nested descriptor is built only after base.OnInit has returned.
            m_fieldsDescriptor = new ConfiguredColumn(this);
        }

        /// <summary>
        /// The ConfiguredColumn descriptor is the only entry kind this collection offers.
        /// </summary>
        protected override List<IAutomationItemDescriptor> GetPossibleEntries()
        {
            return new List<IAutomationItemDescriptor>
            {
                m_fieldsDescriptor
            };
        }

        /// <summary>
        /// The default value is empty
        /// </summary>
        /// <param name="defaultValue"></param>
        protected override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
        {
            // NOP: Default value is empty
        }

        #endregion ComplexAutomationItemCollection

        #region IAutomationItemDescriptorCollection

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // Matches the ID passed to the ConfiguredColumn base constructor; any other ID falls
            // through to null.
            if (entryID == "ConfiguredColumn")
            {
                return m_fieldsDescriptor.CreateDefaultValue();
            }
            return null;
        }

        #endregion IAutomationItemDescriptorCollection

        #region IAutomationItemDescriptor

        protected override IAutomationItemResult SetWriteCacheValue(IAutomationItemValueCollection value, AutomationItemResultEnum rollbackSeverity)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The current value is accepted without any check here.
        /// </summary>
        protected override IAutomationItemResult CheckCurrent()
        {
            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// The write cache is likewise reported as valid without any check.
        /// </summary>
        protected override IAutomationItemResult CheckWriteCacheValidationResult()
        {
            return AutomationItemResult.Ok();
        }

        #endregion IAutomationItemDescriptor

        #region AutomationItem

        /// <summary>
        /// Rebuilds the value from the current data on every call, with one nested collection per
        /// table row in table order. An empty table gives an empty collection and still returns Ok.
        /// </summary>
        protected override IAutomationItemResult GetCurrentValue(out IAutomationItemValue value)
        {
            // Set a new collection (the actual implementation will fill it)
            value = new AutomationItemValueCollection(this);

            // Fill the configured columns descriptions
            AutomationItemValueCollection cols;
            foreach (ValvePosToColumnType col in CurrentDataRoot.ColumnsConfigurationTable)
            {
                // Each row gets its own collection bound to m_fieldsDescriptor, so no entries are
                // shared between rows.
                cols = new AutomationItemValueCollection(m_fieldsDescriptor);

                m_fieldsDescriptor.GetCurrentValue(col, cols);

                ((IAutomationItemValueCollection)value).AddEntry(cols);
            }

            return AutomationItemResult.Ok();
        }

        #endregion AutomationItem

        #endregion Overriden functions
    }
}
