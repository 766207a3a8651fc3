/*
 * Turns the columns configuration table held in CurrentDataRoot into a nested automation value:
 * one collection for the whole item, holding one ConfiguredColumn record per table row. The nested
 * ConfiguredColumn class declares the record fields (valve position, column ID, standby
 * temperature mode and standby temperature) and fills them from a ValvePosToColumnType row. OnInit
 * must run first, because it creates the shared m_fieldsDescriptor that GetPossibleEntries,
 * CreateElementValue and GetCurrentValue all use. Both check methods simply report success.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;


namespace Agilent.LCDrivers.ColumnCompCluster.DriverItems
{
    public class DriverItem_ConfiguredColumns : ComplexAutomationItemCollection<ColumnCompClusterConfig, ColumnCompClusterConfig>
    {
        
		/// <summary>
		/// Describes the fields of one configured-column record; the outer item lists it as its
		/// only possible entry type, under the ID "ConfiguredColumn".
		/// </summary>
		public class ConfiguredColumn : AutomationItemArgumentDescriptorCollection
		{
			/// <summary>
			/// Lookup from field ID to descriptor, filled at the end of the constructor and used to
			/// build both default records and single field values.
			/// </summary>
			Dictionary<string, AutomationItemArgumentDescriptor> m_fieldsById = new Dictionary<string, AutomationItemArgumentDescriptor>();
			AutomationItemArgumentDescriptorEnum m_valvePositionDescriptor;
			AutomationItemArgumentDescriptorString m_columnIdDescriptor;
			AutomationItemArgumentDescriptorEnum m_standbyTempControlModeDescriptor;
			AutomationItemArgumentDescriptorDouble m_standbyTempDescriptor;

			public ConfiguredColumn(DriverItem_ConfiguredColumns parent)
                : base(parent, "ConfiguredColumn", "@@Configured column", true, false)
            {
                // Maps the eight valve position names to ColumnValvePositionEnum values; a new
                // record defaults to ValvePos_1.
                List<EnumEntry> enumValues = new List<EnumEntry>();
                enumValues.Add(new EnumEntry("Position1", ColumnValvePositionEnum.ValvePos_1, "@@Position 1"));
				enumValues.Add(new EnumEntry("Position2", ColumnValvePositionEnum.ValvePos_2, "@@Position 2"));
				enumValues.Add(new EnumEntry("Position3", ColumnValvePositionEnum.ValvePos_3, "@@Position 3"));
				enumValues.Add(new EnumEntry("Position4", ColumnValvePositionEnum.ValvePos_4, "@@Position 4"));
				enumValues.Add(new EnumEntry("Position5", ColumnValvePositionEnum.ValvePos_5, "@@Position 5"));
				enumValues.Add(new EnumEntry("Position6", ColumnValvePositionEnum.ValvePos_6, "@@Position 6"));
				enumValues.Add(new EnumEntry("Position7", ColumnValvePositionEnum.ValvePos_7, "@@Position 7"));
                enumValues.Add(new EnumEntry("Position8", ColumnValvePositionEnum.ValvePos_8, "@@Position 8"));
                m_valvePositionDescriptor = new AutomationItemArgumentDescriptorEnum(this, 
                    "ValvePosition",
                    "@@Valve position",
                    ColumnValvePositionEnum.ValvePos_1,
                    enumValues,
                    false, true
                );
                AddElement(m_valvePositionDescriptor);

				m_columnIdDescriptor = new AutomationItemArgumentDescriptorString(
                    this, 
                    "ColumnId", 
                    "@@column ID", 
                    "", 
                    false, true );
				AddElement(m_columnIdDescriptor);
					
					
				// A fresh list is created rather than clearing the first one, which was passed to
				// the valve position descriptor.
				enumValues = new List<EnumEntry>();
                enumValues.Add(new EnumEntry("NotControlled", StandByTemperatureControlModeEnum.NotControlled, "@@Not controlled"));
                enumValues.Add(new EnumEntry("Set", StandByTemperatureControlModeEnum.TemperatureSet, "@@Set"));
                m_standbyTempControlModeDescriptor = new AutomationItemArgumentDescriptorEnum(
                        this, 
                        "StandbyTemperatureControl_Mode", 
                        "@@Standby temperature control mode",
                        StandByTemperatureControlModeEnum.NotControlled, 
                        enumValues,
                        false, true
                );
                AddElement(m_standbyTempControlModeDescriptor);

                // The standby temperature defaults to 0. Its first flag is true, unlike the three
                // fields above, and it is the one field GetCurrentValue may leave out.
                m_standbyTempDescriptor = new AutomationItemArgumentDescriptorDouble(
                    this, 
                    "StandbyTemperatureControl_Temperature", 
                    "@@Standby temperature", 
                    "", 
                    0, 
                    true, true);
                AddElement(m_standbyTempDescriptor);

				// Runs after every AddElement call so the dictionary holds all four fields; a
				// descriptor added below this loop would be missing from defaults and lookups.
				foreach (AutomationItemArgumentDescriptor descriptor in this.PossibleElements)
				{
					m_fieldsById[descriptor.ID] = descriptor;
				}
			}



			/// <summary>
			/// A new record's default gets one default value per field, taken from the dictionary
			/// built in the constructor.
			/// </summary>
			protected override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
			{
				foreach (AutomationItemArgumentDescriptor descriptor in m_fieldsById.Values)
				{
					defaultValue.AddEntry(descriptor.CreateDefaultValue());
				}
			}

			/// <summary>
			/// Throws KeyNotFoundException for an ID that is not one of the four field IDs, whereas
			/// the outer CreateElementValue returns null for an unknown ID.
			/// </summary>
			public override AutomationItemValue CreateElementValue(string entryID)
			{
				return m_fieldsById[entryID].CreateDefaultValue();
			}


			/// <summary>
			/// Adds the values of one table row in field order; the enum fields go through MapValue
			/// on their descriptors, while the column ID and temperature are wrapped directly under
			/// their descriptor IDs.
			/// </summary>
			internal void GetCurrentValue(ValvePosToColumnType col, IAutomationItemValueCollection fields)
			{
				fields.AddEntry(m_valvePositionDescriptor.MapValue(col.ValvePosition));
				fields.AddEntry(new AutomationItemArgument_String(m_columnIdDescriptor.ID, col.ColumnId));
				fields.AddEntry(m_standbyTempControlModeDescriptor.MapValue(col.StandbyTemperature.TemperatureControlMode));
				// The temperature is added only when the row marks it as specified, so a record
				// can carry three fields instead of four.
				if (col.StandbyTemperature.TemperatureSpecified)
				{
					fields.AddEntry(new AutomationItemArgument_Double(m_standbyTempDescriptor.ID, col.StandbyTemperature.Temperature));
				}
			}
		}
		/// <summary>
		/// Single record descriptor shared by every row; it stays null until OnInit runs.
		/// </summary>
		ConfiguredColumn m_fieldsDescriptor;

        public override string Name
        {
            get { return "@@Configured columns"; }
        }

        protected override void OnInit()
        {
            base.OnInit();
            m_fieldsDescriptor = new ConfiguredColumn(this);
        }


        protected override List<AutomationItemDescriptor> GetPossibleEntries()
        {
            return new List<AutomationItemDescriptor> { m_fieldsDescriptor  };
        }
        /// <summary>
        /// Left empty, so the default value of the whole item is a collection with no records.
        /// </summary>
        protected override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
        {
		}

        /// <summary>
        /// Only "ConfiguredColumn" yields a value, a default record; any other ID returns null.
        /// </summary>
        public override AutomationItemValue CreateElementValue(string entryID)
        {
			AutomationItemValue result = null;
			switch (entryID)
			{
				case "ConfiguredColumn":
					result = m_fieldsDescriptor.CreateDefaultValue();
					break;
			}
			return result;
		}

        protected override Result SetWriteCacheValue(IAutomationItemValueCollection value, RollbackErrorSeverity rollbackSeverity)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override Result CheckCurrent()
        {
            return ResultHelper.Ok();
        }

        protected override Result CheckWriteCacheValidationResult()
        {
            return ResultHelper.Ok();
        }

        /// <summary>
        /// Builds one nested collection per row of ColumnsConfigurationTable, in table order; an
        /// empty table gives an empty collection and still reports success.
        /// </summary>
        protected override Result GetCurrentValue(out AutomationItemValue value)
        {
            AutomationItemValueCollection thisValue = new AutomationItemValueCollection(this);
            value = thisValue;

            foreach (ValvePosToColumnType col in CurrentDataRoot.ColumnsConfigurationTable)
            {
                AutomationItemValueCollection fieldValues = new AutomationItemValueCollection(m_fieldsDescriptor);
                m_fieldsDescriptor.GetCurrentValue(col, fieldValues);
                thisValue.AddEntry(fieldValues);
            }

            return ResultHelper.Ok();
        }
    }
}
