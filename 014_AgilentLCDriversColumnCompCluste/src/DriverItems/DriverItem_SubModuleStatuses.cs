/*
 * Publishes the live status of each sub-module of a column compartment cluster as a nested
 * automation collection. One SubModuleStatus descriptor, built in OnInit, defines the fields of a
 * single sub-module: the left and right temperature groups, the module ID, the thermostat state
 * and the column switching valve position. GetCurrentValue walks CurrentDataRoot.SubModules and
 * fills one value collection per sub-module through that shared descriptor, so the result has one
 * entry per sub-module. CheckCurrent and CheckWriteCacheValidationResult return Ok
 * unconditionally.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;

namespace Agilent.LCDrivers.ColumnCompCluster.DriverItems
{
    public class DriverItem_SubModuleStatuses : ComplexAutomationItemCollection<ColumnCompClusterConfig, ColumnCompClusterStatus>
    {
        /// <summary>
        /// Helper that adds descriptors to a shared host collection under prefixed IDs and names.
        /// This lets the left and right temperature groups reuse the same set of fields without
        /// their IDs clashing.
        /// </summary>
        private class SubDescriptors
        {
            public SubDescriptors(AutomationItemArgumentDescriptorCollection host, string idPrefix, string namePrefix)
            {
                m_host = host;
                m_idPrefix = idPrefix;
                m_namePrefix = namePrefix;
            }

            protected AutomationItemArgumentDescriptorCollection Host
            {
                get
                {
                    return m_host;
                }
            }

            /// <summary>
            /// Joins the parts with an underscore: for example, the prefix LeftTemperatureControl
            /// and the raw ID Actual give LeftTemperatureControl_Actual.
            /// </summary>
            protected string Id(string rawId)
            {
                return m_idPrefix + "_" + rawId;
            }

            protected string Name(string rawName)
            {
                return m_namePrefix + " " + rawName;
            }

            /// <summary>
            /// Each descriptor is added to the host, not to this helper. A subclass keeps its own
            /// references only so it can map values later.
            /// </summary>
            protected void AddElement(IAutomationItemDescriptor element)
            {
                m_host.AddElement(element);
            }

            private AutomationItemArgumentDescriptorCollection m_host;
            private string m_idPrefix;
            private string m_namePrefix;
        }

        /// <summary>
        /// Descriptor of one sub-module entry, with the ID SubModuleStatus. It owns every field
        /// descriptor and indexes them in m_fieldsById so defaults can be created for each field.
        /// </summary>
        public class SubModuleStatus : AutomationItemArgumentDescriptorCollection
        {
            /// <summary>
            /// The three fields of one temperature control, actual temperature, control mode and
            /// setpoint, each named with its side's prefix.
            /// </summary>
            private class TempDescriptors : SubDescriptors
            {
                public TempDescriptors(SubModuleStatus host, string idPrefix, string namePrefix)
                    : base(host, idPrefix, namePrefix)
                {
                    m_actualTemperatureDescriptor = new AutomationItemArgumentDescriptorDouble(
                        Host,
                        Id("Actual"),
                        Name("@@actual temperature"),
                        "",
                        0.0,
                        false, 
                        true);
                    AddElement(m_actualTemperatureDescriptor);

                    var enums = new List<EnumEntry>();
                    enums.Add(new EnumEntry("NotControlled", TemperatureControlModeStatusEnum.NotControlled, 
                                            "@@Not controlled"));
                    enums.Add(new EnumEntry("Set", TemperatureControlModeStatusEnum.TemperatureSet,
                                            "@@Set"));
                    m_controlModeDescriptor = new AutomationItemArgumentDescriptorEnum(
                        Host,
                        Id("Mode"),
                        Name("@@temperature control mode"),
                        TemperatureControlModeStatusEnum.NotControlled,
                        enums,
                        false,
                        true);
                    AddElement(m_controlModeDescriptor);

                    m_setTemperatureDescriptor = new AutomationItemArgumentDescriptorDouble(
                        Host,
                        Id("Setpoint"),
                        Name("@@temperature setpoint"),
                        "",
                        0.0,
                        true,
                        true);
                    AddElement(m_setTemperatureDescriptor);
                }

                /// <summary>
                /// The actual temperature and the mode are always added. The setpoint is added only
                /// when the status marks it as specified, so the collection can lack the Setpoint
                /// field.
                /// </summary>
                public void GetCurrentValue(TemperatureStatusType status, IAutomationItemValueCollection fields)
                {
                    fields.AddEntry(new AutomationItemValueDouble(m_actualTemperatureDescriptor.ID, status.ActualTemperature));
                    fields.AddEntry(m_controlModeDescriptor.MapValue(status.TemperatureControlMode));
                    if (status.SetTemperatureSpecified)
                    {
                        fields.AddEntry(new AutomationItemValueDouble(m_setTemperatureDescriptor.ID, status.SetTemperature));
                    }
                }

                private AutomationItemArgumentDescriptorDouble m_actualTemperatureDescriptor;
                private AutomationItemArgumentDescriptorEnum m_controlModeDescriptor;
                private AutomationItemArgumentDescriptorDouble m_setTemperatureDescriptor;
            }

            /// <summary>
            /// Every element must be added before the final loop, which indexes each entry of
            /// PossibleElements by its ID. An element added after that loop would be missing from
            /// m_fieldsById and so from the defaults.
            /// </summary>
            public SubModuleStatus(DriverItem_SubModuleStatuses parent)
                : base(parent, "SubModuleStatus", "@@Configured column", true, false)
            {
                // Both sides share this host, and only their prefixes keep the IDs apart, for
                // example LeftTemperatureControl_Mode and RightTemperatureControl_Mode.
                m_leftTempDescriptors = new TempDescriptors(this, "LeftTemperatureControl", "Left");
                m_rightTempDescriptors = new TempDescriptors(this, "RightTemperatureControl", "Right");

                List<EnumEntry> enums = new List<EnumEntry>();
                enums.Add(new EnumEntry("None", ModuleIdEnum.None, "@@None"));
                enums.Add(new EnumEntry("TCC1", ModuleIdEnum.TCC1, "@@1st column compartment"));
                enums.Add(new EnumEntry("TCC2", ModuleIdEnum.TCC2, "@@1nd column compartment"));
                enums.Add(new EnumEntry("TCC3", ModuleIdEnum.TCC3, "@@3rd column compartment"));

                m_moduleIdDescriptor = new AutomationItemArgumentDescriptorEnum(this, "ModuleId", 
                                                                                "@@Module ID", 
                                                                                ModuleIdEnum.None, enums, false, true);
                AddElement(m_moduleIdDescriptor);

                m_thermostatOnDescriptor = new AutomationItemArgumentDescriptorBool(this, "IsThermostatOn",
                                                                                    "@@Is thermostat on",
                                                                                    "", false, false, true);
                AddElement(m_thermostatOnDescriptor);

                // The list variable is reused for the valve positions: eight entries, one for each
                // ColumnValvePositionEnum member, with the keys Position1 to Position8.
                enums = new List<EnumEntry>();
                enums.Add(new EnumEntry("Position1", ColumnValvePositionEnum.ValvePos_1, "@@Position 1"));
                enums.Add(new EnumEntry("Position2", ColumnValvePositionEnum.ValvePos_2, "@@Position 2"));
                enums.Add(new EnumEntry("Position3", ColumnValvePositionEnum.ValvePos_3, "@@Position 3"));
                enums.Add(new EnumEntry("Position4", ColumnValvePositionEnum.ValvePos_4, "@@Position 4"));
                enums.Add(new EnumEntry("Position5", ColumnValvePositionEnum.ValvePos_5, "@@Position 5"));
                enums.Add(new EnumEntry("Position6", ColumnValvePositionEnum.ValvePos_6, "@@Position 6"));
                enums.Add(new EnumEntry("Position7", ColumnValvePositionEnum.ValvePos_7, "@@Position 7"));
                enums.Add(new EnumEntry("Position8", ColumnValvePositionEnum.ValvePos_8, "@@Position 8"));
                m_csvPositionDescriptor = new AutomationItemArgumentDescriptorEnum(this, "ValvePosition",
                                                                                   "@@Valve position",
                                                                                   ColumnValvePositionEnum.ValvePos_1, enums, false, true);
                AddElement(m_csvPositionDescriptor);

                // Each element is cast to AutomationItemArgumentDescripor, so every element must
                // be of that type. Because the indexer assignment is used rather than Add, a
                // repeated ID replaces the earlier entry instead of throwing.
                foreach (var desc in PossibleElements)
                {
                    m_fieldsById[desc.ID] = (AutomationItemArgumentDescripor)desc;
                }
            }

            /// <summary>
            /// The default entry holds a default for every field, including the right temperature
            /// group and both setpoints, which GetCurrentValue may leave out.
            /// </summary>
            protected override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
            {
                foreach (AutomationItemArgumentDescripor field in m_fieldsById.Values)
                {
                    defaultValue.AddEntry(field.CreateDefaultValue());    
                }
            }

            /// <summary>
            /// An unknown ID makes the dictionary indexer throw KeyNotFoundException. The outer
            /// class's CreateElementValue returns null in that case.
            /// </summary>
            public override IAutomationItemValue CreateElementValue(string entryID)
            {
                return m_fieldsById[entryID].CreateDefaultValue();
            }

            /// <summary>
            /// Fields are added in a fixed order: the left group, the right group when specified,
            /// then the module ID, the thermostat state and the valve position. When
            /// RightTemperatureSpecified is false, the whole right group is left out.
            /// </summary>
            internal void GetCurrentValue(SubModulesStatus status, IAutomationItemValueCollection fields)
            {
                m_leftTempDescriptors.GetCurrentValue(status.LeftTemperature, fields);
                if (status.RightTemperatureSpecified)
                {
                    m_rightTempDescriptors.GetCurrentValue(status.RightTemperature, fields);
                }
                fields.AddEntry(m_moduleIdDescriptor.MapValue(status.ModuleId));
                fields.AddEntry(new AutomationItemValueBool(m_thermostatOnDescriptor.ID, status.ThermostatOn));
                fields.AddEntry(m_csvPositionDescriptor.MapValue(status.ColumnSwitchingValvePosition));
            }

            TempDescriptors m_leftTempDescriptors;
            TempDescriptors m_rightTempDescriptors;
            AutomationItemArgumentDescriptorEnum m_moduleIdDescriptor;
            AutomationItemArgumentDescriptorBool m_thermostatOnDescriptor;
            AutomationItemArgumentDescriptorEnum m_csvPositionDescriptor;
            Dictionary<string, AutomationItemArgumentDescripor> m_fieldsById = new Dictionary<string, AutomationItemArgumentDescripor>();

        }

        public override string Name
        {
            get
            {
                return "@@Sub module statuses";
            }
        }

        /// <summary>
        /// The field descriptor is created here, not in the constructor. GetPossibleEntries,
        /// CreateElementValue and GetCurrentValue all use it, so they rely on OnInit having run.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();
            m_fieldsDescriptor = new SubModuleStatus(this);
        }

        /// <summary>
        /// There is a single possible entry type: the collection repeats the same SubModuleStatus
        /// shape once for each sub-module.
        /// </summary>
        protected override List<IAutomationItemDescriptor> GetPossibleEntries()
        {
            return new List<IAutomationItemDescriptor> { m_fieldsDescriptor };
        }
        
        /// <summary>
        /// Adds nothing, so the collection's default value has no sub-module entries. The entry
        /// count comes only from the live status in GetCurrentValue.
        /// </summary>
        protected override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
        {
        }

        /// <summary>
        /// Only the SubModuleStatus ID yields a value, a full default sub-module entry. Any other
        /// ID gives null.
        /// </summary>
        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            if (entryID == "SubModuleStatus")
            {
                return m_fieldsDescriptor.CreateDefaultValue();
            }

            return null;
        }

        protected override IAutomationItemResult SetWriteCacheValue(IAutomationItemValueCollection value, AutomationItemResultEnum rollbackSeverity)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override IAutomationItemResult CheckCurrent()
        {
            return AutomationItemResult.Ok();
        }

        protected override IAutomationItemResult CheckWriteCacheValidationResult()
        {
            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// Builds a new collection on each call. For every sub-module in the current status data, a
        /// nested collection tied to m_fieldsDescriptor is filled and appended. With no sub-modules
        /// the result is an empty collection, still reported as Ok.
        /// </summary>
        protected override IAutomationItemResult GetCurrentValue(out IAutomationItemValue value)
        {
            value = new AutomationItemValueCollection(this);
            foreach (SubModulesStatus submod in CurrentDataRoot.SubModules)
            {
                var subadapter = new AutomationItemValueCollection(m_fieldsDescriptor);
                m_fieldsDescriptor.GetCurrentValue(submod, subadapter);
                ((IAutomationItemValueCollection)value).AddEntry(subadapter);
            }
            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// The single descriptor shared by every sub-module entry. It is created in OnInit and is
        /// null before that.
        /// </summary>
        SubModuleStatus m_fieldsDescriptor;
    }
}
