/*
 * Turns the sub module configurations held in CurrentDataRoot.SubModules into a read-only
 * automation item, a collection with one field collection per sub module. The nested SubModule
 * class is the single entry descriptor. It declares every field with an ID, label and default, and
 * keeps the fields in an ID lookup for creating default values. It also maps one
 * SubModuleConfigType onto values for those fields. The outer item creates that descriptor in
 * OnInit and offers it as its only possible entry; GetCurrentValue sorts the sub modules by
 * PositionInTower and has the descriptor fill one collection per module. Writing ends in an
 * exception in SetWriteCacheValue, and both checks return Ok.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.DriverItems;

namespace Agilent.LCDrivers.ColumnCompCluster.DriverItems
{
    /// <summary>
    /// Represent the DriversItems.SubModuleConfig item.
    /// </summary>
    public class DriverItem_SubModuleConfigs : ComplexAutomationItemCollection<ColumnCompClusterConfig, ColumnCompClusterConfig>
    {
        /// <summary>
        /// The descriptor of a single sub module configuration.
        /// </summary>
        private SubModule m_fieldsDescriptor;

        /// <summary>
        /// The sub module configuration as collection of arguments.
        /// Can not be set.
        /// </summary>
        public class SubModule : AutomationItemArgumentDescriptorCollection
        {
            /// <summary>
            /// Maps argument string IDs to objects.
            /// </summary>
            private Dictionary<string, AutomationItemArgumentDescripor> m_fieldsById = new Dictionary<string, AutomationItemArgumentDescripor>();

            /// <summary>
            /// Number of temperature controls.
            /// </summary>
            AutomationItemArgumentDescriptorInt m_numTemperatureControlsDescriptor = null;
            /// <summary>
            /// Is CSV supported.
            /// </summary>
            AutomationItemArgumentDescriptorBool m_columnSwitchingValveSupportedDescriptor = null;
            /// <summary>
            /// Is not ready limit supported.
            /// </summary>
            AutomationItemArgumentDescriptorBool m_notReadyLimitSupportedDescriptor = null;
            /// <summary>
            /// Is remote temperature control supported.
            /// </summary>
            AutomationItemArgumentDescriptorBool m_remoteTemperatureControlSupportedDescriptor = null;
            /// <summary>
            /// Is temperature correction supported.
            /// </summary>
            AutomationItemArgumentDescriptorBool m_temperatureCorrectionSupportedDescriptor = null;
            /// <summary>
            /// Is cooling supported.
            /// </summary>
            AutomationItemArgumentDescriptorBool m_coolingSupportedDescriptor = null;
            /// <summary>
            /// Number of supported column ID tags.
            /// </summary>
            AutomationItemArgumentDescriptorInt m_numColumnIdTagsDescriptor = null;
            /// <summary>
            /// Is CSV ID tag supported.
            /// </summary>
            AutomationItemArgumentDescriptorBool m_csvTagSupportedDescriptor = null;
            /// <summary>
            /// Is door status check supported.
            /// </summary>
            AutomationItemArgumentDescriptorBool m_doorStatusCheckSupportedDescriptor = null;
            
            /// <summary>
            /// The module id.
            /// </summary>
            AutomationItemArgumentDescriptorEnum m_moduleIdDescriptor = null;
            /// <summary>
            /// The module role.
            /// </summary>
            AutomationItemArgumentDescriptorEnum m_moduleRoleDescriptor = null;
            /// <summary>
            /// The serial number.
            /// </summary>
            AutomationItemArgumentDescriptorString m_serialNumberDescriptor = null;
            /// <summary>
            /// The type of the module as string.
            /// </summary>
            AutomationItemArgumentDescriptorString m_moduleTypeDescriptor = null;

            /// <summary>
            /// The maximal column valve pressure.
            /// </summary>
            AutomationItemArgumentDescriptorDouble m_maxPressureDescriptor = null;
            /// <summary>
            /// The column switching valve is installed.
            /// </summary>
            AutomationItemArgumentDescriptorBool m_csvInstalledDescriptor = null;
            /// <summary>
            /// The column switching valve version (type).
            /// </summary>
            AutomationItemArgumentDescriptorEnum m_valveVersionDescriptor = null;
            /// <summary>
            /// The number of column selection valve positions.
            /// </summary>
            AutomationItemArgumentDescriptorInt m_numCsvPositionsDescriptor = null;

            /// <summary>
            /// Is the module inlet/outlet.
            /// </summary>
            AutomationItemArgumentDescriptorBool m_inletOutletPossibleDescriptor = null;

            /// <summary>
            /// Create instance
            /// </summary>
            /// <param name="parent">The parent.</param>
            public SubModule(DriverItem_SubModuleConfigs parent)
                : base(parent, "SubModuleConfig", "@@Sub module configuration", true, false)
            {
                // Each descriptor is created and then registered with AddElement straight away.
                // The ID string passed here is what GetCurrentValue later puts on the value via
                // descriptor.ID, so renaming an ID changes the key that clients see, while the C#
                // field name has no effect on them. The two integer capability counts pass -1
                // where the CSV position count below passes 0.
                m_numTemperatureControlsDescriptor = new AutomationItemArgumentDescriptorInt(this, "Capabilities_NumberOfTemperatureControlsSupported", "@@Number of temperature controls", "", -1, false, true);
                AddElement(m_numTemperatureControlsDescriptor);
                m_columnSwitchingValveSupportedDescriptor = new AutomationItemArgumentDescriptorBool(this, "Capabilities_ColumnSwitchingValve_IsSupported", "@@CSV supported", "", false, false, true);
                AddElement(m_columnSwitchingValveSupportedDescriptor);
                m_csvTagSupportedDescriptor = new AutomationItemArgumentDescriptorBool(this, "Capabilities_ColumnSwitchingValve_IsTagSupported", "@@CSV ID tag supported", "", false, false, true);
                AddElement(m_csvTagSupportedDescriptor);
                m_notReadyLimitSupportedDescriptor = new AutomationItemArgumentDescriptorBool(this, "Capabilities_IsNotReadyLimitSupported", "@@Not ready limit supported", "", false, false, true);
                AddElement(m_notReadyLimitSupportedDescriptor);
                m_remoteTemperatureControlSupportedDescriptor = new AutomationItemArgumentDescriptorBool(this, "Capabilities_IsRemoteTemperatureControlSupported", "@@Remote temperature control supported", "", false, false, true);
                AddElement(m_remoteTemperatureControlSupportedDescriptor);
                m_temperatureCorrectionSupportedDescriptor = new AutomationItemArgumentDescriptorBool(this, "Capabilities_IsTemperatureCorrectionSupported", "@@Temperature correction supported", "", false, false, true);
                AddElement(m_temperatureCorrectionSupportedDescriptor);
                m_coolingSupportedDescriptor = new AutomationItemArgumentDescriptorBool(this, "Capabilities_IsCoolingSupported", "@@Cooling supported", "", false, false, true);
                AddElement(m_coolingSupportedDescriptor);
                m_doorStatusCheckSupportedDescriptor = new AutomationItemArgumentDescriptorBool(this, "Capabilities_IsDoorStatusCheckSupported", "@@Door status check supported", "", false, false, true);
                AddElement(m_doorStatusCheckSupportedDescriptor);
                m_numColumnIdTagsDescriptor = new AutomationItemArgumentDescriptorInt(this, "Capabilities_NumberOfColumnIdTagsSupported", "@@Number of column ID tags supported", "", -1, false, true);
                AddElement(m_numColumnIdTagsDescriptor);

                // Each EnumEntry pairs a string key, the enum value and a display label. MapValue
                // on the resulting descriptor converts subConfig.ModuleId in GetCurrentValue, so
                // this list is what ties the enum members to their keys.
                List<EnumEntry> moduleIdEnumConverters = new List<EnumEntry>();
                moduleIdEnumConverters.Add(new EnumEntry("None", ModuleIdEnum.None, "@@None"));
                moduleIdEnumConverters.Add(new EnumEntry("TCC1", ModuleIdEnum.TCC1, "@@1st column compartment"));
                moduleIdEnumConverters.Add(new EnumEntry("TCC2", ModuleIdEnum.TCC2, "@@1nd column compartment"));
                moduleIdEnumConverters.Add(new EnumEntry("TCC3", ModuleIdEnum.TCC3, "@@3rd column compartment"));
                // The default is ModuleIdEnum.None, which is also the first entry in the list.
                m_moduleIdDescriptor = new AutomationItemArgumentDescriptorEnum(this, "ModuleId", "@@Module ID", ModuleIdEnum.None, moduleIdEnumConverters, false, true);
                AddElement(m_moduleIdDescriptor);

                // Same pattern for the role; Undefined is both the first entry and the default.
                List<EnumEntry> moduleRoleEnumConverters = new List<EnumEntry>();
                moduleRoleEnumConverters.Add(new EnumEntry("Undefined", ModuleRoleEnum.Undefined, "@@Undefined"));
                moduleRoleEnumConverters.Add(new EnumEntry("Inlet", ModuleRoleEnum.Inlet, "@@Inlet"));
                moduleRoleEnumConverters.Add(new EnumEntry("Outlet", ModuleRoleEnum.Outlet, "@@Outlet"));
                m_moduleRoleDescriptor = new AutomationItemArgumentDescriptorEnum(this, "ModuleRole", "@@Module role", ModuleRoleEnum.Undefined, moduleRoleEnumConverters, false, true);
                AddElement(m_moduleRoleDescriptor);
                // Serial number and module type are plain strings. GetCurrentValue fills the
                // module type from ModuleDisplayType, not from an enum.
                m_serialNumberDescriptor = new AutomationItemArgumentDescriptorString(this, "SerialNumber", "@@Serial number", "", false, true);
                AddElement(m_serialNumberDescriptor);
                m_moduleTypeDescriptor = new AutomationItemArgumentDescriptorString(this, "ModuleType", "@@Module type", "", false, true);
                AddElement(m_moduleTypeDescriptor);
                // Max pressure, CSV installed, CSV type and position count are the only
                // descriptors built with true as their second-to-last argument. They are also the
                // only fields GetCurrentValue may leave out of a sub module's collection,
                // depending on the CSV checks there.
                m_maxPressureDescriptor = new AutomationItemArgumentDescriptorDouble(this, "ColumnSwitchingValve_MaxPressure", "@@max. Pressure", "@@bar", 0, true, true);
                AddElement(m_maxPressureDescriptor);
                m_csvInstalledDescriptor = new AutomationItemArgumentDescriptorBool(this, "ColumnSwitchingValve_IsInstalled", "@@CSV installed", "", false, true, true);
                AddElement(m_csvInstalledDescriptor);

                // The valve type list holds twenty entries. MapValue converts
                // subConfig.ColumnValveVersion through this list.
                List<EnumEntry> vctVersionEnumConverters = new List<EnumEntry>();
                vctVersionEnumConverters.Add(new EnumEntry("Valve6Port2Positions", Agilent.LCDrivers.LCBaseBO.ValveVersionEnum.Valve6Port2Positions, "@@6 ports, 2 positions"));
                vctVersionEnumConverters.Add(new EnumEntry("Valve10Port2Positions", Agilent.LCDrivers.LCBaseBO.ValveVersionEnum.Valve10Port2Positions, "@@10 ports, 2 positions"));
                vctVersionEnumConverters.Add(new EnumEntry("Valve9Port8Positions", Agilent.LCDrivers.LCBaseBO.ValveVersionEnum.Valve9Port8Positions, "@@9 ports, 8 positions"));
                vctVersionEnumConverters.Add(new EnumEntry("Valve10Port2Positions1200Bar", Agilent.LCDrivers.LCBaseBO.ValveVersionEnum.Valve10Port2Positions1200Bar, "@@10 ports, 2 positions, 1200 bar"));
                vctVersionEnumConverters.Add(new EnumEntry("Valve10Port2PositionsBioInert600Bar", Agilent.LCDrivers.LCBaseBO.ValveVersionEnum.Valve10Port2PositionsBioInert600Bar, "@@10 ports, 2 positions, bio inert"));
                vctVersionEnumConverters.Add(new EnumEntry("Valve10Port2PositionsMicro1200Bar", Agilent.LCDrivers.LCBaseBO.ValveVersionEnum.Valve10Port2PositionsMicro1200Bar, "@@10 ports, 2 positions, 1200 bar, micro"));
                vctVersionEnumConverters.Add(new EnumEntry("Valve14Port6Positions1200Bar", Agilent.LCDrivers.LCBaseBO.ValveVersionEnum.Valve14Port6Positions1200Bar, "@@14 ports, 6 positions, 1200 bar"));
                vctVersionEnumConverters.Add(new EnumEntry("Valve14Port6Positions600Bar", Agilent.LCDrivers.LCBaseBO.ValveVersionEnum.Valve14Port6Positions600Bar, "@@14 ports, 6 positions"));
                vctVersionEnumConverters.Add(new EnumEntry("Valve14Port6PositionsBioInert600Bar", Agilent.LCDrivers.LCBaseBO.ValveVersionEnum.Valve14Port6PositionsBioInert600Bar, "@@14 ports, 6 positions, bio inert"));
                vctVersionEnumConverters.Add(new EnumEntry("Valve6Port2Positions1200Bar", Agilent.LCDrivers.LCBaseBO.ValveVersionEnum.Valve6Port2Positions1200Bar, "@@6 ports, 2 positions, 1200 bar"));
                vctVersionEnumConverters.Add(new EnumEntry("Valve6Port2PositionsBioInert600Bar", Agilent.LCDrivers.LCBaseBO.ValveVersionEnum.Valve6Port2PositionsBioInert600Bar, "@@6 ports, 2 positions, bio inert"));
                vctVersionEnumConverters.Add(new EnumEntry("Valve9Port8Positions1200Bar", Agilent.LCDrivers.LCBaseBO.ValveVersionEnum.Valve9Port8Positions1200Bar, "@@9 ports, 8 positions, 1200 bar"));
                vctVersionEnumConverters.Add(new EnumEntry("Valve9Port8Positions400Bar", Agilent.LCDrivers.LCBaseBO.ValveVersionEnum.Valve9Port8Positions400Bar, "@@9 ports, 8 positions, 400 bar"));
                vctVersionEnumConverters.Add(new EnumEntry("Valve13Port12Positions200Bar", Agilent.LCDrivers.LCBaseBO.ValveVersionEnum.Valve13Port12Positions200Bar, "@@13 ports, 12 positions, 200 bar"));
                vctVersionEnumConverters.Add(new EnumEntry("Valve13Port12PositionsBioInert200Bar", Agilent.LCDrivers.LCBaseBO.ValveVersionEnum.Valve13Port12PositionsBioInert200Bar, "@@13 ports, 12 positions, 200 bar, bio inert"));
                vctVersionEnumConverters.Add(new EnumEntry("Valve10Port4PositionsBioInert600Bar", Agilent.LCDrivers.LCBaseBO.ValveVersionEnum.Valve10Port4PositionsBioInert600Bar, "@@10 ports, 4 positions, 600 bar"));
                vctVersionEnumConverters.Add(new EnumEntry("Valve9Port8PositionsBioInert600Bar", Agilent.LCDrivers.LCBaseBO.ValveVersionEnum.Valve9Port8PositionsBioInert600Bar, "@@9 ports, 8 positions, 600 bar, bio inert"));
                vctVersionEnumConverters.Add(new EnumEntry("Valve6Port2PositionsMicro600Bar", Agilent.LCDrivers.LCBaseBO.ValveVersionEnum.Valve6Port2PositionsMicro600Bar, "@@6 ports, 2 positions, 600 bar, micro"));
                vctVersionEnumConverters.Add(new EnumEntry("Valve8Port2Positions600Bar", Agilent.LCDrivers.LCBaseBO.ValveVersionEnum.Valve8Port2Positions600Bar, "@@8 ports, 2 positions, 600 bar"));
                vctVersionEnumConverters.Add(new EnumEntry("Valve8Port2Positions1200Bar", Agilent.LCDrivers.LCBaseBO.ValveVersionEnum.Valve8Port2Positions1200Bar, "@@8 ports, 2 positions, 1200 bar"));
                // The default valve type is Valve6Port2Positions, the first entry in the list.
                m_valveVersionDescriptor = new AutomationItemArgumentDescriptorEnum(this, "ColumnSwitchingValve_Type", "@@CSV type", Agilent.LCDrivers.LCBaseBO.ValveVersionEnum.Valve6Port2Positions, vctVersionEnumConverters, true, true);
                AddElement(m_valveVersionDescriptor);
                // The position count is filled from NumberOfColumnValvePositions only when a valve
                // is both supported and installed.
                m_numCsvPositionsDescriptor = new AutomationItemArgumentDescriptorInt(this, "ColumnSwitchingValve_NumberOfPositions", "@@number of CSV positions", "", 0, true, true);
                AddElement(m_numCsvPositionsDescriptor);
                // InletOutletPossible is registered last, and GetCurrentValue writes it for every
                // sub module regardless of the CSV checks.
                m_inletOutletPossibleDescriptor = new AutomationItemArgumentDescriptorBool(this, "InletOutletPossible", "@@inlet/outlet possible", "", false, false, true);
                AddElement(m_inletOutletPossibleDescriptor);

                // Runs after all AddElement calls, so the ID lookup covers every descriptor
                // PossibleElements lists at that point. A repeated ID would overwrite the earlier
                // entry instead of throwing, because the indexer assignment is used rather than
                // Add.
                foreach (IAutomationItemDescriptor fieldDescriptor in PossibleElements)
                {
                    m_fieldsById[fieldDescriptor.ID] = (AutomationItemArgumentDescripor)fieldDescriptor;
                }
            }

            /// <summary>
            /// Fills a default collection with one default value per field in the ID lookup. The
            /// order follows the dictionary's enumeration, which is not guaranteed to match the
            /// order of the AddElement calls.
            /// </summary>
            protected override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
            {
                foreach (AutomationItemArgumentDescripor descriptor in m_fieldsById.Values)
                {
                    defaultValue.AddEntry(descriptor.CreateDefaultValue());
                }
            }

            /// <summary>
            /// Looks the field up by its ID string; for example, "ModuleRole" returns the role
            /// descriptor's default value. An ID not registered in the constructor makes the
            /// dictionary indexer throw KeyNotFoundException.
            /// </summary>
            public override IAutomationItemValue CreateElementValue(string entryID)
            {
                return m_fieldsById[entryID].CreateDefaultValue();
            }
            
            /// <summary>
            /// Get the attached arguments from a sub module configuration.
            /// </summary>
            /// <param name="subConfig">The sub module to convert.</param>
            /// <param name="fields">The result.</param>
            internal void GetCurrentValue(SubModuleConfigType subConfig, IAutomationItemValueCollection fields)
            {
                // Capability values are copied one to one from SupportedCapabilities, each tagged
                // with its descriptor's ID so that the entries use the same keys
                // CreateElementValue accepts. These nine capability entries are added for every
                // sub module.
                fields.AddEntry(new AutomationItemValueInt(m_numTemperatureControlsDescriptor.ID, subConfig.SupportedCapabilities.NumberOfTemperatureControlsSupported));
                fields.AddEntry(new AutomationItemValueBool(m_columnSwitchingValveSupportedDescriptor.ID, subConfig.SupportedCapabilities.IsColumnSwitchingValveSupported));
                fields.AddEntry(new AutomationItemValueBool(m_notReadyLimitSupportedDescriptor.ID, subConfig.SupportedCapabilities.IsNotReadyLimitSupported));
                fields.AddEntry(new AutomationItemValueBool(m_remoteTemperatureControlSupportedDescriptor.ID, subConfig.SupportedCapabilities.IsRemoteTemperatureControlSupported));
                fields.AddEntry(new AutomationItemValueBool(m_temperatureCorrectionSupportedDescriptor.ID, subConfig.SupportedCapabilities.IsTemperatureCorrectionSupported));
                fields.AddEntry(new AutomationItemValueBool(m_coolingSupportedDescriptor.ID, subConfig.SupportedCapabilities.IsCoolingSupported));
                fields.AddEntry(new AutomationItemValueInt(m_numColumnIdTagsDescriptor.ID, subConfig.SupportedCapabilities.NumberOfColumnIdTagsSupported));
                fields.AddEntry(new AutomationItemValueBool(m_csvTagSupportedDescriptor.ID, subConfig.SupportedCapabilities.IsColumnSwitchingValveTagSupported));
                fields.AddEntry(new AutomationItemValueBool(m_doorStatusCheckSupportedDescriptor.ID, subConfig.SupportedCapabilities.IsDoorStatusCheckSupported));

                // Enum fields go through MapValue, so their key and label come from the EnumEntry
                // lists built in the constructor.
                fields.AddEntry(m_moduleIdDescriptor.MapValue(subConfig.ModuleId));
                fields.AddEntry(m_moduleRoleDescriptor.MapValue(subConfig.ModuleRole));
                fields.AddEntry(new AutomationItemValueString(m_serialNumberDescriptor.ID, subConfig.SerialNumber));
                fields.AddEntry(new AutomationItemValueString(m_moduleTypeDescriptor.ID, subConfig.ModuleDisplayType));
                // CSV details are nested. With no CSV support, none of the four valve fields is
                // added. With support but no valve installed, only the installed flag (false) is
                // added. Example: supported true, installed true and MaxPressureSpecified false
                // gives the installed flag, type and positions, but no pressure entry.
                if (subConfig.SupportedCapabilities.IsColumnSwitchingValveSupported)
                {
                    fields.AddEntry(new AutomationItemValueBool(m_csvInstalledDescriptor.ID, subConfig.IsColumnSwitchingValveInstalled));
                    if (subConfig.IsColumnSwitchingValveInstalled)
                    {
                        fields.AddEntry(m_valveVersionDescriptor.MapValue(subConfig.ColumnValveVersion));
                        fields.AddEntry(new AutomationItemValueInt(m_numCsvPositionsDescriptor.ID, subConfig.NumberOfColumnValvePositions));
                        // MaxPressure is read only when MaxPressureSpecified is true; otherwise
                        // the pressure field is absent from the collection rather than given a
                        // value.
                        if (subConfig.MaxPressureSpecified)
                        {
                            fields.AddEntry(new AutomationItemValueDouble(m_maxPressureDescriptor.ID, subConfig.MaxPressure));
                        }
                    }
                }

                // Added outside the CSV branches, so every sub module's collection ends with this
                // flag.
                fields.AddEntry(new AutomationItemValueBool(m_inletOutletPossibleDescriptor.ID, subConfig.IsInletOutletPossible));
            }
        }
        /// <summary>
        /// Gets the automation name of the device or the complex item as string.
        /// </summary>
        /// <returns>The name.</returns>
        public override string Name
        {
            // The display name of the whole collection item is a constant and does not depend on
            // any data.
            get { return "@@Sub module configurations"; }
        }

        /// <summary>
        /// Initializes instance.
        /// </summary>
        protected override void OnInit()
        {
            // base.OnInit runs first; m_fieldsDescriptor stays null until the next line.
            base.OnInit();
            // One descriptor instance, parented to this item, is shared by all sub modules.
            // GetCurrentValue builds a fresh field collection for each module, but always against
            // this same descriptor.
            m_fieldsDescriptor = new SubModule(this);
        }

        /// <summary>
        /// Gets all possible variation value descriptors as list.
        /// Here every sub module is described as collection of key-value pairs.
        /// </summary>
        /// <returns>The possible sub modules as a list with one entry.</returns>
        protected override List<IAutomationItemDescriptor> GetPossibleEntries()
        {
            // Always exactly one possible entry, since every sub module shares the same field
            // layout. If this is called before OnInit, the list's single element is null.
            return new List<IAutomationItemDescriptor>() { m_fieldsDescriptor };
        }

        /// <summary>
        /// Defaults are only possible for complex keys, not for this one.
        /// </summary>
        /// <param name="defaultValue">Not used.</param>
        protected override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
        {
        }

        /// <summary>
        /// Creates the initialized parameter collection for the given sub module.
        /// </summary>
        /// <param name="entryID">The variation ID.</param>
        /// <returns>The empty parameter collection .</returns>
        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // Only "SubModuleConfig", the ID given in the SubModule constructor, is accepted. Any
            // other ID, including null, yields null rather than an exception, unlike
            // SubModule.CreateElementValue.
            if (entryID == "SubModuleConfig") return m_fieldsDescriptor.CreateDefaultValue();
            return null;
        }

        /// <summary>
        /// Unused, because this item can not be set.
        /// </summary>
        /// <param name="value">Unused.</param>
        /// <param name="rollbackSeverity">Unused.</param>
        /// <returns>Throws execption.</returns>
        protected override IAutomationItemResult SetWriteCacheValue(IAutomationItemValueCollection value, AutomationItemResultEnum rollbackSeverity)
        {
            // The item is read-only, so any attempt to write it ends here with a general
            // Exception.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Not used.
        /// </summary>
        /// <returns>Always Ok.</returns>
        protected override IAutomationItemResult CheckCurrent()
        {
            // No check is made on the current value; the result is Ok whatever the data root
            // holds.
            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// Not used.
        /// </summary>
        /// <returns>Always Ok.</returns>
        protected override IAutomationItemResult CheckWriteCacheValidationResult()
        {
            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// Gets the current value as parameter collection of primitive types.
        /// </summary>
        /// <param name="value">The result.</param>
        /// <returns>Ok if the value could be retrieved.</returns>
        protected override IAutomationItemResult GetCurrentValue(out IAutomationItemValue value)
        {
            // Create the collection for result with correct argument descriptor, but without initialized values.
            value = new AutomationItemValueCollection(this);
            
            // Get the sub modules ordered by their position in the tower.
            List<SubModuleConfigType> configList = new List<SubModuleConfigType>();
            // For each position from 0 to Count-1, the inner loop takes the first sub module with
            // that PositionInTower; for example, modules at positions 2, 0, 1 come out in order 0,
            // 1, 2. A module whose position is negative or not below Count is never picked. When
            // two modules share a position, only the first in list order is kept, so configList
            // can be shorter than SubModules.
            for (int i = 0; i < CurrentDataRoot.SubModules.Count; i++)
            {
                // The inner scan restarts from the beginning of SubModules for every position, so
                // the work grows with the square of the module count.
                foreach (var config in CurrentDataRoot.SubModules)
                {
                    if (config.PositionInTower == i)
                    {
                        configList.Add(config);
                        // The break stops at the first match, so position i contributes at most
                        // one sub module.
                        break;
                    }
                }
            }
            // Add entry of every sub module.
            foreach (SubModuleConfigType subConfig in configList)
            {
                // Create the collection for result with correct argument descriptor and initialized values.
                var fields = new AutomationItemValueCollection(m_fieldsDescriptor);
                // Map values from object representation to a argument collection.
                m_fieldsDescriptor.GetCurrentValue(subConfig, fields);
                // Add argument collection to result.
                ((IAutomationItemValueCollection)value).AddEntry(fields);
            }
            // Ok is also returned when SubModules is empty, which gives a collection with no
            // entries.
            return AutomationItemResult.Ok();
        }

    }
}
