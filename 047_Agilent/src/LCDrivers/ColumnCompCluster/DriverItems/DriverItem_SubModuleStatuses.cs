/*
 * Reports the current state of each sub module as a collection with one structured entry per sub
 * module. GetCurrentValue walks CurrentDataRoot.SubModules and fills a fresh field collection for
 * each one through the single SubModuleStatus descriptor created in OnInit. SubModuleStatus
 * declares the fields: left and right temperature groups built by TempDescriptors, then module ID,
 * thermostat state and valve position. It keeps these fields in a map by ID so it can create
 * defaults and per-entry values. SubDescriptors gives each temperature group its own prefix, so
 * both sides reuse one field layout under distinct IDs and names.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources;
using Agilent.DriverBase.DriverItems;

namespace Agilent.LCDrivers.ColumnCompCluster.DriverItems
{
    public class DriverItem_SubModuleStatuses : ComplexAutomationItemCollection<ColumnCompClusterConfig, ColumnCompClusterStatus>
    {
        /// <summary>
        /// Set in OnInit. GetPossibleEntries, CreateElementValue and GetCurrentValue all use it, so
        /// they expect OnInit to have run first; before that they would see null.
        /// </summary>
        private SubModuleStatus m_fieldsDescriptor;

        public override string Name
        {
            get { return "@@Sub module statuses"; }
        }

        protected override void  OnInit()
        {
            base.OnInit();
            m_fieldsDescriptor = new SubModuleStatus(this);
        }

        protected override List<AutomationItemArgumentDescriptor> GetPossibleEntries()
        {
            // There is only one kind of entry, so every element of this collection is a
            // SubModuleStatus record.
            return new List<AutomationItemArgumentDescriptor>(new AutomationItemArgumentDescriptor[1]{m_fieldsDescriptor});
        }

        protected override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
        {

        }

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            if (entryID == "SubModuleStatus")
                return m_fieldsDescriptor.CreateDefaultValue(); // It calls the method CreateDefaultValue of the class  DriverItem_SubModuleStatuses.SubModuleStatus.
            // Any other entry ID yields null rather than an error result.
            return null;
        }

        protected override IErrorResult SetWriteCacheValue(IAutomationItemValueCollection value, RollbackSeverity rollbackSeverity)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override IErrorResult CheckCurrent()
        {
            // Reports success without checking anything.
            return Result.Ok();
        }

        protected override IErrorResult CheckWriteCacheValidationResult()
        {
            return Result.Ok();
        }

        protected override IErrorResult GetCurrentValue(out IAutomationItemValue value)
        {
            // The outer collection is bound to this item, while each per-module fields collection
            // below is bound to the SubModuleStatus descriptor.
            value = new AutomationItemValueCollection(this);
            // Adds one entry per sub module in enumeration order; with no sub modules the result
            // is an empty collection that still reports Ok.
            foreach (SubModulesStatus status in CurrentDataRoot.SubModules)
            {
                //This is one entry of DriverItemID, i.g. SubModuleStatus
                AutomationItemValueCollection fields = new AutomationItemValueCollection(m_fieldsDescriptor);
                // Adds the temperature, module ID, thermostat and valve fields for this one sub
                // module into its own collection.
                m_fieldsDescriptor.GetCurrentValue(status, fields);

                ((IAutomationItemValueCollection)value).AddEntry(fields);
            }
            return Result.Ok();
        }

        #region SubModuleStatus

        /// <summary>
        /// Helper that adds descriptors to a shared host collection under a prefix. This lets the
        /// left and right temperature groups declare identical fields without their IDs colliding.
        /// </summary>
        private class SubDescriptors
        {
            private AutomationItemArgumentDescriptorCollection m_host;

            private string m_idPrefix;
            private string m_namePrefix;

            public SubDescriptors(AutomationItemArgumentDescriptorCollection host, string idPrefix, string namePrefix)
            {
                m_host = host;

                m_idPrefix = idPrefix;
                m_namePrefix = namePrefix;
            }

            protected AutomationItemArgumentDescriptorCollection Host
            {
                get { return m_host; }
            }

            protected string Id(string rawId)
            {
                // For example, idPrefix "LeftTemperatureControl" with rawId "Actual" gives
                // "LeftTemperatureControl_Actual".
                return m_idPrefix + "_" + rawId;
            }

            protected string Name(string rawName)
            {
                // For example, namePrefix "Left" with "@@actual temperature" gives "Left @@actual
                // temperature".
                return m_namePrefix + " " + rawName;
            }

            protected void AddElement(AutomationItemArgumentDescriptor element)
            {
                // Adds to the host itself, so the prefixed descriptors become direct fields of
                // SubModuleStatus rather than a nested collection.
                m_host.AddElement(element);
            }
        }

        /// <summary>
        /// Field layout of one sub module entry. It is built once per DriverItem_SubModuleStatuses
        /// and is also used to read a SubModulesStatus into a field collection.
        /// </summary>
        public class SubModuleStatus : AutomationItemArgumentDescriptorCollection
        {
            private TempDescriptors m_leftTempDescriptors;
            private TempDescriptors m_rightTempDescriptors;

            private AutomationItemArgumentDescriptorEnum m_moduleIdDescriptor;

            private AutomationItemArgumentDescriptorBool m_thermostatOnDescriptor;

            private AutomationItemArgumentDescriptorEnum m_csvPositionDescriptor;

            /// <summary>
            /// Filled at the end of the constructor and used by AddDefaultElements and
            /// CreateElementValue to find a field by its ID.
            /// </summary>
            private Dictionary<string, AutomationItemArgumentDescriptor> m_fieldsById
                = new Dictionary<string, AutomationItemArgumentDescriptor>();

            public SubModuleStatus(DriverItem_SubModuleStatuses parent)
                : base(parent, "SubModuleStatus", "@@Configured column", true, false)
            {
                // The two temperature groups are created first, so their six prefixed descriptors
                // are added before the module ID, thermostat and valve fields.
                m_leftTempDescriptors = new TempDescriptors(this, "LeftTemperatureControl", "Left");
                m_rightTempDescriptors = new TempDescriptors(this, "RightTemperatureControl", "Right");

                List<EnumEntry> moduleIdEntries = new List<EnumEntry>();
                moduleIdEntries.Add(new EnumEntry("None", ModuleIdEnum.None, "@@None"));
                moduleIdEntries.Add(new EnumEntry("TCC1", ModuleIdEnum.TCC1, "@@1st column compartment"));
                moduleIdEntries.Add(new EnumEntry("TCC2", ModuleIdEnum.TCC2, "@@1nd column compartment"));
                moduleIdEntries.Add(new EnumEntry("TCC3", ModuleIdEnum.TCC3, "@@3rd column compartment"));
                // Defaults to ModuleIdEnum.None when no module is given.
                m_moduleIdDescriptor = new AutomationItemArgumentDescriptorEnum(this,
                    "ModuleId", "@@Module ID",
                    ModuleIdEnum.None, moduleIdEntries, false, true);
                AddElement(m_moduleIdDescriptor);

                m_thermostatOnDescriptor = new AutomationItemArgumentDescriptorBool(this,
                    "IsThermostatOn", "@@Is thermostat on",
                    "", false, false, true);
                AddElement(m_thermostatOnDescriptor);
                List<EnumEntry> valveEntries = new List<EnumEntry>();
                valveEntries.Add(new EnumEntry("Position1", ColumnValvePositionEnum.ValvePos_1, "@@Position 1"));
                valveEntries.Add(new EnumEntry("Position2", ColumnValvePositionEnum.ValvePos_2, "@@Position 2"));
                valveEntries.Add(new EnumEntry("Position3", ColumnValvePositionEnum.ValvePos_3, "@@Position 3"));
                valveEntries.Add(new EnumEntry("Position4", ColumnValvePositionEnum.ValvePos_4, "@@Position 4"));
                valveEntries.Add(new EnumEntry("Position5", ColumnValvePositionEnum.ValvePos_5, "@@Position 5"));
                valveEntries.Add(new EnumEntry("Position6", ColumnValvePositionEnum.ValvePos_6, "@@Position 6"));
                valveEntries.Add(new EnumEntry("Position7", ColumnValvePositionEnum.ValvePos_7, "@@Position 7"));
                valveEntries.Add(new EnumEntry("Position8", ColumnValvePositionEnum.ValvePos_8, "@@Position 8"));
                // Eight valve positions are offered, and the default is position 1.
                m_csvPositionDescriptor = new AutomationItemArgumentDescriptorEnum(this,
                    "ValvePosition", "@@Valve position",
                    ColumnValvePositionEnum.ValvePos_1, valveEntries, false, true);
                AddElement(m_csvPositionDescriptor);

                // Runs after every AddElement call, including those made by the two
                // TempDescriptors, so the map holds the fields of both temperature groups as well.
                foreach (AutomationItemArgumentDescriptor descriptor in PossibleElements)
                {
                    // Assigning through the indexer means a repeated ID keeps the last descriptor
                    // instead of throwing.
                    m_fieldsById[descriptor.ID] = (AutomationItemArgumentDescriptor)descriptor;
                }
            }

            protected override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
            {
                // Adds a default for every mapped field, both temperature groups included.
                // GetCurrentValue, by contrast, adds the right-side fields only when they are
                // specified.
                foreach (AutomationItemArgumentDescriptor descriptor in m_fieldsById.Values)
                {
                    defaultValue.AddEntry(descriptor.CreateDefaultValue());
                }
            }

            public override IAutomationItemValue CreateElementValue(string entryID)
            {
                // An unknown entryID makes the dictionary indexer throw KeyNotFoundException,
                // unlike the outer item, which returns null.
                return m_fieldsById[entryID].CreateDefaultValue();
            }

            internal void GetCurrentValue(SubModulesStatus status, IAutomationItemValueCollection fields)
            {
                // Left temperature fields are always added. Right fields are added only when
                // RightTemperatureSpecified is true, so an entry may lack them.
                m_leftTempDescriptors.GetCurrentValue(status.LeftTemperature, fields);
                if (status.RightTemperatureSpecified)
                {
                    m_rightTempDescriptors.GetCurrentValue(status.RightTemperature, fields);
                }

                // MapValue turns the status enum into the matching enum entry declared in the
                // constructor.
                fields.AddEntry(m_moduleIdDescriptor.MapValue(status.ModuleId));

                // The thermostat flag is wrapped directly under the descriptor's ID, with no
                // mapping.
                fields.AddEntry(new AutomationItemValueBool(m_thermostatOnDescriptor.ID, status.ThermostatOn));

                fields.AddEntry(m_csvPositionDescriptor.MapValue(status.ColumnSwitchingValvePosition));
            }

            /// <summary>
            /// Three fields for one temperature side: actual temperature, control mode and
            /// setpoint, each with a prefixed ID and name.
            /// </summary>
            private class TempDescriptors : SubDescriptors
            {
                private AutomationItemArgumentDescriptorDouble m_actualTemperatureDescriptor;
                private AutomationItemArgumentDescriptorEnum m_controlModeDescriptor;
                private AutomationItemArgumentDescriptorDouble m_setTemperatureDescriptor;

                public TempDescriptors(SubModuleStatus host, string idPrefix, string namePrefix)
                    : base(host, idPrefix, namePrefix)
                {
                    m_actualTemperatureDescriptor = new AutomationItemArgumentDescriptorDouble(Host,
                        Id("Actual"), Name("@@actual temperature"),
                        "", 0d, false, true);
                    AddElement(m_actualTemperatureDescriptor);
                    List<EnumEntry> controlModeEntries = new List<EnumEntry>();
                    controlModeEntries.Add(new EnumEntry("NotControlled", TemperatureControlModeStatusEnum.NotControlled, "@@Not controlled"));
                    controlModeEntries.Add(new EnumEntry("Set", TemperatureControlModeStatusEnum.TemperatureSet, "@@Set"));
                    m_controlModeDescriptor = new AutomationItemArgumentDescriptorEnum(Host,
                        Id("Mode"), Name("@@temperature control mode"),
                        TemperatureControlModeStatusEnum.NotControlled, controlModeEntries, false, true);
                    AddElement(m_controlModeDescriptor);

                    // The setpoint is the only field created with its fifth constructor argument
                    // set to true; GetCurrentValue adds it only when a setpoint is present.
                    m_setTemperatureDescriptor = new AutomationItemArgumentDescriptorDouble(Host,
                        Id("Setpoint"), Name("@@temperature setpoint"),
                        "", 0d, true, true);
                    AddElement(m_setTemperatureDescriptor);
                }

                public void GetCurrentValue(TemperatureStatusType status, IAutomationItemValueCollection fields)
                {
                    // Actual temperature and control mode are always added.
                    fields.AddEntry(new AutomationItemValueDouble(m_actualTemperatureDescriptor.ID, status.ActualTemperature));
                    fields.AddEntry(m_controlModeDescriptor.MapValue(status.TemperatureControlMode));
                    // The setpoint is added only when SetTemperatureSpecified is true, so a
                    // collection may hold two or three fields for this side.
                    if (status.SetTemperatureSpecified)
                    {
                        fields.AddEntry(new AutomationItemValueDouble(m_setTemperatureDescriptor.ID, status.SetTemperature));
                    }
                }
            }
        }

        #endregion
    }
}
