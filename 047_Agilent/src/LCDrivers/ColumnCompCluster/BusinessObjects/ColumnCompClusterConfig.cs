using System;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using System.Collections.Generic;
using Agilent.DriverBase.DriverLibrary;
using System.ComponentModel;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;

// ReSharper disable once CheckNamespace
namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    // ReSharper disable once UseNameDefinedInNamespaceAppearance
    /// <summary>
    /// LC Column Compartment Cluster configuration Business Object
    /// </summary>
    public sealed class ColumnCompClusterConfig : LCConfigBaseType, IColumnCompClusterConfig
    {
        #region construction

        private readonly PostColumnCooling m_postColumnCooling;

        /// <summary>
        /// Wires the list change handlers before the nested lists are registered, so later edits
        /// keep plumbing, column table and post column cooling in sync. Post column cooling takes
        /// its defaults from the default config when one is given.
        /// </summary>
        private ColumnCompClusterConfig(IConfigurationCapability configCapability, Boolean isInfrastructure, ColumnCompClusterDeviceCapabilityType deviceCapability, ColumnCompClusterConfig defaultData) : base(configCapability, isInfrastructure, deviceCapability, defaultData)
        {
            m_plumbingTable.ListChanged += PlumbingTable_ListChanged;
            m_subModules.ListChanged += subModules_ListChanged;

            // defaultData is null when no default exists. Post column cooling then gets no default
            // either.
            m_postColumnCooling = new PostColumnCooling(isInfrastructure, this, defaultData != null ? defaultData.PostColumnCooling : null);
            RegisterNestedObject(m_postColumnCooling);
            RegisterNestedObjectList(m_columnsConfigurationTable);
            RegisterNestedObjectList(m_subModules);
            RegisterNestedObjectList(m_plumbingTable);
        }

        internal static IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, String moduleType)
        {
            return new MyConfigurationCapability(serviceprovider, service, boAccess, moduleType);
        }

        private class MyConfigurationCapability : Agilent.DriverBase.DriverBaseBO.ConfigPart.ConfigurationCapabilityBase
        {
            public MyConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, String moduleType)
                : base(serviceprovider, service, boAccess, moduleType)
            {
            }

            protected override ConfigBaseType CreateConfig(Boolean isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData)
            {
                return new ColumnCompClusterConfig(this, isInfrastructure, (ColumnCompClusterDeviceCapabilityType) deviceCapability, (ColumnCompClusterConfig) defaultData);
            }

        }

        #endregion

        #region Enumeration Lists

        /// <summary>
        /// Returns a list of all Enum String List Values of ValveVersionEnum
        /// The list returned contains all enumeration values defined in the Software Architecture,
        /// they do not neccessarily have to be supported by the device
        /// </summary>
        /// <returns>A list of string and associted enum value</returns>
        public static List<EnumerationValue> GetAllValveVersionEnumStringList()
        {
            return new List<EnumerationValue>
            {
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item6Port2Positions, ValveVersionEnum.Item6Port2Positions),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item6Port2Positions1200Bar, ValveVersionEnum.Item6Port2Positions1200Bar),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item6Port2PositionsBioInert600Bar, ValveVersionEnum.Item6Port2PositionsBioInert600Bar),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item8Port2Positions600Bar, ValveVersionEnum.Item8Port2Positions600Bar),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item8Port2Positions1200Bar, ValveVersionEnum.Item8Port2Positions1200Bar),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item10Port2Positions, ValveVersionEnum.Item10Port2Positions),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item10Port2Positions1200Bar, ValveVersionEnum.Item10Port2Positions1200Bar),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item10Port2PositionsBioInert600Bar, ValveVersionEnum.Item10Port2PositionsBioInert600Bar),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item10Port2PositionsMicro1200Bar, ValveVersionEnum.Item10Port2PositionsMicro1200Bar),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item9Port8Positions, ValveVersionEnum.Item9Port8Positions),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item9Port8Positions1200Bar, ValveVersionEnum.Item9Port8Positions1200Bar),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item9Port8Positions400Bar, ValveVersionEnum.Item9Port8Positions400Bar),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item14Port6Positions1200Bar, ValveVersionEnum.Item14Port6Positions1200Bar),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item14Port6Positions600Bar, ValveVersionEnum.Item14Port6Positions600Bar),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item14Port6PositionsBioInert600Bar, ValveVersionEnum.Item14Port6PositionsBioInert600Bar),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_GenericValve, ValveVersionEnum.GenericValve),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item13Port12PositionsBioInert200Bar, ValveVersionEnum.Item13Port12PositionsBioInert200Bar),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item13Port12Positions200Bar, ValveVersionEnum.Item13Port12Positions200Bar),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item10Port4PositionsBioInert600Bar, ValveVersionEnum.Item10Port4PositionsBioInert600Bar),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item9Port8PositionsBioInert600Bar, ValveVersionEnum.Item9Port8PositionsBioInert600Bar),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item6Port2PositionsMicro600Bar, ValveVersionEnum.Item6Port2PositionsMicro600Bar),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item10Port2Positions600Bar, ValveVersionEnum.Item10Port2Positions600Bar),

            };
        }


        /// <summary>
        /// Returns a list of valve positions that are supported in the SW.
        /// The device capabilities may restrict these values further
        /// </summary>
        /// <returns>a list of all supported valve versions</returns>
        public static List<EnumerationValue> GetSuportedValveVersionEnumStringList()
        {
            return new List<EnumerationValue>
            {
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item9Port8Positions, ValveVersionEnum.Item9Port8Positions),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item9Port8Positions1200Bar, ValveVersionEnum.Item9Port8Positions1200Bar),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item9Port8Positions400Bar, ValveVersionEnum.Item9Port8Positions400Bar),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item9Port8PositionsBioInert600Bar, ValveVersionEnum.Item9Port8PositionsBioInert600Bar),
            };
        }


        /// <summary>
        /// Returns the localized string representing the received valve position
        /// </summary>
        /// <param name="valvePosEnum">valve position</param>
        /// <returns>localzied string representing the received valve position</returns>
        public static string GetSwitchingValvePositionEnumString(ColumnValvePositionEnum valvePosEnum)
        {
            switch (valvePosEnum)
            {
                case ColumnValvePositionEnum.ValvePos_1:
                    return ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_1;
                case ColumnValvePositionEnum.ValvePos_2:
                    return ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_2;
                case ColumnValvePositionEnum.ValvePos_3:
                    return ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_3;
                case ColumnValvePositionEnum.ValvePos_4:
                    return ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_4;
                case ColumnValvePositionEnum.ValvePos_5:
                    return ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_5;
                case ColumnValvePositionEnum.ValvePos_6:
                    return ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_6;
                case ColumnValvePositionEnum.ValvePos_7:
                    return ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_7;
                case ColumnValvePositionEnum.ValvePos_8:
                    return ColumnCompClusterConfigResources.Enum_ColumnValvePositionEnum_ValvePos_8;
                default:
                    throw new ArgumentException(String.Format("Received unknown enum {0}", valvePosEnum));
            }
        }

        #endregion

        #region Initialize and Translate Column Display Name Events

        /// <summary>
        /// Event informing that the column configuration is initialized, column Id and column Display Name can be specified
        /// </summary>
        public event EventHandler<InitializeColumnConfigurationEventArgs> InitializeColumnConfiguration;

        // ReSharper disable once IdentifierTypo
        internal void OnInitializeColumnConfiguration(ValvePosToColumnType columnConfig)
        {
            // Only runs when a handler is attached. Without a handler the row keeps the column ID
            // and display name it already has.
            if (InitializeColumnConfiguration != null)
            {
                var name = columnConfig.ColumnDisplayName;
                // An empty column ID means no column at this position, so the handlers are offered
                // the "no column" text instead of the stored display name.
                if (String.IsNullOrEmpty(columnConfig.ColumnId))
                {
                    name = ColumnCompClusterConfigResources.String_NoColumn;
                }

                var ev = new InitializeColumnConfigurationEventArgs(columnConfig.ColumnId, name);
                InitializeColumnConfiguration(this, ev);
                // The ID goes through the backing setter, which leaves the ColumnId property
                // setter out of this update.
                columnConfig.SetColumnIdBacking(ev.ColumnId);
                columnConfig.ColumnDisplayName = ev.ColumnDisplayName;
            }
        }

        /// <summary>
        /// Event for translating the column display name from the column ID
        /// </summary>
        public event EventHandler<TranslateColumnDisplayNameEventArgs> TranslateColumnDisplayName;

        /// <summary>
        /// Without a handler, the display name is the column ID itself, or the "no column" text for
        /// a null or empty ID. Example: ID "C18" with no handler gives display name "C18".
        /// </summary>
        internal String OnTranslateColumnDisplayName(String columnId)
        {
            String defaultName;
            if (String.IsNullOrEmpty(columnId))
            {
                defaultName = ColumnCompClusterConfigResources.String_NoColumn;
            }
            else
            {
                defaultName = columnId;
            }

            if (TranslateColumnDisplayName != null)
            {
                var ev = new TranslateColumnDisplayNameEventArgs(columnId, defaultName);
                //this should update the received object without firing the ColumnDisplayNameChanged
                TranslateColumnDisplayName(this, ev);
                return ev.ColumnDisplayName;
            }

            return defaultName;
        }

        #endregion

        #region SubModule

        

        IReadOnlyBindingList<ISubModuleConfig> IColumnCompClusterConfig.SubModules => m_subModules;

        readonly BindingListWithReadOnlyInterface<SubModuleConfigType, ISubModuleConfig> m_subModules = new BindingListWithReadOnlyInterface<SubModuleConfigType, ISubModuleConfig>();

        /// <summary>
        /// Returns the column compartments configuration
        /// </summary>
        public BindingList<SubModuleConfigType> SubModules => m_subModules.InnerList;

        /// <summary>
        /// Builds a sub module row filled from a freshly created column comp config BO of the
        /// requested type. For infrastructure data this raw row is returned as it is. Otherwise a
        /// writable copy is returned that keeps the raw row as its default.
        /// </summary>
        private SubModuleConfigType InternalCreateSubModuleConfig(String subModuleType)
        {
            var sub = new SubModuleConfigType(true, this, null);
            var subBo = sub.CreateColumnCompConfigBO(subModuleType);
            //Source and Destination are identical: copy all parameters from read config into table row
            sub.CopyFromSubConfig(subBo.Config);
            if (ContainsInfrastructureData)
            {
                return sub;
            }
            // The clone keeps sub as its default data and starts with the same values. Later
            // changes can then be compared against the values read from the module.
            var configClone = new SubModuleConfigType(false, this, sub);
            configClone.CopyFrom(sub);
            return configClone;
        }

        /// <summary>
        /// Any edit to a non-infrastructure sub module list refreshes capabilities and resizes the
        /// plumbing table to the possible valve positions. Infrastructure lists are read-only, so
        /// an edit to one throws.
        /// </summary>
        private void subModules_ListChanged(Object sender, ListChangedEventArgs e)
        {
            if (ContainsInfrastructureData)
            {
                throw new InvalidOperationException("Unexpected change of infrastructure subModule list");
            }

            switch (e.ListChangedType)
            {
                case ListChangedType.ItemChanged:
                    UpdateConfigCapabilities();
                    ValvePositionsLogic.AdaptNoOfValvepositionsToConfig(PlumbingTable, (ColumnCompClusterConfig) Root);
                    ValvePositionsLogic.SyncWithSubModules(PlumbingTable, ((IColumnCompClusterConfig) this).SubModules);
                    break;
                case ListChangedType.ItemAdded:
                    UpdateConfigCapabilities();
                    ValvePositionsLogic.AdaptNoOfValvepositionsToConfig(PlumbingTable, (ColumnCompClusterConfig) Root);
                    // ItemAdded does not sync the plumbing rows with the sub modules, unlike
                    // ItemChanged, ItemDeleted and Reset. It only adapts the number of valve
                    // positions.
                    OnPropertyChanged("IsAddingNewSubModuleConfigAllowed");
                    break;
                case ListChangedType.ItemDeleted:
                    UpdateConfigCapabilities();
                    ValvePositionsLogic.AdaptNoOfValvepositionsToConfig(PlumbingTable, (ColumnCompClusterConfig) Root);
                    ValvePositionsLogic.SyncWithSubModules(PlumbingTable, ((IColumnCompClusterConfig) this).SubModules);
                    OnPropertyChanged("IsAddingNewSubModuleConfigAllowed");
                    break;
                case ListChangedType.Reset:
                    UpdateConfigCapabilities();
                    ValvePositionsLogic.AdaptNoOfValvepositionsToConfig(PlumbingTable, (ColumnCompClusterConfig) Root);
                    ValvePositionsLogic.SyncWithSubModules(PlumbingTable, ((IColumnCompClusterConfig) this).SubModules);
                    OnPropertyChanged("IsAddingNewSubModuleConfigAllowed");
                    break;
                default:
                    break;
            }
            
            PostColumnCooling.UpdatePossibleModules();

            // Unsubscribing before subscribing keeps exactly one handler per sub module, no matter
            // how often the list changes. New sub modules are hooked here as well.
            foreach (var submodule in SubModules)
            {
                submodule.ModuleRoleChangedEvent -= SubModulesContainer_ModuleRoleChangedEvent;
                submodule.ModuleRoleChangedEvent += SubModulesContainer_ModuleRoleChangedEvent;
            }
            OnPropertyChanged("IsAddingNewSubModuleConfigAllowed");
        }

        /// <summary>
        /// Keeps module roles unique. When one sub module takes a defined role, every other sub
        /// module with that role falls back to Undefined. Undefined itself may be shared by any
        /// number of sub modules.
        /// </summary>
        private void SubModulesContainer_ModuleRoleChangedEvent(Object sender, EventArgs e)
        {
            var subModuleConfigChanged = (SubModuleConfigType) sender;
            if (subModuleConfigChanged.ModuleRole != ModuleRoleEnum.Undefined)
            {
                foreach (var submodule in SubModules)
                {
                    if (!ReferenceEquals(submodule, subModuleConfigChanged) && submodule.ModuleRole == subModuleConfigChanged.ModuleRole)
                    {
                        submodule.ModuleRole = ModuleRoleEnum.Undefined;
                    }
                }
            }
        }

        ISubModuleConfig IColumnCompClusterConfig.CreateSubModuleConfig(String subModuleType)
        {
            return CreateSubModuleConfig(subModuleType);
        }

        /// <summary>
        /// Creates a SubModuleConfigType and pre-fills the values with sensible values
        /// </summary>
        /// <param name="subModuleType">type of column comp module what is to be added</param>
        public SubModuleConfigType CreateSubModuleConfig(String subModuleType)
        {
            if (ContainsInfrastructureData)
            {
                throw new InvalidOperationException("AddSubModuleConfig() not supported on infrastructure data");
            }

            return InternalCreateSubModuleConfig(subModuleType);
        }

        /// <summary>
        /// add a sub module config. Note that this must be created with IColumnCompClusterConfig.CreateSubModuleConfig
        /// </summary>
        /// <param name="newSubModuleConfig">vhannel module that is to be added (must be in the same domain as the LiquidClusterConfig and must be created with LiquidClusterConfig.CreateSubModuleConfig()</param>
        public void AddSubModuleConfig(ISubModuleConfig newSubModuleConfig)
        {
            if (ContainsInfrastructureData)
            {
                throw new InvalidOperationException("AddSubModuleConfig() not supported on infrastructure data");
            }

            // The time table limit is refreshed after the list changes, because it is the minimum
            // over the sub modules.
            SubModulesContainerLogic.AddSubModule(SubModules, newSubModuleConfig, this);

            UpdateMaxTimeTableEntries();
        }

        /// <summary>
        /// Remove a sub module configuration for a certain channel
        /// </summary>
        /// <param name="moduleId">channel Id for the configuration that is to be deleted</param>
        public void RemoveModuleConfig(ModuleIdEnum moduleId)
        {
            if (ContainsInfrastructureData)
            {
                throw new InvalidOperationException("RemoveModuleConfig() not supported on infrastructure data");
            }

            // Only the first sub module with the ID is removed. Removing during the enumeration is
            // only possible because of the break right after it.
            foreach (var submodule in SubModules)
            {
                if (submodule.ModuleId == moduleId)
                {
                    SubModules.Remove(submodule);
                    break;
                }
            }

            UpdateMaxTimeTableEntries();
        }

        /// <summary>
        /// Remove all configured sub modules
        /// </summary>
        public void ClearSubModuleConfigList()
        {
            if (ContainsInfrastructureData)
            {
                throw new InvalidOperationException("RemoveModuleConfig() not supported on infrastructure data");
            }

            SubModules.Clear();
            // With no sub modules left, the cluster serial number is reset as well.
            SerialNumber = String.Empty;

            UpdateMaxTimeTableEntries();
        }

        /// <summary>
        /// Synthetic property, returns true when the instrument controller is in an appropriate state for configuring the instrument.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public Boolean IsAddingNewSubModuleConfigAllowed
        {
            get
            {
                return SubModulesContainerLogic.IsAddingNewSubModuleAllowed(SubModules, this);
            }
        }

        /// <summary>
        /// Checks if adding a module instance of type moduleType is allowed
        /// </summary>
        /// <param name="moduleType">module type to check</param>
        /// <returns></returns>
        public Boolean IsAddingModuleTypeAllowed(String moduleType)
        {
            return SubModulesContainerLogic.IsAddingModuleTypeAllowed(SubModules, moduleType, this);
        }

        /// <summary>
        /// Calculates the possible module types to add
        /// </summary>
        /// <returns>List of valid module types</returns>
        public IEnumerable<String> GetPossibleModuleTypesToAdd()
        {
            var possibleModules = new List<String>();
            foreach (var columnCompType in DeviceCapability.SupportedCapabilities.SupportedColumnCompTypes)
            {
                if (IsAddingModuleTypeAllowed(columnCompType))
                {
                    possibleModules.Add(columnCompType);
                }
            }
            return possibleModules;
        }

        /// <summary>
        /// Gets whether the current configured column compartments are valid to run LC System
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public Boolean IsValidSubModuleConfig
        {
            get
            {
                return SubModulesContainerLogic.IsValidSubModuleConfig(SubModules);
            }
        }

        /// <summary>
        /// Get the sub module configuration for a certain column of the stack
        /// </summary>
        /// <param name="columnId">column for which the sub module is to be found</param>
        /// <returns>sub module. Can return null if the column ID is null or if the column is not where on this module</returns>
        public ISubModuleConfig GetSubModuleConfig(IColumnIdSelector columnId)
        {
            // we don't support having a mix of column comp cluster and column comp in a single LC stack
            if (SubModules.Count == 0)
            {
                // An empty sub module list is rejected with an exception instead of returning
                // null.
                throw new InvalidOperationException("Column Comp Cluster with no submdules (TCC) is not supported");
            }

            if (!columnId.ColumnIdSpecified)
            {
                return null;
            }

            var columnRow = GetColumnConfigRow(columnId.ColumnId);

            if (columnRow == null)
            {
                return null;
            }

            var valvePlumbingRow = ValvePositionsLogic.GetValvePositionInfo(PlumbingTable, columnRow.ValvePosition);
            return GetSubModuleConfig(valvePlumbingRow.ModuleId);
        }

        /// <summary>
        /// Get the sub module configuration for a certain module Id
        /// </summary>
        /// <param name="moduleId">module ID</param>
        /// <returns>sub module. Can return null if the module ID cannot be found</returns>
        public ISubModuleConfig GetSubModuleConfig(ModuleIdEnum moduleId)
        {
            foreach (var subModule in SubModules)
            {
                if (subModule.ModuleId == moduleId)
                {
                    return subModule;
                }
            }

            return null;
        }

        #endregion

        #region PlumbingTable

        

        IReadOnlyBindingList<IPlumbingTableRow>  IColumnCompClusterConfig.PlumbingTable => m_plumbingTable;

        readonly BindingListWithReadOnlyInterface<PlumbingTableRow, IPlumbingTableRow> m_plumbingTable = new BindingListWithReadOnlyInterface<PlumbingTableRow, IPlumbingTableRow>();

        /// <summary>
        /// Returns the plumbing configuration table
        /// </summary>
        public BindingList<PlumbingTableRow> PlumbingTable => m_plumbingTable.InnerList;

        internal PlumbingTableRow InternalCreatePlumbingTableRow(ColumnValvePositionEnum valvePosition)
        {
            var rawRow = new PlumbingTableRow(true, this, null);
            rawRow.ValvePosition = valvePosition;
            if (ContainsInfrastructureData)
            {
                return rawRow;
            }
            var configClone = new PlumbingTableRow(false, this, rawRow);
            configClone.CopyFrom(rawRow);
            return configClone;
        }

        private void PlumbingTable_ListChanged(Object sender, ListChangedEventArgs e)
        {
            if (ContainsInfrastructureData)
            {
                throw new InvalidOperationException("Unexpected change of infrastructure plumbing table");
            }

            switch (e.ListChangedType)
            {
                case ListChangedType.Reset:
                case ListChangedType.ItemAdded:
                case ListChangedType.ItemDeleted:
                case ListChangedType.ItemChanged:
                    UpdateValvePositions();
                    PostColumnCooling.UpdatePossibleModules();
                    break;
            }
        }

        /// <summary>
        /// Get the PlumbingTableRow for the queried row.
        /// </summary>
        /// <param name="valvePosition">valve position for which the plumbing and module ID is queried</param>
        /// <returns>plumbing row for the queried valve position.</returns>
        public IPlumbingTableRow GetPlumbingTableRow(ColumnValvePositionEnum valvePosition)
        {
            return ValvePositionsLogic.GetValvePositionInfo(PlumbingTable, valvePosition);
        }
       
        /// <summary>
        /// Get the PlumbingTableRow for the queried row.
        /// </summary>
        /// <param name="columnId">column for which the plumbing and module ID is queried</param>
        /// <returns>plumbing row for the queried column. returns null for column IDs not in plumbing 
        /// (i.e. for bypass and waste and None)</returns>
        public IPlumbingTableRow GetPlumbingTableRow(IColumnIdSelector columnId)
        {
            // Only real columns are looked up through the column table. Bypass, Waste and None are
            // found by their usage in the plumbing table and give null when that usage is not
            // plumbed.
            switch (columnId.ColumnType)
            {
                case ColumnTypeEnum.Column:
                    // The column ID must be in the column table. When it is not,
                    // GetColumnConfigRow returns null and the next line fails on it.
                    var columnConfig = GetColumnConfigRow(columnId.ColumnId);
                    return ValvePositionsLogic.GetValvePositionInfo(PlumbingTable, columnConfig.ValvePosition);
                case ColumnTypeEnum.Bypass:
                case ColumnTypeEnum.Waste:
                case ColumnTypeEnum.None:
                    return GetPlumbingTableRow(columnId.ColumnType);
                default:
                    throw new ArgumentException(String.Format("received enum {0} is unknown", columnId.ColumnType));
            }
        }

        private IPlumbingTableRow GetPlumbingTableRow(ColumnTypeEnum columnTypeEnum)
        {
            foreach (var plumbingRow in PlumbingTable)
            {
                if (columnTypeEnum == plumbingRow.Usage)
                {
                    return plumbingRow;
                }
            }

            return null;
        }

        /// <summary>
        /// returns true if the column config table contains a certain usage like bypass or waste
        /// </summary>
        /// <param name="columnType">column usage</param>
        /// <returns>true if the column table contains the queried row</returns>
        public Boolean ContainsPlumbingTableRow(ColumnTypeEnum columnType)
        {
            return GetPlumbingTableRow(columnType) != null;
        }

        /// <summary>
        /// Get the PlumbingTableRow for the Waste position.
        /// </summary>
        /// <returns>plumbing row for the waste position.</returns>
        public IPlumbingTableRow GetWastePlumbingTableRow()
        {
            return ValvePositionsLogic.GetValvePositionInfo(PlumbingTable, ColumnTypeEnum.Waste);
        }

        /// <summary>
        /// Get the PlumbingTableRow for the Bypass position.
        /// </summary>
        /// <returns>plumbing row for the Bypass position.</returns>
        public IPlumbingTableRow GetBypassPlumbingTableRow()
        {
            return ValvePositionsLogic.GetValvePositionInfo(PlumbingTable, ColumnTypeEnum.Bypass);
        }
       
        /// <summary>
        /// Retrieve the valve position infos from a module ID.
        /// This API can be used for example for finding which column IDs will need cooling, given a module ID
        /// </summary>
        /// <param name="moduleId">the module ID queried</param>
        /// <returns>plumbing row info for the queried moduleId</returns>
        public ICollection<IPlumbingTableRow> GetPlumbingTableRows(ModuleIdEnum moduleId)
        {
            return ValvePositionsLogic.GetValvePositionInfo(PlumbingTable, moduleId);
        }

        #endregion

        #region column configuration table

        //values are initialized with the values provided by the serializer set, as well as
        // the dependent drop downs (column Id and column display name)
        // note that for capability checking, dependent drop downs will remain uninitialized, as this is only required
        // when the capability object is used for checking the loaded method/sequence against the signal/config capabilities
        private ValvePosToColumnType InternalCreateColumnConfigurationTableRow(ColumnValvePositionEnum valvePosition)
        {
            // The raw row starts with no column and no controlled standby temperature, so a newly
            // plumbed position has no settings until a column is assigned.
            var rawRow = new ValvePosToColumnType(true, this, null);
            rawRow.StandbyTemperature.TemperatureControlMode = StandByTemperatureControlModeEnum.NotControlled;
            rawRow.ValvePosition = valvePosition;
            rawRow.ColumnId = String.Empty;
            if (ContainsInfrastructureData)
            {
                return rawRow;
            }
            var configClone = new ValvePosToColumnType(false, this, rawRow);
            configClone.CopyFrom(rawRow);
            return configClone;
        }

        IReadOnlyBindingList<IValvePosToColumnType> IColumnCompClusterConfig.ColumnsConfigurationTable => m_columnsConfigurationTable;

        readonly BindingListWithReadOnlyInterface<ValvePosToColumnType, IValvePosToColumnType> m_columnsConfigurationTable = new BindingListWithReadOnlyInterface<ValvePosToColumnType, IValvePosToColumnType>();

        /// <summary>
        /// Returns the columns configuration table
        /// </summary>
        public BindingList<ValvePosToColumnType> ColumnsConfigurationTable => m_columnsConfigurationTable.InnerList;

        /// <summary>
        /// Returns the display name of the column configured at the received valve position
        /// </summary>
        /// <param name="valvePosition">valve position</param>
        /// <returns>the column display name, or an empty string if the valve position is not configured</returns>
        public String GetColumnDisplayName(ColumnValvePositionEnum valvePosition)
        {
            var row = (ValvePosToColumnType) GetColumnConfigRow(valvePosition);
            if (row != null)
            {
                return row.ColumnDisplayName;
            }
            return String.Empty;
        }

        internal String GetColumnDisplayName(String columnId)
        {
            var row = (ValvePosToColumnType) GetColumnConfigRow(columnId);
            if (row != null)
            {
                return row.ColumnDisplayName;
            }
            return String.Empty;
        }

        /// <summary>
        /// Returns the ID of the column configured at the received valve position
        /// </summary>
        /// <param name="valvePosition">valve position</param>
        /// <returns>the column ID, or an empty string if the valve position is not configured</returns>
        public String GetColumnId(ColumnValvePositionEnum valvePosition)
        {
            var row = GetColumnConfigRow(valvePosition);
            if (row != null)
            {
                return row.ColumnId;
            }
            return String.Empty;
        }

        /// <summary>
        /// Returns the column configuration row for the valve position of the received plumbing row
        /// </summary>
        /// <param name="searchedValvePos">plumbing row whose valve position is searched</param>
        /// <returns>the column configuration row</returns>
        public IValvePosToColumnType GetColumnConfigRow(IPlumbingTableRow searchedValvePos)
        {
            // Unlike the other GetColumnConfigRow overloads, this one throws instead of returning
            // null, because every plumbing valve position is expected to have a column row.
            foreach (var row in ColumnsConfigurationTable)
            {
                if (row.ValvePosition == searchedValvePos.ValvePosition)
                {
                    return row;
                }
            }
            throw new InvalidOperationException(String.Format("the searched valve {0} position was not found", searchedValvePos.ValvePosition));
        }

        internal IValvePosToColumnType GetFirstDefinedColumn()
        {
            foreach (var row in ColumnsConfigurationTable)
            {
                if (!String.IsNullOrEmpty(row.ColumnId))
                {
                    return row;
                }
            }
            return null;
        }

        internal IValvePosToColumnType GetColumnConfigRow(String columnId)
        {
            foreach (var row in ColumnsConfigurationTable)
            {
                // String.Compare is culture-sensitive and case-sensitive. Two null IDs compare as
                // equal, so a null search ID matches a row with a null ColumnId.
                if (String.Compare(row.ColumnId, columnId) == 0)
                {
                    return row;
                }
            }
            return null;
        }

        internal IValvePosToColumnType GetColumnConfigRow(ColumnValvePositionEnum valvePosition)
        {
            foreach (var row in ColumnsConfigurationTable)
            {
                if (row.ValvePosition == valvePosition)
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns if the received column is mapped in the column configuration
        /// </summary>
        /// <param name="columnId">column configuration</param>
        /// <returns></returns>
        public Boolean ContainsColumnConfigration(String columnId)
        {
            foreach (var row in ColumnsConfigurationTable)
            {
                if (String.Compare(columnId, row.ColumnId) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Keeps the column configuration table aligned with the plumbing table. It adds a row for
        /// each Column-usage valve position that has no row yet, and removes rows whose position is
        /// gone or no longer has Column usage.
        /// </summary>
        private void UpdateValvePositions()
        {
            if (ContainsInfrastructureData)
            {
                throw new InvalidOperationException("UpdateValvePositions() not supported on infrastructure data");
            }

            // Starts with every existing row marked as stale. A row is taken off this list only
            // when a Column-usage plumbing row still points to its valve position. Whatever
            // remains at the end is deleted.
            var columnReferencesToRemove = new List<ValvePosToColumnType>(ColumnsConfigurationTable);

            //remove references to valve positions that moved to the wste or bypass position
            foreach (var plumbingRow in ((IColumnCompClusterConfig) Root).PlumbingTable)
            {
                var isInValveConfig = false;

                // Removing from the list being enumerated is only possible because the loop breaks
                // right after the removal.
                foreach (var configRow in columnReferencesToRemove)
                {
                    if (plumbingRow.ValvePosition == configRow.ValvePosition)
                    {
                        isInValveConfig = true;
                        // A matching position whose usage changed to Bypass, Waste or None stays
                        // on the removal list. Its column assignment is dropped even though the
                        // valve position still exists.
                        if (plumbingRow.Usage == ColumnTypeEnum.Column)
                        {
                            columnReferencesToRemove.Remove(configRow);
                        }
                        break;
                    }
                }

                //if there is a valve position in the Plumbing table that's not yet in the map, add it
                if (!isInValveConfig)
                {
                    // New rows go through OnInitializeColumnConfiguration before they are added,
                    // so handlers can set the column ID and display name before the table raises
                    // its change notification.
                    if (((IColumnCompClusterConfig) Root).PlumbingTable.Contains(plumbingRow) && plumbingRow.Usage == ColumnTypeEnum.Column)
                    {
                        var config = InternalCreateColumnConfigurationTableRow(plumbingRow.ValvePosition);
                        OnInitializeColumnConfiguration(config);
                        ColumnsConfigurationTable.Add(config);
                    }
                }
            }

            //remove all stale column config table entries
            foreach (var columnReference in columnReferencesToRemove)
            {
                ColumnsConfigurationTable.Remove(columnReference);
            }
        }

        #endregion

        #region Column Configuration table

        /// <summary>
        /// Returns the column infos
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public BindingList<ColumnInfo> ColumnInfos => m_columnInfos;

        readonly BindingList<ColumnInfo> m_columnInfos = new BindingList<ColumnInfo>();

        /// <summary>
        /// Returns the column information of the given column id
        /// </summary>
        /// <param name="columnId">columnId. Must be in the column List</param>
        /// <returns>the column information for the given column id or null if this column id can not be found</returns>
        public ColumnInfo GetColumnInfo(String columnId)
        {
            foreach (var columnInfo in ColumnInfos)
            {
                if (columnInfo.ColumnId == columnId)
                {
                    return columnInfo;
                }
            }
            return null;
        }
        #endregion

        #region post column cooling

        /// <summary>
        /// returns true if post column cooling is supported by the instrument
        /// </summary>
        public Boolean PostColumnCoolingSpecified { get { return SubModules.Count > 0; } }

        /// <summary>
        /// returns the post column cooling configuration
        /// </summary>
        public PostColumnCooling PostColumnCooling => m_postColumnCooling;

        IPostColumnCooling IColumnCompClusterConfig.PostColumnCooling => PostColumnCooling;

        #endregion
        
        #region DeviceCapability

        /// <summary>
        /// Gets the Device capability information class for this business object
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new ColumnCompClusterDeviceCapabilityType DeviceCapability => (ColumnCompClusterDeviceCapabilityType)base.DeviceCapability;

        #endregion

        #region copy and serializer

        #region serializer

        /// <summary>
        /// Helper method that returns an instance of the instrument serializer enumeration type
        /// </summary>
        /// <returns>instance of the instrument serializer enumeration type</returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterConfig();
        }

        #endregion

        #region create_node

        private SubModuleConfigType CreateSubModule(SubModuleConfigType source, int index)
        {
            return InternalCreateSubModuleConfig(source.ModuleType);
        }

        private SubModuleConfigType CreateSubModule(Serializer.SubModuleConfigType source, int index)
        {
            return InternalCreateSubModuleConfig(source.ModuleType);
        }

        private PlumbingTableRow CreatePlumbingTableRow(PlumbingTableRow source, int index)
        {
            return InternalCreatePlumbingTableRow(source.ValvePosition);
        }

        private PlumbingTableRow CreatePlumbingTableRow(Serializer.PlumbingTableRowType source, int index)
        {
            return InternalCreatePlumbingTableRow(PlumbingTableRow.MapSerializerValvePosition(source.ValvePosition));
        }
       
        private ValvePosToColumnType CreateColumnConfigurationTableRow(ValvePosToColumnType source, int index)
        {
            return InternalCreateColumnConfigurationTableRow(source.ValvePosition);
        }

        private ValvePosToColumnType CreateColumnConfigurationTableRow(Serializer.ValvePosToColumnType source, int index)
        {
            return InternalCreateColumnConfigurationTableRow(PlumbingTableRow.MapSerializerValvePosition(source.ValvePosition));
        }
        #endregion

        #region CopyFrom

        /// <summary>
        /// Copy the content of another instance of this class into this instance without changing the configuration domain
        /// </summary>
        /// <param name="src">the instance to copy from.</param>
        // params are difficult to follow
        // ReSharper disable once TooManyArguments
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // List change handlers are detached while the lists are rebuilt. Otherwise every
            // inserted row would run UpdateValvePositions, valve position adaptation and
            // capability updates against half-copied tables.
            m_plumbingTable.ListChanged -= PlumbingTable_ListChanged;
            m_subModules.ListChanged -= subModules_ListChanged;

            base.OnCopyFrom(src);
            var myConfig = (ColumnCompClusterConfig) src;

            // Order matters: sub modules first, then plumbing rows, then the column rows that
            // refer to plumbing valve positions.
            ListHelper.CopyFrom(SubModules, myConfig.SubModules, CreateSubModule);
            ListHelper.CopyFrom(PlumbingTable, myConfig.PlumbingTable, CreatePlumbingTableRow);
            ListHelper.CopyFrom(ColumnsConfigurationTable, myConfig.ColumnsConfigurationTable, CreateColumnConfigurationTableRow);

            PostColumnCooling.CopyFrom(myConfig.PostColumnCooling);

            CopyColumnInfoElements(myConfig.ColumnInfos);

            // The time table limit depends on the new sub modules, so it is recomputed after the
            // lists are copied.
            UpdateMaxTimeTableEntries();

            m_plumbingTable.ListChanged += PlumbingTable_ListChanged;
            m_subModules.ListChanged += subModules_ListChanged;

           
            // Called once after the handlers are attached again. It replaces the calls the
            // detached handlers skipped during the copy.
            PostColumnCooling.UpdatePossibleModules();
        }

        /// <summary>
        /// This method allows to copy read configs  into the writable (instrument) config objects
        /// </summary>
        /// <param name="columnCompConfigs">readable configs that are to be cloned into this writeable config.
        /// The model type and serial number must be the same and the scan mode must match the background mode in this config</param>
        /// <remarks>Some businessject limits checkings, in particular the time table checking requires that the
        /// column ID
        /// is set in the plumbing table and that the STATE is copied into the column config table.
        /// It might also be so that iless sub modules are in the instruments than were present when reading the config.</remarks>
        public void CopyFromSubConfigs(ColumnCompConfig[] columnCompConfigs)
        {
            // Sub modules are matched by module type and serial number, not by position. Read
            // configs without a matching sub module are skipped, and sub modules without a read
            // config keep their values.
            foreach (var columnCompConfig in columnCompConfigs)
            {
                var index = -1;
                for (var i = 0; i < SubModules.Count; i++)
                {
                    //see if there is a match between Model Type and Serial number?
                    if (columnCompConfig.ModuleType == SubModules[i].ModuleType
                        && columnCompConfig.SerialNumber == SubModules[i].SerialNumber)
                    {
                        index = i;
                        break;
                    }
                }
                if (index != -1)
                {
                    SubModules[index].CopyFromSubConfig(columnCompConfig);
                }
            }
        }

        /// <summary>
        /// This method allows to copy a config object into an array of read configs. The read configs
        /// can be used with the reader interfaces. 
        /// </summary>
        /// <param name="columnCompConfigs">configs into which this config is to be cloned. The model type and serial number must
        /// be the same and the scan mode must match the background mode in this config</param>
        public void CopyToSubConfigs(ColumnCompConfig[] columnCompConfigs)
        {
            // Copies by position. The array must have at least as many entries as there are sub
            // modules, and entry i receives sub module i.
            for (var i = 0; i < SubModules.Count; i++)
            {
                SubModules[i].CopyToSubConfig(columnCompConfigs[i]);
            }
        }

        private void CopyColumnInfoElements(BindingList<ColumnInfo> source)
        {
            // Every info is copied with new, so this config never shares ColumnInfo objects with
            // the source.
            ColumnInfos.Clear(); 
            foreach (var info in source)
            {
                ColumnInfos.Add(new ColumnInfo(info));
            }
        }

        #endregion

        #region Deserialize

        /// <summary>
        /// Copy the content of a serializer business object into this instance.
        /// </summary>
        /// <param name="serObj">the serializer business object instance to copy from.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // Same handler detach as in OnCopyFrom, so deserialized rows do not trigger
            // UpdateValvePositions or the infrastructure-data exceptions in the handlers.
            m_plumbingTable.ListChanged -= PlumbingTable_ListChanged;
            m_subModules.ListChanged -= subModules_ListChanged;

            base.OnCopyFromSerializer(serObj);

            var mySerClusterConfig = (Serializer.ColumnCompClusterConfig)serObj;
            ListHelper.CopyFromSerializer<SubModuleConfigType, Serializer.SubModuleConfigType>(SubModules, mySerClusterConfig.SubModules, CreateSubModule);
            ListHelper.CopyFromSerializer<PlumbingTableRow, Serializer.PlumbingTableRowType>(PlumbingTable, mySerClusterConfig.PlumbingTable, CreatePlumbingTableRow);
            ListHelper.CopyFromSerializer<ValvePosToColumnType, Serializer.ValvePosToColumnType>(ColumnsConfigurationTable, mySerClusterConfig.ColumnsConfigurationTable, CreateColumnConfigurationTableRow);
            
            // Infrastructure data is loaded as stored. A writable config first updates its
            // capabilities and then loads post column cooling against the default values, taking
            // into account whether post column cooling applies at all (any sub modules present).
            if (ContainsInfrastructureData)
            {
                BusinessObject.FromSerObject(PostColumnCooling, mySerClusterConfig.PostColumnCooling);
            }
            else
            {
                UpdateConfigCapabilities();
                BusinessObject.FromSerObject(PostColumnCooling, mySerClusterConfig.PostColumnCooling, ((ColumnCompClusterConfig)Default).PostColumnCooling, PostColumnCoolingSpecified);
            }

            UpdateMaxTimeTableEntries();
            m_plumbingTable.ListChanged += PlumbingTable_ListChanged;
            m_subModules.ListChanged += subModules_ListChanged;

            // Runs after the handlers are attached again, as the last step, because the possible
            // modules depend on the freshly loaded sub modules and plumbing.
            PostColumnCooling.UpdatePossibleModules();
        }

        #endregion

        /// <summary>
        /// Copy the content into a serializer business object instance.
        /// </summary>
        /// <param name="serObj">the serializer business object instance to copy into.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            var mySerClusterConfig = (Serializer.ColumnCompClusterConfig)serObj;
            // Post column cooling is written only as far as PostColumnCoolingSpecified allows, so
            // a config without sub modules does not carry cooling data.
            mySerClusterConfig.PostColumnCooling = BusinessObject.ToSerObject<Serializer.ColumnCompClusterConfigPostColumnCooling>(PostColumnCooling, PostColumnCoolingSpecified);
            mySerClusterConfig.SubModules = ListHelper.CopyToSerializer<SubModuleConfigType, Serializer.SubModuleConfigType>(SubModules, true);
            mySerClusterConfig.PlumbingTable = ListHelper.CopyToSerializer<PlumbingTableRow, Serializer.PlumbingTableRowType>(PlumbingTable, true);
            mySerClusterConfig.ColumnsConfigurationTable = ListHelper.CopyToSerializer<ValvePosToColumnType, Serializer.ValvePosToColumnType>(ColumnsConfigurationTable, true);
        }

        #endregion

        #region CopyFromTables

        /// <summary>
        /// Copy complete Column Plumbing and column configuration tables
        /// </summary>
        /// <param name="newPlumbingTable">new Plumbing table</param>
        /// <param name="newColumnConfigTable">new column configuration table</param>
        /// <param name="newPostColumnCooling">new post column cooling</param>
        // param count is ok
        // ReSharper disable once TooManyArguments
        public void CopyFromTables(BindingList<PlumbingTableRow> newPlumbingTable, BindingList<ValvePosToColumnType> newColumnConfigTable, PostColumnCooling newPostColumnCooling)
        {
            // Change events stay suspended across all three copies. Listeners see one consistent
            // state instead of a plumbing table that no longer matches the column table. The
            // finally block resumes events even when a count check throws.
            SuspendObjectChangedEvents();
            try
            {
                // The tables are copied row by row into the existing rows, so only the same number
                // of valve positions is accepted. Example: 8 plumbing rows can only be replaced by
                // 8 rows.
                if (PlumbingTable.Count != newPlumbingTable.Count)
                {
                    throw new Exception("it is not supported that the number of possible valve positions change");
                }
                ListHelper.CopyFrom(PlumbingTable, newPlumbingTable, CreatePlumbingTableRow);

                if (ColumnsConfigurationTable.Count != newColumnConfigTable.Count)
                {
                    throw new Exception("it is not supported that the number of possible valve positions change");

                }
                ListHelper.CopyFrom(ColumnsConfigurationTable, newColumnConfigTable, CreateColumnConfigurationTableRow);

                PostColumnCooling.CopyFrom(newPostColumnCooling);
            }
            finally
            {
                ResumeObjectChangedEvents();
            }
        }

        #endregion

        #region Supported Capabilities

        /// <summary>
        /// Updates the capabilities traces, auxiliary traces or special traces for a certain configuration
        /// </summary>
        /// <param name="chromTraces">Chromatogram trace capabilities</param>
        /// <param name="auxTraces">Auxiliary trace capabilities</param>
        /// <param name="monitorTraces">Monitor trace capabilities</param>
        /// <param name="spectraTraces">Spectra trace capabilities. Only contains elements if instrument supports spectra traces.</param>
        /// <param name="spectraMonitorTraces">Spectra monitor trace capabilities. Only contains elements if instrument supports spectra traces.</param>
        /// <param name="expectedTraces">Expected trace capabilities.</param>
        // we need all the traces here. It is difficult to see how we could aggregate them in a meaninful way.
        // ReSharper disable once TooManyArguments
        protected override void OnUpdateConfigCapabilities(IList<ConfigSignalProperties> chromTraces, IList<ConfigSignalProperties> auxTraces, IList<ConfigSignalProperties> monitorTraces, IList<ConfigSpectrumProperties> spectraTraces, IList<ConfigSpectrumProperties> spectraMonitorTraces, IList<ConfigExpectedTracesProperties> expectedTraces)
        {
            // The base traces are added first. UpdateTraces uses the resulting list counts as the
            // starting keys for the sub module trace maps.
            base.OnUpdateConfigCapabilities(chromTraces, auxTraces, monitorTraces, spectraTraces, spectraMonitorTraces, expectedTraces);

            // A fresh column comp config BO serves as a template. Its ModuleType is overwritten
            // for each sub module inside UpdateTraces.
            var columnCompConfigBo = (ColumnCompConfigBO) ((IConfigBOService) ColumnComp.BusinessObjects.Services.Service).Create(ServiceProvider);

            UpdateTraces(columnCompConfigBo.Config, auxTraces, TraceTypeEnum.AuxTraces);
            UpdateTraces(columnCompConfigBo.Config, monitorTraces, TraceTypeEnum.MonitorTraces);
        }
          
       
        /// <summary>
        /// Appends one clone of every aux or monitor trace of each sub module to the traces list
        /// and records, per appended trace, which sub module and which sub module trace number it
        /// came from. The map is cleared first, so it only describes the traces added by the latest
        /// call.
        /// </summary>
        private void UpdateTraces(ColumnCompConfig columnCompConfig, IList<ConfigSignalProperties> traces, TraceTypeEnum traceType)
        {
            var map = GetTraceMap(traceType);
            map.Clear();

            // Map keys start at the current count of the list, so each key equals the position the
            // clone gets in traces. Example: if traces already holds 3 entries, the first cloned
            // trace is stored at index 3 and mapped under key 3.
            var index = traces.Count;
            foreach (var subModuleConfig in SubModules)
            {
                // The one column comp config object is reused for every sub module. Setting
                // ModuleType switches which trace set GetSourceSignals returns, so this must
                // happen before the signals are read.
                columnCompConfig.ModuleType = subModuleConfig.ModuleType;

                var sourceSignals = GetSourceSignals(columnCompConfig, traceType);


                for (var subModuleTraceNumber = 0; subModuleTraceNumber < sourceSignals.Count; subModuleTraceNumber++)
                {
                    var sourceSignal = sourceSignals[subModuleTraceNumber];
                    // The clone is owned by Root, so the appended trace belongs to the cluster and
                    // not to the temporary column comp config.
                    var clone = new ConfigSignalProperties(Root);
                    clone.CopyFrom(sourceSignal);

                    var channelString = String.Empty;
                    switch (subModuleConfig.ModuleId)
                    {
                        case ModuleIdEnum.TCC1:
                            channelString = ColumnCompClusterConfigResources.String_TCC1;
                            // Each compartment gets its own signal index range by adding a fixed
                            // offset to the source index. TCC1 adds 5, TCC2 adds 12 and TCC3 adds
                            // 19, so the ranges are 7 apart. Example: source signal index 2
                            // becomes 7 on TCC1, 14 on TCC2 and 21 on TCC3. Changing an offset
                            // moves every signal index of that compartment.
                            clone.SignalIndex = 5 + sourceSignal.SignalIndex;
                            break;
                        case ModuleIdEnum.TCC2:
                            channelString = ColumnCompClusterConfigResources.String_TCC2;
                            clone.SignalIndex = 12 + sourceSignal.SignalIndex;
                            break;
                        case ModuleIdEnum.TCC3:
                            channelString = ColumnCompClusterConfigResources.String_TCC3;
                            clone.SignalIndex = 19 + sourceSignal.SignalIndex;
                            break;
                        // For ModuleId None the signal index stays as copied from the source and
                        // the channel prefix stays empty. The formatted trace name then starts
                        // with a single space.
                        case ModuleIdEnum.None:
                            // this is the TCC case
                            break;
                    }
                    // The channel prefix tells apart traces that have the same name on different
                    // compartments. Example: a trace from TCC2 gets the TCC2 string, a space, and
                    // the source trace name.
                    clone.TraceName = String.Format("{0} {1}", channelString, clone.TraceName);

                    traces.Add(clone);

                    // The stored trace number is the position inside the sub module's own trace
                    // list, not the cluster-wide key.
                    map[index++] = new SubModuleTraceInfo(subModuleTraceNumber, subModuleConfig.ModuleId);
                }
            }
        }
        /// <summary>
        /// Immutable pair that links a cluster trace back to the sub module it came from and to
        /// that sub module's own trace number.
        /// </summary>
        private class SubModuleTraceInfo
        {
            private readonly int m_traceNumber;
            private readonly ModuleIdEnum m_subModuleId;

            public SubModuleTraceInfo(int traceNumber, ModuleIdEnum moduleId)
            {
                m_traceNumber = traceNumber;
                m_subModuleId = moduleId;
            }

            public int TraceNumber => m_traceNumber;

            public ModuleIdEnum SubModuleId => m_subModuleId;
        }

        private readonly Dictionary<int, SubModuleTraceInfo> m_subModuleAuxTraceMap = new Dictionary<int, SubModuleTraceInfo>();

        private readonly Dictionary<int, SubModuleTraceInfo> m_subModuleMonitorTraceMap = new Dictionary<int, SubModuleTraceInfo>();

        /// <summary>
        /// Only aux and monitor traces have a map. Chrom traces are never split per sub module
        /// here, so asking for them throws.
        /// </summary>
        private Dictionary<int, SubModuleTraceInfo> GetTraceMap(TraceTypeEnum traceType)
        {
            switch (traceType)
            {
                case TraceTypeEnum.AuxTraces:
                    return m_subModuleAuxTraceMap;
                case TraceTypeEnum.MonitorTraces:
                    return m_subModuleMonitorTraceMap;
                case TraceTypeEnum.ChromTraces:
                default:
                    throw new ArgumentException(String.Format("The received taceType {0} is not supported.", traceType));

            }
        }

        /// <summary>
        /// returns if the received trace is mapped to a trace of a submodule
        /// </summary>
        /// <param name="traceType">trace type</param>
        /// <param name="traceNumber">trace number</param>
        /// <returns>true if this is a signal mapped to a sub module, else false (e.g. this is a TCC)</returns>
        public Boolean IsMappedTrace(TraceTypeEnum traceType, Int32 traceNumber)
        {
            var map = GetTraceMap(traceType);
            return map.ContainsKey(traceNumber);
        }

        /// <summary>
        /// returns if the received trace is mapped to a trace of a submodule
        /// </summary>
        /// <param name="traceType">trace type</param>
        /// <param name="traceNumber">trace number</param>
        /// <param name="moduleId">if true is returned, the mapped moduleId</param>
        /// <param name="subModuleTraceNumber">the sub module trace number</param>
        public void GetSubModuleTrace(TraceTypeEnum traceType, Int32 traceNumber, out ModuleIdEnum moduleId, out Int32 subModuleTraceNumber)
        {
            var map = GetTraceMap(traceType);
            moduleId = map[traceNumber].SubModuleId;
            subModuleTraceNumber = map[traceNumber].TraceNumber;
        }

        private static IReadOnlyBindingList<IConfigSignalProperties> GetSourceSignals(ColumnCompConfig columnCompConfig, TraceTypeEnum traceType)
        {
            switch (traceType)
            {
                case TraceTypeEnum.AuxTraces:
                    return columnCompConfig.AuxTraces;
                case TraceTypeEnum.MonitorTraces:
                    return columnCompConfig.MonitorTraces;
                case TraceTypeEnum.ChromTraces:
                    return columnCompConfig.ChromTraces;
                default:
                    throw new ArgumentException(String.Format("received an invalid traceType {0}", traceType));
            }
        }
       
        #endregion


        #region Supported capability properties

        /// <summary>
        /// does the configuration support the selection of a waste position
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public Boolean HasWastePosition
        {
            get
            {
                foreach (var row in PlumbingTable)
                {
                    if (row.Usage == ColumnTypeEnum.Waste)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// does the configuration support the selection of a bypass position
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public Boolean HasBypassPosition
        {
            get
            {
                foreach (var row in PlumbingTable)
                {
                    if (row.Usage == ColumnTypeEnum.Bypass)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// does the configuration support the selection of a column position
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public Boolean HasColumnPosition
        {
            get
            {
                foreach (var row in PlumbingTable)
                {
                    if (row.Usage == ColumnTypeEnum.Column)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// does the configuration support temoperature correction
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public Boolean IsTemperatureCorrectionSupported
        {
            get
            {
                //following the agile definition this is defined as OR of submodule's capability
                foreach (var row in PlumbingTable)
                {
                    if ((row.Usage == ColumnTypeEnum.Column) && (GetSubModuleConfig(row.ModuleId).SupportedCapabilities.IsTemperatureCorrectionSupported))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// does the configuration support the door status check
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public Boolean IsDoorStatusCheckSupported
        {
            get
            {
                // following the Agile definition this is defined as OR of submodule's capability
                foreach (var row in PlumbingTable)
                {
                    if ((row.Usage == ColumnTypeEnum.Column) && (GetSubModuleConfig(row.ModuleId).SupportedCapabilities.IsDoorStatusCheckSupported))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// does the configuration support temoperature control by a brick
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public Boolean IsRemoteTemperatureControlSupported
        {
            get
            {
                // following the Agile definition, this is defined as OR of submodule's capability
                foreach (var row in PlumbingTable)
                {
                    if ((row.Usage == ColumnTypeEnum.Column) && (GetSubModuleConfig(row.ModuleId).SupportedCapabilities.IsRemoteTemperatureControlSupported))
                    {
                        return true;
                    }
                }
                return false;
            }
        }


        /// <summary>
        /// does the configuration support a not ready limit
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public Boolean IsNotReadyLimitSupported
        {
            get
            {
                // following the Agile definition this is defined as OR of submodule's capability
                foreach (var row in PlumbingTable)
                {
                    if ((row.Usage == ColumnTypeEnum.Column) && (GetSubModuleConfig(row.ModuleId).SupportedCapabilities.IsNotReadyLimitSupported))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Helper function that returns if the configuration can support an amount of column IDs
        /// </summary>
        /// <param name="numTags">number of tags, might be 0. Must not be negative</param>
        /// <returns>a value indicating so the size of the method is sufficent</returns>
        public Boolean HasAtLeastNumIDTags(Int32 numTags)
        {
            // Column ID tags add up across all sub modules. Example: modules with 4 and 2 tags
            // support up to 6 IDs.
            var maxNumColumnIdsSupported = 0;
            foreach (var module in SubModules)
            {
                maxNumColumnIdsSupported += module.SupportedCapabilities.NumberOfColumnIdTagsSupported;
            }

            return maxNumColumnIdsSupported >= numTags;
        }
        #endregion

        #region Configuration consistency checking


        /// <summary>
        /// Check the consistency of the configuration and return all errors
        /// </summary>
        /// <param name="context">If valid, the method validates that the value is less than ```MaxValue```.</param>
        /// <param name="errors">List with all encountered errors.</param>
        protected override void OnCheckConfigConsistency(IValidationContext context, List<BOValidationError> errors)
        {
            base.OnCheckConfigConsistency(context, errors);
            
            CheckSubModuleConfiguration(errors);

            Boolean checkPresenceOfAtLeastOneColumnId;
            CheckColumnPlumbingConsistency(errors, out checkPresenceOfAtLeastOneColumnId);

            CheckColumnConfigurationConsistency(errors, checkPresenceOfAtLeastOneColumnId);
        }

        /// <summary>
        /// Vertical row of a location. Two columns can only collide when they are in the same row.
        /// </summary>
        private enum ColumnAlignment {Upper, Middle, Lower};
        private static ColumnAlignment GetColumnAlignment(LocationInColumnCompEnum locationInColumnCompEnum)
        {
            switch (locationInColumnCompEnum)
            {
                case LocationInColumnCompEnum.UpperLeft:
                case LocationInColumnCompEnum.UpperRight:
                case LocationInColumnCompEnum.UpperLeftRight:
                    return ColumnAlignment.Upper;
                case LocationInColumnCompEnum.MiddleLeft:
                case LocationInColumnCompEnum.MiddleRight:
                case LocationInColumnCompEnum.MiddleLeftRight:
                    return ColumnAlignment.Middle;
                case LocationInColumnCompEnum.LowerLeft:
                case LocationInColumnCompEnum.LowerRight:
                case LocationInColumnCompEnum.LowerLeftRight:
                    return ColumnAlignment.Lower;
                default:
                    throw new Exception("Invalid LocationInColumnCompEnum");
            }
        }

        /// <summary>
        /// Maps a temperature zone from a LocationInColumnCompEnum
        /// </summary>
        /// <param name="locationInColumnCompEnum">enum to be mapped</param>
        /// <returns>the mapped enum</returns>
        public static TemperatureZoneEnum GetColumnTemperatureZone(LocationInColumnCompEnum locationInColumnCompEnum)
        {
            // Left, Right and All stand for the heated side(s) a location covers. Left and Right
            // never overlap each other, while All overlaps both.
            switch (locationInColumnCompEnum)
            {
                case LocationInColumnCompEnum.UpperLeft:
                case LocationInColumnCompEnum.MiddleLeft:
                case LocationInColumnCompEnum.LowerLeft:
                    return TemperatureZoneEnum.Left;
                case LocationInColumnCompEnum.UpperRight:
                case LocationInColumnCompEnum.MiddleRight:
                case LocationInColumnCompEnum.LowerRight:
                    return TemperatureZoneEnum.Right;
                case LocationInColumnCompEnum.UpperLeftRight:
                case LocationInColumnCompEnum.MiddleLeftRight:
                case LocationInColumnCompEnum.LowerLeftRight:
                    return TemperatureZoneEnum.All;
                default:
                    throw new Exception("Invalid LocationInColumnCompEnum");
            }
        }

        /// <summary>
        /// Rules for sub modules: at least 2 compartments, exactly one inlet and one outlet, both
        /// allowed to serve as inlet or outlet, and the inlet's max pressure not below the outlet's
        /// max pressure.
        /// </summary>
        private void CheckSubModuleConfiguration(List<BOValidationError> errors)
        {
            if (SubModules.Count < 2)
            {
                errors.Add(new BOValidationError("SubModules", "The number of clustered column compartments must be greater 1", this, this));
            }

            var indexOfInlet = -1;
            var indexOfOutlet = -1;
            for (var i = 0; i < SubModules.Count; i++)
            {
                // Checking inlet before outlet means a module flagged as both counts only as the
                // inlet. With several flagged modules, the last index wins.
                if (SubModules[i].IsInlet)
                {
                    indexOfInlet = i;
                }
                else if (SubModules[i].IsOutlet)
                {
                    indexOfOutlet = i;
                }
            }

            // With no outlet, every module except the inlet gets the error, so the user sees it on
            // every candidate.
            if (indexOfOutlet == -1)
            {
                for (var i = 0; i < SubModules.Count; i++)
                {
                    if (i != indexOfInlet)
                    {
                        errors.Add(new BOValidationError("IsOutlet", ColumnCompClusterConfigResources.ConfigVerificationError_NoOutlet, SubModules[i], this));
                    }
                }
            }

            if (indexOfInlet == -1)
            {
                for (var i = 0; i < SubModules.Count; i++)
                {
                    if (i != indexOfOutlet)
                    {
                        errors.Add(new BOValidationError("IsInlet", ColumnCompClusterConfigResources.ConfigVerificationError_NoInlet, SubModules[i], this));
                    }
                }
            }

            if (indexOfOutlet != -1 && indexOfInlet != -1)
            {
                if (!SubModules[indexOfInlet].IsInletOutletPossible)
                {
                    errors.Add(new BOValidationError("IsInlet", ColumnCompClusterConfigResources.ConfigVerificationError_InletNotAllowed, SubModules[indexOfInlet], this));
                }
                
                if (!SubModules[indexOfOutlet].IsInletOutletPossible)
                {
                    errors.Add(new BOValidationError("IsOutlet", ColumnCompClusterConfigResources.ConfigVerificationError_OutletNotAllowed, SubModules[indexOfOutlet], this));
                }

                if (SubModules[indexOfInlet].MaxPressureSpecified && SubModules[indexOfOutlet].MaxPressureSpecified)
                {
                    // The inlet side must withstand at least the outlet pressure. Example: an
                    // inlet at 600 with an outlet at 1200 gives errors on both modules. The check
                    // only runs when both values are specified.
                    if (SubModules[indexOfInlet].MaxPressure < SubModules[indexOfOutlet].MaxPressure)
                    {
                        errors.Add(new BOValidationError("IsInlet", ColumnCompClusterConfigResources.ConfigVerificationError_MaxPressureInletOutletFailed, SubModules[indexOfInlet], this));
                        errors.Add(new BOValidationError("IsOutlet", ColumnCompClusterConfigResources.ConfigVerificationError_MaxPressureInletOutletFailed, SubModules[indexOfOutlet], this));
                    }
                }
            }
        }


        /// <summary>
        /// Reports plumbing rules and tells the caller whether the column table must contain at
        /// least one column ID. That check is dropped when a bypass or waste position exists, or
        /// when no position is usable at all.
        /// </summary>
        private void CheckColumnPlumbingConsistency(List<BOValidationError> errors, out Boolean checkPresenceOfAtLeastOneColumnId)
        {
            checkPresenceOfAtLeastOneColumnId = true;

            var plumbingTableHasOneColumnPosition = false;

            //first check that there is at least one plumbing row that has a defined column ID (only a bypass 
            // or waste position is not enough)
            foreach (var row in PlumbingTable)
            {
                switch (row.Usage)
                {
                    case ColumnTypeEnum.Column:
                        plumbingTableHasOneColumnPosition = true;
                        break;
                    case ColumnTypeEnum.Bypass:
                    case ColumnTypeEnum.Waste:
                        plumbingTableHasOneColumnPosition = true;
                        // A bypass or waste position alone makes the setup runnable, so a
                        // configured column ID is no longer required.
                        checkPresenceOfAtLeastOneColumnId = false;
                        break;
                }
            }

            if (!plumbingTableHasOneColumnPosition)
            {
                // The error is attached to the first row so it has a place to appear. An empty
                // plumbing table gets no error here.
                if (PlumbingTable.Count > 0)
                {
                    errors.Add(new BOValidationError("Usage", ColumnCompClusterConfigResources.ConfigVerificationError_NoValvePositionConfigured, PlumbingTable[0], this));
                }
                checkPresenceOfAtLeastOneColumnId = false;
            }

            var columnEntries = new List<IPlumbingTableRow>();
            IPlumbingTableRow wasteEntry = null;
            IPlumbingTableRow bypassEntry = null;

            //now check that all these columns do not have identical module  and ID
            foreach (var plumbingRow in PlumbingTable)
            {
                switch (plumbingRow.Usage)
                {
                    case ColumnTypeEnum.Column:
                        if (plumbingRow.ModuleId == ModuleIdEnum.None)
                        {
                            errors.Add(new BOValidationError("ModuleId", ColumnCompClusterConfigResources.ConfigVerificationError_noModuleIdByColumnUsage, plumbingRow, this));
                        }

                        if (plumbingRow.Location == LocationInColumnCompEnum.Undefined)
                        {
                            errors.Add(new BOValidationError("Location", ColumnCompClusterConfigResources.ConfigVerificationError_noLocationIdByColumnUsage, plumbingRow, this));
                        }

                        // Only fully specified column rows take part in the overlap check below.
                        // Incomplete rows already got their own errors.
                        if (plumbingRow.ModuleId != ModuleIdEnum.None && plumbingRow.Location != LocationInColumnCompEnum.Undefined)
                        {
                            columnEntries.Add(plumbingRow);
                        }
                        break;
                    case ColumnTypeEnum.Bypass:
                        if (plumbingRow.ModuleId != ModuleIdEnum.None || plumbingRow.Location != LocationInColumnCompEnum.Undefined)
                        {
                            errors.Add(new BOValidationError("Usage", ColumnCompClusterConfigResources.ConfigVerificationError_BypassContainsIdOrLocation, plumbingRow, this));
                            errors.Add(new BOValidationError("ModuleId", ColumnCompClusterConfigResources.ConfigVerificationError_BypassContainsIdOrLocation, plumbingRow, this));
                            errors.Add(new BOValidationError("Location", ColumnCompClusterConfigResources.ConfigVerificationError_BypassContainsIdOrLocation, plumbingRow, this));
                        }
                        // On a duplicate bypass, both the first bypass row and the current one are
                        // marked. With three bypass rows, the first row is marked twice.
                        if (bypassEntry != null)
                        {
                            errors.Add(new BOValidationError("Usage", ColumnCompClusterConfigResources.ConfigVerificationError_MoreThanOneBypassPos, plumbingRow, this));
                            errors.Add(new BOValidationError("Usage", ColumnCompClusterConfigResources.ConfigVerificationError_MoreThanOneBypassPos, bypassEntry, this));
                        }
                        else
                        {
                            bypassEntry = plumbingRow;
                        }
                        break;
                    case ColumnTypeEnum.Waste:
                        if (plumbingRow.ModuleId != ModuleIdEnum.None || plumbingRow.Location != LocationInColumnCompEnum.Undefined)
                        {
                            errors.Add(new BOValidationError("Usage", ColumnCompClusterConfigResources.ConfigVerificationError_WasteContainsIdOrLocation, plumbingRow, this));
                            errors.Add(new BOValidationError("ModuleId", ColumnCompClusterConfigResources.ConfigVerificationError_WasteContainsIdOrLocation, plumbingRow, this));
                            errors.Add(new BOValidationError("Location", ColumnCompClusterConfigResources.ConfigVerificationError_WasteContainsIdOrLocation, plumbingRow, this));
                        }
                        if (wasteEntry != null)
                        {
                            errors.Add(new BOValidationError("Usage", ColumnCompClusterConfigResources.ConfigVerificationError_MoreThanOneWastePos, plumbingRow, this));
                            errors.Add(new BOValidationError("Usage", ColumnCompClusterConfigResources.ConfigVerificationError_MoreThanOneWastePos, wasteEntry, this));
                        }
                        else
                        {
                            wasteEntry = plumbingRow;
                        }
                        break;
                    case ColumnTypeEnum.None:
                        if (plumbingRow.ModuleId != ModuleIdEnum.None || plumbingRow.Location != LocationInColumnCompEnum.Undefined)
                        {
                            errors.Add(new BOValidationError("Usage", ColumnCompClusterConfigResources.ConfigVerificationError_NoneContainsIdOrLocation, plumbingRow, this));
                            errors.Add(new BOValidationError("ModuleId", ColumnCompClusterConfigResources.ConfigVerificationError_NoneContainsIdOrLocation, plumbingRow, this));
                            errors.Add(new BOValidationError("Location", ColumnCompClusterConfigResources.ConfigVerificationError_NoneContainsIdOrLocation, plumbingRow, this));
                        }
                        break;
                }
            }

            // Two columns collide when they are in the same module, in the same vertical row
            // (upper, middle or lower) and their temperature zones overlap. Left and Right do not
            // overlap; the left-and-right zone overlaps both. Example: UpperLeft and UpperRight on
            // TCC1 are fine; UpperLeft and UpperLeftRight on TCC1 collide.
            for (var plumbingNumber1 = 0; plumbingNumber1 < columnEntries.Count; plumbingNumber1++)
            {
                var plumbingRow1 = columnEntries[plumbingNumber1];
                for (var plumbingNumber2 = (plumbingNumber1 + 1); plumbingNumber2 < columnEntries.Count; plumbingNumber2++)
                {
                    var plumbingRow2 = columnEntries[plumbingNumber2];
                    if (plumbingRow1.ModuleId == plumbingRow2.ModuleId
                        && GetColumnAlignment(plumbingRow1.Location) == GetColumnAlignment(plumbingRow2.Location))
                    {
                        var sameTemperatureZone = false;
                        switch (GetColumnTemperatureZone(plumbingRow1.Location))
                        {
                            case TemperatureZoneEnum.Left:
                                if (GetColumnTemperatureZone(plumbingRow2.Location) != TemperatureZoneEnum.Right)
                                {
                                    sameTemperatureZone = true;
                                }
                                break;
                            case TemperatureZoneEnum.Right:
                                if (GetColumnTemperatureZone(plumbingRow2.Location) != TemperatureZoneEnum.Left)
                                {
                                    sameTemperatureZone = true;
                                }
                                break;
                            case TemperatureZoneEnum.All:
                                sameTemperatureZone = true;
                                break;
                        }
                        if (sameTemperatureZone)
                        {
                            var errorString = String.Format(ColumnCompClusterConfigResources.ConfigVerificationError_PlumbingContainsIdenticalLocation, plumbingRow1.Location, plumbingRow1.ModuleId);
                            errors.Add(new BOValidationError("ModuleId", errorString, plumbingRow1, this));
                            errors.Add(new BOValidationError("Location", errorString, plumbingRow1, this));
                            errors.Add(new BOValidationError("ModuleId", errorString, plumbingRow2, this));
                            errors.Add(new BOValidationError("Location", errorString, plumbingRow2, this));
                        }
                    }
                }

            }

            CheckPostColumnCooling(errors);
        }

        /// <summary>
        /// Post column cooling uses a module zone. No column may sit in an overlapping zone of that
        /// module, using the same overlap rule as for plumbing. It is checked only when cooling
        /// applies and is turned on.
        /// </summary>
        private void CheckPostColumnCooling(List<BOValidationError> errors)
        {
            if (!PostColumnCoolingSpecified)
            {
                return;
            }
            if (!PostColumnCooling.UsePostColumnCooling)
            {
                return;
            }

            // An empty list of possible modules means no module can provide cooling at all. The
            // zone checks still run afterwards.
            if (PostColumnCooling.PossibleModuleIdEnumStringList.Count == 0)
            {
                errors.Add(new BOValidationError("UsePostColumnCooling", ColumnCompClusterConfigResources.ConfigVerificationError_PostColumnCoolingNotPossible, PostColumnCooling, this));
            }

            //check that the selected module has no column in the temperature zone used for post column cooling
            foreach (var plumbingRow in PlumbingTable)
            {
                if (plumbingRow.Usage == ColumnTypeEnum.Column && plumbingRow.ModuleId == PostColumnCooling.ModuleId && plumbingRow.Location != LocationInColumnCompEnum.Undefined)
                {
                    var pccTemperatureZoneMatchesModule = false;
                    switch (PostColumnCooling.TemperatureZone)
                    {
                        case TemperatureZoneEnum.Left:
                            pccTemperatureZoneMatchesModule = (GetColumnTemperatureZone(plumbingRow.Location) != TemperatureZoneEnum.Right);
                            break;
                        case TemperatureZoneEnum.Right:
                            pccTemperatureZoneMatchesModule = (GetColumnTemperatureZone(plumbingRow.Location) != TemperatureZoneEnum.Left);
                            break;
                        case TemperatureZoneEnum.All:
                            pccTemperatureZoneMatchesModule = true;
                            break;
                    }

                    // Each conflicting column adds another pair of errors, so two conflicting
                    // columns give four entries.
                    if (pccTemperatureZoneMatchesModule)
                    {
                        errors.Add(new BOValidationError("ModuleId", ColumnCompClusterConfigResources.ConfigVerificationError_PostColumnCoolingModuleNotPossible, PostColumnCooling, this));
                        errors.Add(new BOValidationError("TemperatureZone", ColumnCompClusterConfigResources.ConfigVerificationError_PostColumnCoolingModuleNotPossible, PostColumnCooling, this));
                    }
                }
            }
        }

        private void CheckColumnsAgainstColumnDB(List<BOValidationError> errors)
        {
            foreach (var configRow in ColumnsConfigurationTable)
            {
                //config row is allowed to be empty, only check for rows in which a column is configured
                if (!String.IsNullOrEmpty(configRow.ColumnId))
                {
                    var colInfoFound = false;
                    //see if we can find the column information
                    foreach (var colInfo in ColumnInfos)
                    {
                        if (colInfo.ColumnId == configRow.ColumnId)
                        {
                            colInfoFound = true;
                            break;
                        }
                    }
                    //if not, error
                    if (!colInfoFound)
                    {
                        errors.Add(new BOValidationError("ColumnId", ColumnCompClusterConfigResources.ConfigVerificationError_ColumnIdOfColumnConfigNOtFoundInColumnInfo, configRow, this));
                    }
                }
            }
        }

        /// <summary>
        /// Both the column ID and the display name must be unique among rows that have an ID. Rows
        /// without an ID are skipped, so several empty rows, or rows sharing the "no column" name,
        /// never count as duplicates.
        /// </summary>
        private void CheckDuplicateColumns(List<BOValidationError> errors)
        {
            for (int columnIndex1 = 0; columnIndex1 < ColumnsConfigurationTable.Count; columnIndex1++)
            {
                IValvePosToColumnType row1 = ColumnsConfigurationTable[columnIndex1];
                if (!String.IsNullOrEmpty(row1.ColumnId))
                {
                    //also check for duplicates
                    for (var cmpr = columnIndex1 + 1; cmpr < ColumnsConfigurationTable.Count; cmpr++)
                    {
                        var row2 = ColumnsConfigurationTable[cmpr];
                        if (!String.IsNullOrEmpty(row2.ColumnId))
                        {
                            if (row1.ColumnId == row2.ColumnId)
                            {
                                errors.Add(new BOValidationError("ColumnId", ColumnCompClusterConfigResources.ConfigVerificationError_DuplicateColumnId, row1, this));
                                errors.Add(new BOValidationError("ColumnId", ColumnCompClusterConfigResources.ConfigVerificationError_DuplicateColumnId, row2, this));
                            }
                            if (row1.ColumnDisplayName == row2.ColumnDisplayName)
                            {
                                errors.Add(new BOValidationError("ColumnDisplayName", ColumnCompClusterConfigResources.ConfigVerificationError_DuplicateColumnName, row1, this));
                                errors.Add(new BOValidationError("ColumnDisplayName", ColumnCompClusterConfigResources.ConfigVerificationError_DuplicateColumnName, row2, this));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks each specified standby temperature against the temperature limits of the method
        /// BO of the module that holds the column. One method BO is built per module and then
        /// reused from the dictionary.
        /// </summary>
        private void CheckStandbyTemperatureLimits(List<BOValidationError> errors)
        {
            //create a temporary map of module ID to method Bo capabilities

            //this is one of the rare instances, where is acceptable that not all warning/errors 
            //are shown to the using. In this case, the standby temperature is not supported in the method
            //yet, so we don't need to worry if it is incorrect regarding that method capabilities.
            //Doing checks with erroneous standby temperature data would; uselessly, show warnings to the user.
            var methodBos = new Dictionary<ModuleIdEnum, ColumnCompMethodBO>();
            foreach (var configRow in ColumnsConfigurationTable)
            {
                if (configRow.StandbyTemperature.TemperatureSpecified)
                {
                    var plumbingRow = GetPlumbingTableRow(configRow.ValvePosition);
                    // Rows without a module or location are skipped, since there is no compartment
                    // whose limits apply.
                    if (plumbingRow.ModuleId != ModuleIdEnum.None && plumbingRow.Location != LocationInColumnCompEnum.Undefined)
                    {
                        ColumnCompMethodBO columnCompBO;
                        if (!methodBos.TryGetValue(plumbingRow.ModuleId, out columnCompBO))
                        {
                            var subModule = GetSubModuleConfig(plumbingRow.ModuleId);
                            var columnCompConfigBo = (ColumnCompConfigBO)subModule.GetSubModuleConfigBO();
                            columnCompBO = (ColumnCompMethodBO) ((IMethodBOService) ColumnComp.BusinessObjects.Services.Service).Create(columnCompConfigBo.Config);
                            methodBos[plumbingRow.ModuleId] = columnCompBO;
                        }

                        var zone = GetColumnTemperatureZone(plumbingRow.Location);
                        ColumnCompTemperatureControlType temperatureControlRight;
                        // Only the Right zone uses the right-side control. Left and the
                        // left-and-right zone are both checked against the left-side limits.
                        if (zone == TemperatureZoneEnum.Right)
                        {
                            temperatureControlRight = columnCompBO.Method.RightTemperatureControl;
                        }
                        else
                        {
                            temperatureControlRight = columnCompBO.Method.LeftTemperatureControl;
                        }
                        var upperLimitTemperature = (ColumnCompTemperatureControlType)temperatureControlRight.UpperLimit;
                        var lowerLimitTemperature = (ColumnCompTemperatureControlType)temperatureControlRight.LowerLimit;

                        // The limits are inclusive. Example: with limits 10 to 80, a value of 80
                        // passes and 80.5 fails.
                        if (configRow.StandbyTemperature.Temperature > upperLimitTemperature.Temperature
                            || configRow.StandbyTemperature.Temperature < lowerLimitTemperature.Temperature)
                        {
                            errors.Add(ColumnCompClusterMethod.CreateValidationError("Temperature", configRow.StandbyTemperature.Temperature
                                , lowerLimitTemperature.Temperature, upperLimitTemperature.Temperature
                                , temperatureControlRight.Temperature_Unit, configRow.StandbyTemperature, configRow.StandbyTemperature.Root));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Columns whose zones overlap in the same module share a heater, so their standby control
        /// modes must match. When both temperatures are specified, the temperatures must match too.
        /// A mode mismatch is reported instead of a temperature mismatch, never both.
        /// </summary>
        private void CheckStandbyTemperatureZones(List<BOValidationError> errors)
        {
            for (var i = 0; i < ColumnsConfigurationTable.Count; i++)
            {
                var configRow1 = ColumnsConfigurationTable[i];
                var plumbingRow1 = GetPlumbingTableRow(configRow1.ValvePosition);
                // Unlike row 2, row 1 also needs a module. Row 2 is then required to have the same
                // module, which also excludes None.
                if (plumbingRow1.Location != LocationInColumnCompEnum.Undefined && plumbingRow1.ModuleId != ModuleIdEnum.None)
                {
                    for (var j = i + 1; j < ColumnsConfigurationTable.Count; j++)
                    {
                        var configRow2 = ColumnsConfigurationTable[j];
                        var plumbingRow2 = GetPlumbingTableRow(configRow2.ValvePosition);
                        if (plumbingRow2.Location != LocationInColumnCompEnum.Undefined && plumbingRow1.ModuleId == plumbingRow2.ModuleId)
                        {
                            //just check temperature control should be matching if they are in the same zone
                            var zonesOverlap = false;
                            switch (GetColumnTemperatureZone(plumbingRow1.Location))
                            {
                                case TemperatureZoneEnum.Left:
                                    zonesOverlap = (GetColumnTemperatureZone(plumbingRow2.Location) != TemperatureZoneEnum.Right);
                                    break;
                                case TemperatureZoneEnum.Right:
                                    zonesOverlap = (GetColumnTemperatureZone(plumbingRow2.Location) != TemperatureZoneEnum.Left);
                                    break;
                                case TemperatureZoneEnum.All:
                                    zonesOverlap = true;
                                    break;
                            }

                            if (zonesOverlap)
                            {
                                var row1Mode = configRow1.StandbyTemperature.TemperatureControlMode;
                                var row2Mode = configRow2.StandbyTemperature.TemperatureControlMode;

                                if (row1Mode != row2Mode)
                                {
                                    errors.Add(new BOValidationError("TemperatureControlMode", ColumnCompClusterConfigResources.ConfigVerificationError_StandbyTemperatureControlModeMismatch, configRow1.StandbyTemperature, this));
                                    errors.Add(new BOValidationError("TemperatureControlMode", ColumnCompClusterConfigResources.ConfigVerificationError_StandbyTemperatureControlModeMismatch, configRow2.StandbyTemperature, this));
                                }
                                else
                                {
                                    if (configRow1.StandbyTemperature.TemperatureSpecified && configRow2.StandbyTemperature.TemperatureSpecified)
                                    {
                                        if (configRow1.StandbyTemperature.Temperature != configRow2.StandbyTemperature.Temperature)
                                        {
                                            errors.Add(new BOValidationError("Temperature", ColumnCompClusterConfigResources.ConfigVerificationError_StandbyTemperatureMismatch, configRow1.StandbyTemperature, this));
                                            errors.Add(new BOValidationError("Temperature", ColumnCompClusterConfigResources.ConfigVerificationError_StandbyTemperatureMismatch, configRow2.StandbyTemperature, this));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The column ID presence check runs only when the plumbing check asked for it. The column
        /// info check runs only when column infos are loaded. The duplicate and standby checks
        /// always run.
        /// </summary>
        private void CheckColumnConfigurationConsistency(List<BOValidationError> errors, Boolean checkPresenceOfAtLeastOneColumnId)
        {
            //no need to check for duplicates if we have a column configuration that has no ID set:
            //duplicates will be detected when the plumbing table is checked
            if (checkPresenceOfAtLeastOneColumnId)
            {
                var atLeastOneColumn = false;
                foreach (var configRow in ColumnsConfigurationTable)
                {
                    if (!String.IsNullOrEmpty(configRow.ColumnId))
                    {
                        atLeastOneColumn = true;
                        break;
                    }
                }

                if (!atLeastOneColumn)
                {
                    // The error is attached to the first row so it has a place to appear. An empty
                    // table gets no error.
                    if (ColumnsConfigurationTable.Count > 0)
                    {
                        errors.Add(new BOValidationError("ColumnId", ColumnCompClusterConfigResources.ConfigVerificationError_NoColumnIDDefined, ColumnsConfigurationTable[0], this));
                    }
                }
            }

            //if there are column names that we can check against
            if (ColumnInfos.Count > 0)
            {
                CheckColumnsAgainstColumnDB(errors);
            }

            CheckDuplicateColumns(errors);
            CheckStandbyTemperatureZones(errors);
            CheckStandbyTemperatureLimits(errors);
        }

        #endregion

        /// <summary>
        /// The cluster can only hold as many time table entries as its smallest sub module.
        /// Example: modules allowing 100 and 50 give 50. No sub modules gives 0. The flag is set
        /// only when some module reports less than Int32.MaxValue, so modules that all report
        /// Int32.MaxValue also give 0.
        /// </summary>
        protected override Int32 GetMaxTimeTableEntries()
        {
            var maxNumTimetableEntries = Int32.MaxValue;
            var hasAtLeastOneModule = false;
            foreach (var subModule in SubModules)
            {
                if (subModule.GetSubModuleConfigBO().Config.MaxTimeTableEntries < maxNumTimetableEntries)
                {
                    maxNumTimetableEntries = subModule.GetSubModuleConfigBO().Config.MaxTimeTableEntries;
                    hasAtLeastOneModule = true;
                }
            }
    
            if (!hasAtLeastOneModule)
            {
                maxNumTimetableEntries = 0;
            }
            return maxNumTimetableEntries;
        }
    }
}
