/*
 * Turns the plumbing table held in CurrentDataRoot into a nested automation value: one collection
 * for the whole item, holding one Plumbing record per PlumbingTableRow. The nested Plumbing class
 * declares five record fields (valve position, usage, color code, module ID and location) and
 * fills them from a row. Only rows whose usage is Column get the last three fields, so records
 * read from the table differ in size. OnInit must run first, because it creates the shared
 * m_fieldsDescriptor that GetPossibleEntries, CreateElementValue and GetCurrentValue rely on; both
 * check methods simply report success.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.Repository;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects; 
using Agilent.DriverBase.Utils;

namespace Agilent.LCDrivers.ColumnCompCluster.DriverItems
{
    public class DriverItem_Plumbings : ComplexAutomationItemCollection<ColumnCompClusterConfig, ColumnCompClusterConfig>
    {
        /// <summary>
        /// Describes the fields of one plumbing record and is the only entry type of the outer
        /// item, under the ID "Plumbing".
        /// </summary>
        public class Plumbing : AutomationItemArgumentDescriptorCollection
        {
            /// <summary>
            /// Lookup from field ID to descriptor, filled at the end of the constructor and used
            /// for default records and single field values.
            /// </summary>
            Dictionary<string, AutomationItemArgumentDescriptor> m_fieldsById = new Dictionary<string, AutomationItemArgumentDescriptor>();
            AutomationItemArgumentDescriptorEnum m_valvePositionDescriptor;
            AutomationItemArgumentDescriptorInt m_colorCodeDescriptor;
            AutomationItemArgumentDescriptorEnum m_usageDescriptor;
            AutomationItemArgumentDescriptorEnum m_moduleIdDescriptor;
            AutomationItemArgumentDescriptorEnum m_locationDescriptor;


            public Plumbing(DriverItem_Plumbings parent)
                : base(parent, "Plumbing", "@@plumbing", true, false)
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
                m_valvePositionDescriptor = new AutomationItemArgumentDescriptorEnum(this, "ValvePosition",
                    "@@Valve position",
                    ColumnValvePositionEnum.ValvePos_1,
                    enumValues,
                    false, true
                );
                AddElement(m_valvePositionDescriptor);


                // Usage has four values and defaults to None; GetCurrentValue checks it for Column
                // to decide whether the three fields below are added.
                enumValues = new List<EnumEntry>();
                enumValues.Add(new EnumEntry("None", ColumnTypeEnum.None, "@@None"));
                enumValues.Add(new EnumEntry("Column", ColumnTypeEnum.Column, "@@Column" ));
                enumValues.Add(new EnumEntry("Waste", ColumnTypeEnum.Waste, "@@Waste"));
                enumValues.Add(new EnumEntry("Bypass", ColumnTypeEnum.Bypass, "@@Bypass"));
                m_usageDescriptor = new AutomationItemArgumentDescriptorEnum(this, 
                    "Usage", 
                    "@@Usage",
                    ColumnTypeEnum.None, 
                    enumValues,
                    false, true
                );
                AddElement(m_usageDescriptor);


                //color code 
                m_colorCodeDescriptor = new AutomationItemArgumentDescriptorInt ( 
                    this, 
                    "ColorCode", 
                    "@@color code",
                    "",
                    0,
                    true, true
                );
                // The color code is a plain integer defaulting to 0. Like the module ID and
                // location descriptors, its first flag is true, and these three are exactly the
                // fields a non-Column row leaves out.
                AddElement(m_colorCodeDescriptor);


                // Module ID choices are None plus three compartment values, defaulting to None.
                enumValues = new List<EnumEntry>();
                enumValues.Add(new EnumEntry("None", ModuleIdEnum.None, "@@None"));
                enumValues.Add(new EnumEntry("TCC1", ModuleIdEnum.TCC1, "@@1st column compartment"));
                enumValues.Add(new EnumEntry("TCC2", ModuleIdEnum.TCC2, "@@1nd column compartment"));
                enumValues.Add(new EnumEntry("TCC3", ModuleIdEnum.TCC3, "@@3rd column compartment"));
                m_moduleIdDescriptor = new AutomationItemArgumentDescriptorEnum (
                    this,
                    "ModuleId",
                    "@@Module ID",
                    ModuleIdEnum.None,
                    enumValues,
                    true, true
                );
                AddElement(m_moduleIdDescriptor);


                // Ten location values, defaulting to Undefined.
                enumValues = new List<EnumEntry>();
                enumValues.Add(new EnumEntry("Undefined", LocationInColumnCompEnum.Undefined, "@@Undefined"));
                enumValues.Add(new EnumEntry("LowerLeft", LocationInColumnCompEnum.LowerLeft, "@@Lower left"));
                enumValues.Add(new EnumEntry("LowerRight", LocationInColumnCompEnum.LowerRight, "@@Lower right"));
                enumValues.Add(new EnumEntry("LowerLeftRight", LocationInColumnCompEnum.LowerLeftRight, "@@Lower left and right"));
                enumValues.Add(new EnumEntry("MiddleLeft", LocationInColumnCompEnum.MiddleLeft, "@@Middle left"));
                enumValues.Add(new EnumEntry("MiddleRight", LocationInColumnCompEnum.MiddleRight, "@@Middle right"));
                enumValues.Add(new EnumEntry("MiddleLeftRight", LocationInColumnCompEnum.MiddleLeftRight, "@@Middle left and right"));
                enumValues.Add(new EnumEntry("UpperLeft", LocationInColumnCompEnum.UpperLeft, "@@Upper left"));
                enumValues.Add(new EnumEntry("UpperRight", LocationInColumnCompEnum.UpperRight, "@@Upper right"));
                enumValues.Add(new EnumEntry("UpperLeftRight", LocationInColumnCompEnum.UpperLeftRight, "@@Upper left and right"));
                m_locationDescriptor = new AutomationItemArgumentDescriptorEnum (
                    this, 
                    "Location",
                    "@@Location",
                    LocationInColumnCompEnum.Undefined,
                    enumValues,
                    true, true
                );
                AddElement(m_locationDescriptor);

				// Runs after all five AddElement calls so the dictionary holds every field;
				// anything added below this loop would be missing from defaults and lookups.
				foreach (AutomationItemArgumentDescriptor descriptor in this.PossibleElements)
				{
					m_fieldsById[descriptor.ID] = descriptor;
				}
			}

			

            /// <summary>
            /// A default record holds all five fields, including the three that GetCurrentValue
            /// adds only for Column rows.
            /// </summary>
            protected override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
            {
				foreach (AutomationItemArgumentDescriptor descriptor in m_fieldsById.Values)
				{
					defaultValue.AddEntry(descriptor.CreateDefaultValue());
				}
            }

			/// <summary>
			/// Throws KeyNotFoundException for an ID that is not one of the five field IDs, whereas
			/// the outer CreateElementValue returns null for an unknown ID.
			/// </summary>
			public override AutomationItemValue CreateElementValue(string entryID)
			{
				return m_fieldsById[entryID].CreateDefaultValue();
			}

			/// <summary>
			/// Valve position and usage are added for every row, both converted through MapValue on
			/// their enum descriptors.
			/// </summary>
			internal void GetCurrentValue(PlumbingTableRow plumbing, IAutomationItemValueCollection fields)
			{
				fields.AddEntry(m_valvePositionDescriptor.MapValue(plumbing.ValvePosition));
				fields.AddEntry(m_usageDescriptor.MapValue(plumbing.Usage));
				// Example: a row with Usage Waste gives a record of two fields, ValvePosition and
				// Usage; a row with Usage Column gives five, adding ColorCode, ModuleId and
				// Location in that order.
				if (plumbing.Usage == ColumnTypeEnum.Column)
				{
					fields.AddEntry(new AutomationItemArgument_Int(m_colorCodeDescriptor.ID, plumbing.ColorCode));
					fields.AddEntry(m_moduleIdDescriptor.MapValue(plumbing.ModuleId));
					fields.AddEntry(m_locationDescriptor.MapValue(plumbing.Location));
				}
			}



			
		}
		/// <summary>
		/// Single record descriptor shared by every row; it stays null until OnInit runs.
		/// </summary>
		Plumbing m_fieldsDescriptor;

		public override string Name
		{
			get
			{
			    return "@@Plumbings";
            }
		}

        /// <summary>
        /// Calls the base initialization first, then creates the record descriptor, whose
        /// constructor registers all five field descriptors.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();
            m_fieldsDescriptor = new Plumbing(this);
		}

		protected override List<AutomationItemDescriptor> GetPossibleEntries()
		{
			return new List<AutomationItemDescriptor> { m_fieldsDescriptor };
		}
		/// <summary>
		/// Left empty, so the default value of the whole item is a collection with no records.
		/// </summary>
		protected override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
		{
			
		}

		/// <summary>
		/// Only "Plumbing" yields a value, a default five-field record; any other ID returns null.
		/// </summary>
		public override AutomationItemValue CreateElementValue(string entryID)
        {
			AutomationItemValue result = null;
			switch (entryID)
			{
				case "Plumbing":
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
        /// Builds one nested collection per PlumbingTableRow, in table order, all sharing
        /// m_fieldsDescriptor; an empty table gives an empty collection and still reports success.
        /// </summary>
        protected override Result GetCurrentValue(out AutomationItemValue value)
        {
			AutomationItemValueCollection thisValue = new AutomationItemValueCollection(this);
			value = thisValue;

			foreach (PlumbingTableRow plumbing in CurrentDataRoot.PlumbingTable)
			{
				AutomationItemValueCollection fieldValues = new AutomationItemValueCollection(m_fieldsDescriptor);
				m_fieldsDescriptor.GetCurrentValue(plumbing, fieldValues);
				thisValue.AddEntry(fieldValues);
			}
			
			return ResultHelper.Ok();
		}
    }
}
