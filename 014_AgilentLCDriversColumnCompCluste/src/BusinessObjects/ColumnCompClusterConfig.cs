/*
 * Holds the configuration of a cluster of column compartment sub modules. It keeps four
 * collections: the sub module list, a plumbing table that gives each valve position a usage,
 * module and location, a table that assigns a column to each valve position, and a list of column
 * infos, plus a post column cooling object. Edits to the sub module list and the plumbing table
 * reach ListChanged handlers, which rebuild the valve positions, the column rows and the post
 * column cooling choices. Copy and deserialization detach those handlers while they rebuild the
 * lists, then attach them again. Validation checks the inlet and outlet roles, the plumbing, the
 * columns and the standby temperatures. A capability update merges each sub module's aux and
 * monitor traces into the cluster's trace lists and records which sub module each merged trace
 * came from.
 */
#region using
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources;

using SubModulesContainer = System.ComponentModel.BindingList<Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.SubModuleConfigType>;
#endregion

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    /// <summary>
    /// A config object exists either as infrastructure data or as method-level data, as given by
    /// the constructor flag. The two list handlers and most mutators throw
    /// InvalidOperationException when ContainsInfrastructureData is true, so only the
    /// non-infrastructure object may be edited.
    /// </summary>
    public sealed class ColumnCompClusterConfig : LCConfigBaseType, IColumnCompClusterConfig
    {
        /// <summary>
        /// Readonly and created once in the constructor, so every copy and deserialize path fills
        /// this same instance through CopyFrom or FromSerObject rather than replacing it.
        /// </summary>
        private readonly PostColumnCooling m_postColumnCooling;

        /// <summary>
        /// Private, so the only shown way to create an instance is
        /// MyConfigurationCapability.CreateConfig. The field initializers have already created the
        /// three binding lists and the column info list when this body runs, so the handlers can be
        /// attached at once. defaultData is null for infrastructure data and is the infrastructure
        /// object for method data.
        /// </summary>
        private ColumnCompClusterConfig(IConfigurationCapability configCapability, bool isInfrastructure, ColumnCompClusterDeviceCapabilityType deviceCapability, ColumnCompClusterConfig defaultData)
            : base(configCapability, isInfrastructure, deviceCapability, defaultData)
        {
            // Attached here and detached only inside OnCopyFrom and OnCopyFromSerializer. Edits to
            // the plumbing table outside those methods therefore resync the column configuration
            // table at once.
            m_plumbingTable.ListChanged += PlumbingTable_ListChanged;
            m_subModules.ListChanged += subModules_ListChanged;
            // When there is no default object, the cooling object gets a null default as well.
            // Otherwise it is paired with the default's own cooling object, so the two trees stay
            // parallel.
            m_postColumnCooling = new PostColumnCooling(isInfrastructure, this, defaultData != null ? defaultData.PostColumnCooling : null);
            // The cooling object and the three binding lists are handed to the base registration
            // calls. The column info list is not registered; OnCopyFrom copies it on its own
            // through CopyColumnInfoElements.
            RegisterNestedObject(m_postColumnCooling);
            RegisterNestedObjectList(m_columnsConfigurationTable);
            RegisterNestedObjectList(m_subModules);
            RegisterNestedObjectList(m_plumbingTable);
        }

        #region events

        /// <summary>
        /// Raised by UpdateValvePositions for each new column row, before the row is added to the
        /// table. A handler receives the proposed id and display name and may replace either one.
        /// </summary>
        public event EventHandler<InitializeColumnConfigurationEventArgs> InitializeColumnConfiguration;
        /// <summary>
        /// Does nothing when no handler is attached, so the row keeps the empty id set by
        /// InternalCreateColumnConfigurationTableRow and its display name is left unchanged.
        /// </summary>
        internal void OnInitializeColumnConfiguration(ValvePosToColumnType columnConfig)
        {

            if (InitializeColumnConfiguration != null)
            {
                // the valve positions may now not lead to a column Id
                string displayName = columnConfig.ColumnDisplayName;
                // An empty or null id gets the resource text for "no column" as its proposed
                // display name. The handler receives that text and not the row's current name.
                if (string.IsNullOrEmpty(columnConfig.ColumnId))
                {
                    displayName = ColumnCompClusterConfigResources.String_NoColumn;
                }
                // The handler gets the current id and the chosen display name. Whatever the args
                // hold after the event returns is written back to the row, changed or not.
                InitializeColumnConfigurationEventArgs args = new InitializeColumnConfigurationEventArgs(columnConfig.ColumnId, displayName);
                InitializeColumnConfiguration(this, args);
                // the caller may decide iself to change the column id, but it should never return an empty column id.
                // use the column id backing field to not trigger change events now
                columnConfig.SetColumnIdBacking(args.ColumnId);
                // The display name goes through the normal property setter. Only the id uses the
                // backing-field setter.
                columnConfig.ColumnDisplayName = args.ColumnDisplayName;
            }
        }


        /// <summary>
        /// Lets a subscriber turn a column id into a display name. Without a subscriber,
        /// OnTranslateColumnDisplayName falls back to the id itself.
        /// </summary>
        public event EventHandler<TranslateColumnDisplayNameEventArgs> TranslateColumnDisplayName;
        /// <summary>
        /// Example: with no subscriber, "" returns the no-column resource text and "X1" returns
        /// "X1". With a subscriber, the returned value is whatever the args hold after the event,
        /// even if the handler left them untouched.
        /// </summary>
        internal string OnTranslateColumnDisplayName(string columnId)
        {
            // the valve positions may now not lead to a column Id
            string displayName;
            // A null id is handled the same way as an empty one. Both are tested with
            // IsNullOrEmpty before any subscriber sees them.
            if (string.IsNullOrEmpty(columnId))
            {
                displayName = ColumnCompClusterConfigResources.String_NoColumn;
            }
            else
            {
                displayName = columnId;
            }

            if (TranslateColumnDisplayName != null)
            {
                TranslateColumnDisplayNameEventArgs args = new TranslateColumnDisplayNameEventArgs(columnId, displayName);
                TranslateColumnDisplayName(this, args);
                // The subscriber's result is returned directly and is not checked for empty or
                // null.
                return args.ColumnDisplayName;
            }

            return displayName;
        }

        #endregion

        #region public members

        // Central Storage Classes
        readonly BindingListWithReadOnlyInterface<SubModuleConfigType, ISubModuleConfig> m_subModules = new BindingListWithReadOnlyInterface<SubModuleConfigType, ISubModuleConfig>();

        #region properties and indexer
        /// <summary>
        /// The explicit interface member hands out the wrapper as a read-only view. Code that needs
        /// to change the list uses the public SubModules property, which returns the inner
        /// BindingList.
        /// </summary>
        IReadOnlyBindingList<ISubModuleConfig> IColumnCompClusterConfig.SubModules
        {
            get
            {
                return m_subModules;
            }
        }
        /// <summary>
        /// Returns the inner BindingList that every method in this class enumerates, indexes, adds
        /// to and removes from. The alias SubModulesContainer declared in the usings names this
        /// same type.
        /// </summary>
        public SubModulesContainer SubModules
        {
            get
            {
                return m_subModules.InnerList;
            }
        }
        #endregion

        #region tables and lists

        /// <summary>
        /// Each row maps one valve position to a usage (Column, Bypass, Waste or None), a module id
        /// and a location. The lookups, capability flags and consistency checks scan this list in
        /// order.
        /// </summary>
        readonly BindingListWithReadOnlyInterface<PlumbingTableRow, IPlumbingTableRow> m_plumbingTable = new BindingListWithReadOnlyInterface<PlumbingTableRow, IPlumbingTableRow>();

        /// <summary>
        /// Read-only view for interface consumers. UpdateValvePositions enumerates it through Root,
        /// so on a nested object the root config's table is the one used.
        /// </summary>
        IReadOnlyBindingList<IPlumbingTableRow> IColumnCompClusterConfig.PlumbingTable
        {
            get
            {
                return m_plumbingTable;
            }
        }
        public BindingList<PlumbingTableRow> PlumbingTable
        {
            get
            {
                return m_plumbingTable.InnerList;
            }
        }

        /// <summary>
        /// Holds one row per valve position whose plumbing usage is Column. UpdateValvePositions
        /// adds and removes rows here to follow the plumbing table.
        /// </summary>
        readonly BindingListWithReadOnlyInterface<ValvePosToColumnType, IValvePosToColumnType> m_columnsConfigurationTable = new BindingListWithReadOnlyInterface<ValvePosToColumnType, IValvePosToColumnType>();
        IReadOnlyBindingList<IValvePosToColumnType> IColumnCompClusterConfig.ColumnsConfigurationTable
        {
            get
            {
                return m_columnsConfigurationTable;
            }
        }
        /// <summary>
        /// The mutable inner list. Lookups by valve position or column id scan it in order and
        /// return the first match.
        /// </summary>
        public BindingList<ValvePosToColumnType> ColumnsConfigurationTable
        {
            get
            {
                return m_columnsConfigurationTable.InnerList;
            }
        }
        #endregion

        /// <summary>
        /// Determines if the PostColumnCooling thingy is used and displayed in the config or not.
        /// So it is used, when at least one subModule or defaultconfig value of a Cluster is defined.
        /// </summary>
        public bool PostColumnCoolingSpecified
        {
            get
            {
                // Derived only from the sub module count: any sub module makes it true, and an
                // empty list makes it false. It decides whether post column cooling is serialized,
                // whether it is deserialized against the defaults, and whether
                // CheckPostColumnCooling runs.
                return (this.SubModules.Count > 0);
            }
        }

        /// <summary>
        /// Always returns the single instance created in the constructor.
        /// </summary>
        public PostColumnCooling PostColumnCooling
        {
            get
            {
                return m_postColumnCooling;
            }
        }
        IPostColumnCooling IColumnCompClusterConfig.PostColumnCooling
        {
            get
            {
                return PostColumnCooling;
            }
        }

        #region Device Capability

        /// <summary>
        /// Hides the base property and casts the stored capability. The cast cannot fail, because
        /// the constructor only accepts a ColumnCompClusterDeviceCapabilityType.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public new ColumnCompClusterDeviceCapabilityType DeviceCapability
        {
            get
            {
                return (ColumnCompClusterDeviceCapabilityType)base.DeviceCapability;
            }
        }
        #endregion

        /// <summary>
        /// Column infos are reference data. When the list has at least one entry,
        /// CheckColumnsAgainstColumnDB requires every configured column id to appear in it. When it
        /// is empty, that check is skipped.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public BindingList<ColumnInfo> ColumnInfos
        {
            get
            {
                return m_columnInfos;
            }
        }

        /// <summary>
        /// Only CopyColumnInfoElements refills this list, by clearing it and copying each entry.
        /// </summary>
        readonly BindingList<ColumnInfo> m_columnInfos = new BindingList<ColumnInfo>();

        #region static members

        /// <summary>
        /// Returns all valve versions with their display names.
        /// </summary>
        public static List<EnumerationValue> GetAllValveVersionEnumStringList()
        {
            // Builds a new list on every call, so callers may change the result freely. Each entry
            // pairs a resource display string with its ValveVersionEnum value, in the order shown.
            return new List<EnumerationValue>
            {
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item6Port2Positions, ValveVersionEnum.Item6Port2Positions)                                ,
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item6Port2Positions1200Bar, ValveVersionEnum.Item6Port2Positions1200Bar)                   ,
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item6Port2PositionsBioInert600Bar, ValveVersionEnum.Item6Port2PositionsBioInert600Bar)   ,
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item8Port2Positions600Bar, ValveVersionEnum.Item8Port2Positions600Bar)                   ,
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item8Port2Positions1200Bar, ValveVersionEnum.Item8Port2Positions1200Bar)                 ,
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item10Port2Positions, ValveVersionEnum.Item10Port2Positions)                             ,
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item10Port2Positions1200Bar, ValveVersionEnum.Item10Port2Positions1200Bar)               ,
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item10Port2PositionsBioInert600Bar, ValveVersionEnum.Item10Port2PositionsBioInert600Bar)  ,
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item10Port2PositionsMicro1200Bar, ValveVersionEnum.Item10Port2PositionsMicro1200Bar)        , 
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item9Port8Positions, ValveVersionEnum.Item9Port8Positions)                             ,
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item9Port8Positions1200Bar, ValveVersionEnum.Item9Port8Positions1200Bar)               ,
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item9Port8Positions400Bar, ValveVersionEnum.Item9Port8Positions400Bar)                  ,
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item14Port6Positions1200Bar, ValveVersionEnum.Item14Port6Positions1200Bar)               ,
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item14Port6Positions600Bar, ValveVersionEnum.Item14Port6Positions600Bar)                 ,
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item14Port6PositionsBioInert600Bar, ValveVersionEnum.Item14Port6PositionsBioInert600Bar) ,
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_GenericValve, ValveVersionEnum.GenericValve)                                         ,
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item13Port12PositionsBioInert200Bar, ValveVersionEnum.Item13Port12PositionsBioInert200Bar),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item13Port12Positions200Bar, ValveVersionEnum.Item13Port12Positions200Bar)             ,
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item10Port4PositionsBioInert600Bar, ValveVersionEnum.Item10Port4PositionsBioInert600Bar),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item9Port8PositionsBioInert600Bar, ValveVersionEnum.Item9Port8PositionsBioInert600Bar),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item6Port2PositionsMicro600Bar, ValveVersionEnum.Item6Port2PositionsMicro600Bar)
            };
        }

        /// <summary>
        /// Allows to get a list with possible valve version in Mangement GUI.
        /// </summary>
        /// <returns></returns>
        public static List<EnumerationValue> GetSuportedValveVersionEnumStringList()
        {
            // Returns only the four 9-port 8-position variants, a subset of
            // GetAllValveVersionEnumStringList, in a new list each time.
            return new List<EnumerationValue>
            {
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item9Port8Positions, ValveVersionEnum.Item9Port8Positions)                             ,
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item9Port8Positions1200Bar, ValveVersionEnum.Item9Port8Positions1200Bar)               ,
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item9Port8Positions400Bar, ValveVersionEnum.Item9Port8Positions400Bar)                  ,
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ValveVersionEnum_Item9Port8PositionsBioInert600Bar, ValveVersionEnum.Item9Port8PositionsBioInert600Bar),
            };
        }

        /// <summary>
        /// TCC GUI using this mehtod to display the valve position enum in a user friendly way.
        /// </summary>
        /// <param name="valvePosEnum"></param>
        /// <returns></returns>
        public static string GetSwitchingValvePositionEnumString(ColumnValvePositionEnum valvePosEnum)
        {
            // Covers positions 1 to 8 only. Example: ValvePos_3 returns the ValvePos_3 resource
            // string.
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
                // Any other value, including positions beyond 8 if the enum has them, throws
                // ArgumentException naming the value.
                default:
                    throw new ArgumentException(String.Format("Received unknown enum {0}", valvePosEnum));
            }
        }

        #endregion

        #region create functions

        /// <summary>
        /// Builds the capability object whose CreateConfig override is the only shown caller of the
        /// private constructor.
        /// </summary>
        internal static IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
        {
            return new MyConfigurationCapability(serviceprovider, service, boAccess, moduleType);
        }

        /// <summary>
        /// Nested so it can reach the private constructor. It adds no state of its own to the base
        /// capability.
        /// </summary>
        private class MyConfigurationCapability : ConfigPart.ConfigurationCapabilityBase
        {
            public MyConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
                : base(serviceprovider, service, boAccess, moduleType)
            {
            }

            protected override ConfigBaseType CreateConfig(bool isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData)
            {
                // The casts throw InvalidCastException if the base passes a capability or default
                // of another type. A null defaultData passes through the cast as null.
                return new ColumnCompClusterConfig(this, isInfrastructure, (ColumnCompClusterDeviceCapabilityType)deviceCapability, (ColumnCompClusterConfig)defaultData);
            }
        }

        /// <summary>
        /// Every new sub module is first built as an infrastructure item with no default and filled
        /// from a freshly created sub config BO of the given type. Infrastructure data gets that
        /// item directly. Method data gets a second item with the infrastructure item as its
        /// default and values copied from it. The plumbing and column row factories below follow
        /// the same two-step pattern.
        /// </summary>
        private SubModuleConfigType InternalCreateSubModuleConfig(string subModuleType)
        {
            SubModuleConfigType item = new SubModuleConfigType(true, this, null);
            // The sub module creates its own config BO for the type. Its Config supplies the
            // initial values, so a type unknown to that factory fails here.
            ColumnCompConfigBO subConfigBO = item.CreateColumnCompConfigBO(subModuleType);
            item.CopyFromSubConfig(subConfigBO.Config);
            // Returning here keeps infrastructure data free of method items. Only
            // non-infrastructure data goes on to build the wrapper whose default is this item.
            if (ContainsInfrastructureData)
            {
                return item;
            }

            SubModuleConfigType methodItem = new SubModuleConfigType(false, this, item);
            methodItem.CopyFrom(item);
            return methodItem;
        }

        /// <summary>
        /// Reacts to edits of the sub module list. The valve position count is always adapted to
        /// the config, but SyncWithSubModules runs only for ItemChanged, ItemDeleted and Reset and
        /// not for ItemAdded. Other change types skip the switch and go straight to the post column
        /// cooling update and the event re-subscription below.
        /// </summary>
        private void subModules_ListChanged(object sender, ListChangedEventArgs e)
        {
            // An infrastructure sub module list may only be filled while the handler is detached,
            // as in the copy methods. Any other change is rejected here.
            if (ContainsInfrastructureData)
            {
                throw new InvalidOperationException("Unexpected change of infrastructure subModule list");
            }
            // In each case UpdateConfigCapabilities runs before the plumbing table is adapted, so
            // the trace lists and maps are rebuilt from the new sub module list first.
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemChanged:
                    UpdateConfigCapabilities();
                    ValvePositionsLogic.AdaptNoOfValvepositionsToConfig(PlumbingTable, (ColumnCompClusterConfig)Root);
                    ValvePositionsLogic.SyncWithSubModules(PlumbingTable, ((IColumnCompClusterConfig)this).SubModules);
                    break;
                // ItemAdded raises the IsAddingNewSubModuleConfigAllowed change so bound views can
                // update an add button. The same notification is raised once more after the loop.
                case ListChangedType.ItemAdded:
                    UpdateConfigCapabilities();
                    ValvePositionsLogic.AdaptNoOfValvepositionsToConfig(PlumbingTable, (ColumnCompClusterConfig)Root);
                    OnPropertyChanged("IsAddingNewSubModuleConfigAllowed");
                    break;
                case ListChangedType.ItemDeleted:
                case ListChangedType.Reset:
                    UpdateConfigCapabilities();
                    ValvePositionsLogic.AdaptNoOfValvepositionsToConfig(PlumbingTable, (ColumnCompClusterConfig)Root);
                    ValvePositionsLogic.SyncWithSubModules(PlumbingTable, ((IColumnCompClusterConfig)this).SubModules);
                    OnPropertyChanged("IsAddingNewSubModuleConfigAllowed");
                    break;
            }
            // Runs for every change type, including those the switch ignores, so the modules
            // offered for post column cooling always follow the current list.
            this.PostColumnCooling.UpdatePossibleModules();

            foreach (SubModuleConfigType subModule in SubModules)
            {
                // Removing before adding keeps each sub module at exactly one subscription:
                // removing a handler that is not attached does nothing, and handlers already
                // attached are not doubled. Sub modules added since the last change are picked up
                // here.
                subModule.ModuleRoleChangedEvent -= SubModulesContainer_ModuleRoleChangedEvent;
                subModule.ModuleRoleChangedEvent += SubModulesContainer_ModuleRoleChangedEvent;
            }
            OnPropertyChanged("IsAddingNewSubModuleConfigAllowed");
        }

        /// <summary>
        /// Keeps each defined module role on at most one sub module. The module that just took a
        /// role keeps it, and every other module holding that role is reset to Undefined.
        /// </summary>
        private void SubModulesContainer_ModuleRoleChangedEvent(object sender, EventArgs e)
        {
            SubModuleConfigType changedSubModule = (SubModuleConfigType)sender;
            // Setting a module to Undefined never clears other modules, so if the reset below
            // raises this event again, the nested call does nothing.
            if (changedSubModule.ModuleRole != ModuleRoleEnum.Undefined)
            {
                // a role may only be used by one sub module
                foreach (SubModuleConfigType subModule in SubModules)
                {
                    if (subModule != changedSubModule && subModule.ModuleRole == changedSubModule.ModuleRole)
                    {
                        subModule.ModuleRole = ModuleRoleEnum.Undefined;
                    }
                }
            }
        }

        /// <summary>
        /// The interface form forwards to the public method and returns the same object as
        /// ISubModuleConfig.
        /// </summary>
        ISubModuleConfig IColumnCompClusterConfig.CreateSubModuleConfig(string subModuleType)
        {
            return CreateSubModuleConfig(subModuleType);
        }

        /// <summary>
        /// Only creates the item; nothing is added to SubModules. A caller passes the result to
        /// AddSubModuleConfig to insert it. On infrastructure data this throws before anything is
        /// created.
        /// </summary>
        public SubModuleConfigType CreateSubModuleConfig(string subModuleType)
        {
            if (this.ContainsInfrastructureData)
            {
                throw new InvalidOperationException("AddSubModuleConfig() not supported on infrastructure data");
            }
            return InternalCreateSubModuleConfig(subModuleType);
        }

        /// <summary>
        /// Insertion and its rules are handled by SubModulesContainerLogic.AddSubModule, which gets
        /// this config as well as the list.
        /// </summary>
        public void AddSubModuleConfig(ISubModuleConfig newSubModuleConfig)
        {
            if(this.ContainsInfrastructureData)
            {
                throw new InvalidOperationException("AddSubModuleConfig() not supported on infrastructure data");
            }
            SubModulesContainerLogic.AddSubModule(this.SubModules, newSubModuleConfig, this);

            // The time table limit is the smallest limit among the sub modules, so it is
            // recomputed after every change to the list.
            this.UpdateMaxTimeTableEntries();
        }

        /// <summary>
        /// Allows to remove a module config from the sub module list. It does not remove the valve positions.
        /// The valve positions should be updated automatically when they belong to the selectable item of the valve position enum for now.
        /// A removed module, which is using valve positions should result in a config verification error.
        /// </summary>
        /// <param name="moduleId"></param>
        public void RemoveModuleConfig(ModuleIdEnum moduleId)
        {
            // Rejected on infrastructure data, like the other mutators.
            if (this.ContainsInfrastructureData)
            {
                throw new InvalidOperationException("RemoveModuleConfig() not supported on infrastructure data");
            }
            foreach (SubModuleConfigType subModule in this.SubModules)
            {
                if (subModule.ModuleId == moduleId)
                {
                    // Removes only the first sub module with a matching id. A moduleId that no sub
                    // module has leaves the list unchanged.
                    this.SubModules.Remove(subModule);
                    // The break is required: continuing the foreach over a list just changed would
                    // throw InvalidOperationException on the next step.
                    break;
                }
            }

            this.UpdateMaxTimeTableEntries();
        }

        /// <summary>
        /// Allow to clear the sub module list. TCC GUI is using this method, when the TCC serial number is changed.
        /// It is required to remove existing subModule configuration. 
        /// For example: when a new TCC is used instead of a TCC with no serial number (engineering samples).
        /// In the new TCC only one module is attached. In this case its neccessary to clear the list first.
        /// </summary>
        public void ClearSubModuleConfigList()
        {
            if (this.ContainsInfrastructureData)
            {
                throw new InvalidOperationException("RemoveModuleConfig() not supported on infrastructure data");
            }

            // On the inner BindingList, Clear raises a single Reset change rather than one change
            // per item.
            this.SubModules.Clear();
            // Clearing the sub modules also empties the serial number. Per the remarks below, a
            // serial number selects which settings are loaded and an unspecified one loads the
            // defaults.
            SerialNumber = String.Empty;
            this.UpdateMaxTimeTableEntries();

            // do not clear the valve positions. Probably it will lead to an config consistency error 
            // in case of the TCC serial number change, but this is intended, so that a user is 
            // forced to update the valve position / plumbing.
            // an other serial number change say, that the button does something like using this TCC instead of unspecfied TCC.
            // the serial number specified is used to load a file from the file system, while unspecified serial number
            // loads the default settings. This default settings probably contains a column id configured and some plumbing
            // in the column id config. But this config is not correct for this setup.
        }

        /// <summary>
        /// Computed on every read by SubModulesContainerLogic. It exists as a property so its
        /// change notification can be raised from subModules_ListChanged.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck]
        public bool IsAddingNewSubModuleConfigAllowed
        {
            get
            {
                return SubModulesContainerLogic.IsAddingNewSubModuleAllowed(SubModules, this);
            }
            set
            {
                // The value cannot be assigned; any assignment throws NotSupportedException.
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Specifies if adding a sub module and the number of clusters is still possible.
        /// </summary>
        /// <param name="moduleType"></param>
        /// <returns></returns>
        public bool IsAddingModuleTypeAllowed(string moduleType)
        {
            // Delegates to SubModulesContainerLogic with the current list, the type and this
            // config.
            return SubModulesContainerLogic.IsAddingModuleTypeAllowed(this.SubModules, moduleType, this);
        }

        /// <summary>
        /// Filters the device capability's supported column compartment types through
        /// IsAddingModuleTypeAllowed and keeps their order. The result is a new list, empty when no
        /// type may be added.
        /// </summary>
        public IEnumerable<string> GetPossibleModuleTypesToAdd()
        {
            List<string> possibleModuleTypesToAdd = new List<string>();
            foreach (string columnCompType in this.DeviceCapability.SupportedCapabilities.SupportedColumnCompTypes)
            {
                if (IsAddingModuleTypeAllowed(columnCompType))
                {
                    possibleModuleTypesToAdd.Add(columnCompType);
                }
            }
            return possibleModuleTypesToAdd;
        }

        /// <summary>
        /// Check if all submodules are properly configurated.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck]
        public bool IsValidSubModuleConfig
        {
            // Recomputed on each read from the current sub module list. Any assignment throws
            // NotSupportedException.
            get
            {
                return SubModulesContainerLogic.IsValidSubModuleConfig(this.SubModules);
            }
            set
            {
                throw new NotSupportedException();
            }
        }


        /// <summary>
        /// Resolves a column selector in three steps: the column id gives the column row, that
        /// row's valve position gives the plumbing row, and that row's module id gives the sub
        /// module. Returns null when no column id is specified or no column row carries that id.
        /// </summary>
        public ISubModuleConfig GetSubModuleConfig(IColumnIdSelector columnId)
        {
            // An empty sub module list throws InvalidOperationException before the selector is
            // looked at, as the comment inside explains.
            if (this.SubModules.Count == 0)
            {
                // a column comp cluster with no submodules (TCC) is not supported by the GUI
                throw new InvalidOperationException("Column Comp Cluster with no submdules (TCC) is not supported");
            }
            if (!columnId.ColumnIdSpecified)
            {
                return null;
            }
            IValvePosToColumnType columnConfig = GetColumnConfigRow(columnId.ColumnId);
            if (columnConfig == null)
            {
                return null;
            }
            // Uses the valve position stored on the column row, so column rows and plumbing rows
            // must agree on valve positions.
            IPlumbingTableRow plumb = ValvePositionsLogic.GetValvePositionInfo(this.PlumbingTable, columnConfig.ValvePosition);
            return GetSubModuleConfig(plumb.ModuleId);
        }

        /// <summary>
        /// Returns the first sub module with that id, or null. Example: asking for TCC2 when only
        /// TCC1 is configured returns null.
        /// </summary>
        public ISubModuleConfig GetSubModuleConfig(ModuleIdEnum moduleId)
        {
            foreach (var subModule in this.SubModules)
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

        /// <summary>
        /// Creates a plumbing row for one valve position, following the same infrastructure item
        /// and method wrapper pattern as InternalCreateSubModuleConfig. Usage, module id and
        /// location keep whatever the row type sets by default.
        /// </summary>
        internal PlumbingTableRow InternalCreatePlumbingTableRow(ColumnValvePositionEnum valvePosition)
        {
            PlumbingTableRow item = new PlumbingTableRow(true, this, null);
            item.ValvePosition = valvePosition;
            if (ContainsInfrastructureData)
            {
                return item;
            }

            PlumbingTableRow methodItem = new PlumbingTableRow(false, this, item);
            methodItem.CopyFrom(item);
            return methodItem;
        }

        /// <summary>
        /// Allows to know the plumbing table row for a specified valve position.
        /// </summary>
        /// <param name="valvePosition"></param>
        /// <returns></returns>
        public IPlumbingTableRow GetPlumbingTableRow(ColumnValvePositionEnum valvePosition)
        {
            // Passes the lookup to ValvePositionsLogic on the current plumbing table.
            return ValvePositionsLogic.GetValvePositionInfo(this.PlumbingTable, valvePosition);
        }

        /// <summary>
        /// Get the plumbing row info for a column Id.
        /// </summary>
        /// <param name="columnId"></param>
        /// <returns></returns>
        public IPlumbingTableRow GetPlumbingTableRow(IColumnIdSelector columnId)
        {
            // Column selectors go through the column configuration table to find their valve
            // position. Bypass, Waste and None go straight to the first plumbing row with that
            // usage. Any other ColumnType throws ArgumentException.
            switch (columnId.ColumnType)
            {
                case ColumnTypeEnum.Column:
                    {
                        // Looks up the row by column id, so the selector's id must be present in
                        // ColumnsConfigurationTable.
                        IValvePosToColumnType columnConfig = this.GetColumnConfigRow(columnId.ColumnId);
                        return ValvePositionsLogic.GetValvePositionInfo(this.PlumbingTable, columnConfig.ValvePosition);
                    }
                case ColumnTypeEnum.Bypass:
                case ColumnTypeEnum.Waste:
                case ColumnTypeEnum.None:
                    {
                        return GetPlumbingTableRow(columnId.ColumnType);
                    }
                default:
                    throw new ArgumentException(string.Format("received enum {0} is unknown", columnId.ColumnType));
            }
        }

        /// <summary>
        /// Scans in table order and returns the first row whose Usage matches, or null when none
        /// does.
        /// </summary>
        private IPlumbingTableRow GetPlumbingTableRow(ColumnTypeEnum columnTypeEnum)
        {
            foreach (IPlumbingTableRow row in PlumbingTable)
            {
                if (columnTypeEnum == row.Usage)
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// Allow to check if a specfied column type is containd in the plumbing / valve position list.
        ///
        /// only usage is used in ColumnCompCluster to know if a waste or bypass postion is configured or not
        /// Do not use BO.Containes method, because Name and Description have to be ignored.
        /// </summary>
        /// <param name="columnType"></param>
        /// <returns></returns>
        public bool ContainsPlumbingTableRow(ColumnTypeEnum columnType)
        {
            // True when at least one plumbing row has the given usage. Only usage is compared, as
            // the summary above notes.
            return (GetPlumbingTableRow(columnType) != null);
        }

        /// <summary>
        /// Looks up the waste row through ValvePositionsLogic rather than the private Usage scan
        /// above.
        /// </summary>
        public IPlumbingTableRow GetWastePlumbingTableRow()
        {
            return ValvePositionsLogic.GetValvePositionInfo(this.PlumbingTable, ColumnTypeEnum.Waste);
        }

        public IPlumbingTableRow GetBypassPlumbingTableRow()
        {
            return ValvePositionsLogic.GetValvePositionInfo(this.PlumbingTable, ColumnTypeEnum.Bypass);
        }

        /// <summary>
        /// Returns a list of plumbing table rows related to specfied module id.
        /// </summary>
        /// <param name="moduleId"></param>
        /// <returns></returns>
        public System.Collections.Generic.ICollection<IPlumbingTableRow> GetPlumbingTableRows(ModuleIdEnum moduleId)
        {
            // Returns the collection ValvePositionsLogic builds from rows whose module id matches.
            return ValvePositionsLogic.GetValvePositionInfo(this.PlumbingTable, moduleId);
        }

        /// <summary>
        /// Get the symbolic column name for a specfied column position.
        /// </summary>
        /// <param name="valvePosition"></param>
        /// <returns></returns>
        public string GetColumnDisplayName(ColumnValvePositionEnum valvePosition)
        {
            // Searches by valve position and returns the stored display name, or String.Empty when
            // no column row exists for that position.
            ValvePosToColumnType columnConfig = (ValvePosToColumnType)GetColumnConfigRow(valvePosition);
            if (columnConfig != null)
            {
                return columnConfig.ColumnDisplayName;
            }
            return String.Empty;
        }

        /// <summary>
        /// Same as the overload above, but looks the row up by column id.
        /// </summary>
        internal string GetColumnDisplayName(string columnId)
        {
            ValvePosToColumnType columnConfig = (ValvePosToColumnType)GetColumnConfigRow(columnId);
            if (columnConfig != null)
            {
                return columnConfig.ColumnDisplayName;
            }
            return String.Empty;
        }


        /// <summary>
        /// Allow to get the configured column id for a specfied valve position.
        /// </summary>
        /// <param name="valvePosition"></param>
        /// <returns>returns String.Empty when no column is configured for this valve position.</returns>
        public string GetColumnId(ColumnValvePositionEnum valvePosition)
        {
            // A row that exists but has no column assigned returns its stored id as it is, which
            // InternalCreateColumnConfigurationTableRow sets to String.Empty.
            IValvePosToColumnType columnConfig = GetColumnConfigRow(valvePosition);
            if (columnConfig != null)
            {
                return columnConfig.ColumnId;
            }
            return String.Empty;
        }


        /// <summary>
        /// Returns the column configured, which belongs to a valve position (from the plumnbing table).
        /// </summary>
        /// <param name="searchedValvePos">Searched valve position</param>
        /// <returns></returns>
        public IValvePosToColumnType GetColumnConfigRow(IPlumbingTableRow searchedValvePos)
        {
            // Unlike the other lookups in this class, a missing valve position throws
            // InvalidOperationException instead of returning null. Only the plumbing row's valve
            // position is compared.
            foreach (IValvePosToColumnType item in this.ColumnsConfigurationTable)
            {
                if (item.ValvePosition == searchedValvePos.ValvePosition)
                {
                    return item;
                }
            }
            throw new InvalidOperationException(String.Format("the searched valve {0} position was not found", searchedValvePos.ValvePosition));
        }

        #endregion

        #endregion

        /// <summary>
        /// Reacts to edits of the plumbing table by rebuilding the column configuration table, then
        /// the post column cooling module choices.
        /// </summary>
        void PlumbingTable_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (ContainsInfrastructureData)
            {
                throw new InvalidOperationException("Unexpected change of infrastructure plumbing table");
            }
            // Only Reset, ItemAdded, ItemDeleted and ItemChanged go on to the rebuild. ItemMoved
            // and the PropertyDescriptor changes return without any update.
            switch (e.ListChangedType)
            {
                case ListChangedType.Reset:
                case ListChangedType.ItemAdded:
                case ListChangedType.ItemDeleted:
                case ListChangedType.ItemChanged:
                    break;
                default:
                    return;
            }
            // The column table is rebuilt first, so post column cooling sees the new plumbing only
            // after the column rows match it.
            UpdateValvePositions();
            this.PostColumnCooling.UpdatePossibleModules();
        }


        #region static helper

        /// <summary>
        /// Groups a compartment location into its row band, ignoring the side. The plumbing
        /// alignment check uses it to find columns that may overlap.
        /// </summary>
        private enum ColumnAlignment
        {
            Upper,
            Middle,
            Lower
        }

        /// <summary>
        /// Example: MiddleLeft, MiddleRight and MiddleLeftRight all map to Middle. Any other value,
        /// including UndefinedLocationInColumnComp, throws. The alignment check only passes rows
        /// whose location is defined.
        /// </summary>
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
        /// Maps a location to its side. Example: LowerRight gives Right and UpperLeftRight gives
        /// All. An undefined location throws, so the callers skip undefined locations before
        /// calling.
        /// </summary>
        public static TemperatureZoneEnum GetColumnTemperatureZone(LocationInColumnCompEnum locationInColumnCompEnum)
        {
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
        #endregion



        /// <summary>
        /// A new column row starts with standby temperature control set to NotControlled, its valve
        /// position set and an empty column id. It is then wrapped for method data as in the other
        /// factories.
        /// </summary>
        private ValvePosToColumnType InternalCreateColumnConfigurationTableRow(ColumnValvePositionEnum valvePosition)
        {
            ValvePosToColumnType item = new ValvePosToColumnType(true, this, null);
            item.StandbyTemperature.TemperatureControlMode = StandByTemperatureControlModeEnum.NotControlled;
            item.ValvePosition = valvePosition;
            item.ColumnId = String.Empty;
            if (ContainsInfrastructureData)
            {
                return item;
            }

            // The method item takes the infrastructure item as its default and copies its values,
            // so both start with the same settings.
            ValvePosToColumnType methodItem = new ValvePosToColumnType(false, this, item);
            methodItem.CopyFrom(item);
            return methodItem;

        }

        #region ColumnConfig Helper

        /// <summary>
        /// This looks ridicolous, however, it was designed for clusters with more than one TCC, and thus also for
        /// a compatibility task for ColumnCompCluster to ColumnComp Framework
        /// </summary>
        /// <returns></returns>
        internal IValvePosToColumnType GetFirstDefinedColumn()
        {
            // Returns the first row in table order with a non-empty column id, or null when no
            // column is assigned.
            foreach (ValvePosToColumnType columnConfig in this.ColumnsConfigurationTable)
            {
                if (!String.IsNullOrEmpty(columnConfig.ColumnId))
                {
                    return columnConfig;
                }
            }
            return null;
        }

        /// <summary>
        /// Compares with String.Compare, which is case-sensitive, and returns the first match or
        /// null.
        /// </summary>
        internal IValvePosToColumnType GetColumnConfigRow(string columnId)
        {
            foreach (ValvePosToColumnType item in this.ColumnsConfigurationTable)
            {
                if (String.Compare(item.ColumnId, columnId) == 0)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the column configured
        /// </summary>
        /// <param name="valvePosition">valve position</param>
        /// <returns></returns>
        internal IValvePosToColumnType GetColumnConfigRow(ColumnValvePositionEnum valvePosition)
        {
            // Returns the first row for the valve position, or null, unlike the plumbing-row
            // overload that throws.
            foreach (ValvePosToColumnType item in this.ColumnsConfigurationTable)
            {
                if (item.ValvePosition == valvePosition)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Uses the same String.Compare test as GetColumnConfigRow(string). The result is true when
        /// any row's id compares equal to columnId.
        /// </summary>
        public bool ContainsColumnConfigration(string columnId)
        {
            foreach (ValvePosToColumnType item in this.ColumnsConfigurationTable)
            {
                if (String.Compare(columnId, item.ColumnId) == 0)
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Brings the column configuration table in line with the root plumbing table. Existing
        /// rows at positions still used as Column are kept. Rows at positions now used otherwise,
        /// or no longer present, are removed. Column positions without a row get a new row,
        /// initialized through the event. Example: plumbing 1 Column, 2 Waste, 3 Column with rows
        /// for 1 and 2 keeps row 1, removes row 2 and appends a new row 3.
        /// </summary>
        void UpdateValvePositions()
        {
            if (ContainsInfrastructureData)
            {
                throw new InvalidOperationException("UpdateValvePositions() not supported on infrastructure data");
            }

            // Starts by marking every existing row for removal. A row is taken off this list when
            // a plumbing row still uses its position as Column.
            List<ValvePosToColumnType> columnConfigsToRemove = new List<ValvePosToColumnType>(this.ColumnsConfigurationTable);
            // Reads the plumbing table of Root, not this object's own field. For the top-level
            // config, Root is this object.
            foreach (PlumbingTableRow valvePosition in ((IColumnCompClusterConfig)this.Root).PlumbingTable)
            {
                bool inSearchedList = false;
                foreach (ValvePosToColumnType columnConfig in columnConfigsToRemove)
                {
                    // Only the valve position is compared, so a row survives an edit to its
                    // plumbing row's module or location.
                    if (valvePosition.ValvePosition == columnConfig.ValvePosition)
                    {
                        inSearchedList = true;
                        // A matching position whose usage is no longer Column stays on the removal
                        // list, so a switch from Column to Waste drops that column row.
                        if (valvePosition.Usage != ColumnTypeEnum.Column)
                        {
                            break;
                        }

                        // The break right after the removal stops the inner foreach from stepping
                        // on through a list it has just changed.
                        columnConfigsToRemove.Remove(columnConfig);
                        break;
                    }
                }

                if (!inSearchedList)
                {
                    // A membership test on the root plumbing table, through its interface
                    // collection.
                    if (((ICollection<IPlumbingTableRow>)((IColumnCompClusterConfig)this.Root).PlumbingTable).Contains(valvePosition))
                    {
                        if (valvePosition.Usage == ColumnTypeEnum.Column)
                        {
                            // create a new valve position
                            ValvePosToColumnType newItem = InternalCreateColumnConfigurationTableRow(valvePosition.ValvePosition);
                            // The event runs before the row is added, so any id or name a
                            // subscriber sets is already in place when the table reports the new
                            // item.
                            OnInitializeColumnConfiguration(newItem);
                            this.ColumnsConfigurationTable.Add(newItem);
                        }
                    }
                }
            }

            // remove not existing valve positions
            foreach (ValvePosToColumnType columnConfig in columnConfigsToRemove)
            {
                // Removes the rows left after the loop: rows whose position no longer exists or is
                // no longer used as Column.
                this.ColumnsConfigurationTable.Remove(columnConfig);
            }
        }


        /// <summary>
        /// Compares column ids with ==, which is an ordinal comparison. Returns the first match or
        /// null.
        /// </summary>
        public ColumnInfo GetColumnInfo(string columnId)
        {
            foreach (ColumnInfo columnInfo in ColumnInfos)
            {
                if (columnInfo.ColumnId == columnId)
                {
                    return columnInfo;
                }
            }
            return null;
        }

        #endregion

        #region Serialization

        // Create functions
        protected override object CreateSerializerObject()
        {
            // Supplies the empty serializer object that OnCopyToSerializer fills.
            return new Serializer.ColumnCompClusterConfig();
        }

        /// <summary>
        /// Factory callback for ListHelper.CopyFrom. Only the source's module type is read, to
        /// build a fresh sub module of that type. The index parameter is not used.
        /// </summary>
        private SubModuleConfigType CreateSubModule(SubModuleConfigType source, int index)
        {
            return InternalCreateSubModuleConfig(source.ModuleType);
        }

        /// <summary>
        /// Deserialization counterpart of the callback above. It reads the module type from the
        /// serializer element.
        /// </summary>
        private SubModuleConfigType CreateSubModule(Serializer.SubModuleConfigType source, int index)
        {
            return InternalCreateSubModuleConfig(source.ModuleType);
        }


        /// <summary>
        /// Builds a row for the source's valve position through the internal factory, so the row
        /// gets the infrastructure and method pairing that matches this object.
        /// </summary>
        private PlumbingTableRow CreatePlumbingTableRow(PlumbingTableRow source, int index)
        {
            return InternalCreatePlumbingTableRow(source.ValvePosition);
        }
        private PlumbingTableRow CreatePlumbingTableRow(Serializer.PlumbingTableRowType source, int index)
        {
            // The serializer's valve position value goes through MapSerializerValvePosition first,
            // so file values and business-object values may differ.
            return InternalCreatePlumbingTableRow(PlumbingTableRow.MapSerializerValvePosition(source.ValvePosition));
        }

        /// <summary>
        /// Builds a column row for the source's valve position with the factory's defaults:
        /// NotControlled standby mode and an empty id.
        /// </summary>
        private ValvePosToColumnType CreateColumnConfigurationTableRow(ValvePosToColumnType source, int index)
        {
            return InternalCreateColumnConfigurationTableRow(source.ValvePosition);
        }

        private ValvePosToColumnType CreateColumnConfigurationTableRow(Serializer.ValvePosToColumnType source, int index)
        {
            return InternalCreateColumnConfigurationTableRow(PlumbingTableRow.MapSerializerValvePosition(source.ValvePosition));
        }

        // BinaryFormatter, BinarySoap... cloning
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // suspend when-list-changed
            m_plumbingTable.ListChanged -= PlumbingTable_ListChanged;
            // Both handlers are detached so the bulk rebuild below does not run
            // UpdateValvePositions or the sub module sync after each copied item.
            m_subModules.ListChanged -= subModules_ListChanged;

            // The base copies its own state first, before the lists are rebuilt.
            base.OnCopyFrom(src);

            // src must be a ColumnCompClusterConfig, or this cast throws InvalidCastException.
            ColumnCompClusterConfig colCompConfigSource = (ColumnCompClusterConfig)src;

            // Sub modules are copied before the plumbing and column tables, then the post column
            // cooling, then the column infos.
            ListHelper.CopyFrom(SubModules, colCompConfigSource.SubModules, CreateSubModule);

            ListHelper.CopyFrom(PlumbingTable, colCompConfigSource.PlumbingTable, CreatePlumbingTableRow);

            ListHelper.CopyFrom(ColumnsConfigurationTable, colCompConfigSource.ColumnsConfigurationTable, CreateColumnConfigurationTableRow);

            this.PostColumnCooling.CopyFrom(colCompConfigSource.PostColumnCooling);

            // Column infos are rebuilt as new ColumnInfo objects from the source's entries.
            CopyColumnInfoElements(colCompConfigSource.ColumnInfos);

            // Recomputed once after the new sub modules are in place.
            this.UpdateMaxTimeTableEntries();

            // resume when list changed
            m_plumbingTable.ListChanged += PlumbingTable_ListChanged;
            m_subModules.ListChanged += subModules_ListChanged;
            // Called here because the handlers that would normally call it were detached during
            // the copy.
            this.PostColumnCooling.UpdatePossibleModules();

        }

        /// <summary>
        /// Copy the information from only the TCC sub configurations to this TCC sub configurations.
        /// See LcCompChromConfigBOExtension.CopyFrom() why this method is needed 
        /// </summary>
        public void CopyFromSubConfigs(ColumnComp.BusinessObjects.ColumnCompConfig[] columnCompConfigs)
        {
            // Copies settings from given column compartment configs into sub modules that match on
            // both module type and serial number. Each given config updates at most the first
            // matching sub module, and a config with no match is skipped. Example: configs of
            // (typeA, S1) and (typeB, S9) with sub modules (typeA, S1) and (typeA, S2) update only
            // the first sub module.
            for (int foundIndex = 0; foundIndex < columnCompConfigs.Length; foundIndex++)
            {
                ColumnComp.BusinessObjects.ColumnCompConfig columnCompConfig = columnCompConfigs[foundIndex];
                int ourSubConfigIndex = -1;

                // find the proper sub config to bypass some robustness
                for (int subConfigIndex = 0; subConfigIndex < SubModules.Count; subConfigIndex++)
                {
                    // Both module type and serial number must be equal. Two configs of the same
                    // type are therefore told apart by serial number.
                    if (columnCompConfig.ModuleType == SubModules[subConfigIndex].ModuleType
                        && columnCompConfig.SerialNumber == SubModules[subConfigIndex].SerialNumber)
                    {
                        ourSubConfigIndex = subConfigIndex;
                        break;
                    }
                }
                // -1 means no sub module matched, so nothing is copied and no error is raised.
                if (ourSubConfigIndex != -1)
                {
                    SubModules[ourSubConfigIndex].CopyFromSubConfig(columnCompConfig);
                }
            }
        }

        /// <summary>
        /// Copy the information of this TCC sub configurations to the given TCC sub configurations.
        /// See LcCompChromConfigBOExtension.CopyFrom() why this method is needed 
        /// </summary>
        public void CopyToSubConfigs(ColumnComp.BusinessObjects.ColumnCompConfig[] columnCompConfigs)
        {
            // Pairs by index rather than by type or serial number: sub module i writes into
            // columnCompConfigs[i]. The array must have at least as many entries as SubModules, or
            // IndexOutOfRangeException is thrown. Extra entries are left untouched.
            for (int subModuleIndex = 0; subModuleIndex < SubModules.Count; subModuleIndex++)
            {
                SubModules[subModuleIndex].CopyToSubConfig(columnCompConfigs[subModuleIndex]);
            }
        }

        /// <summary>
        /// Replaces the contents of ColumnInfos instead of merging: it clears the list, then adds a
        /// new ColumnInfo built from each source entry, keeping the source order.
        /// </summary>
        private void CopyColumnInfoElements(BindingList<ColumnInfo> source)
        {
            this.ColumnInfos.Clear();

            foreach (ColumnInfo info in source)
            {
                this.ColumnInfos.Add(new ColumnInfo(info));
            }
        }

        // XmlSerializer deserialization / BO to serializer copy
        protected override void OnCopyFromSerializer(object serObj)
        {
            // suspend when-list-changed
            m_plumbingTable.ListChanged -= PlumbingTable_ListChanged;
            // Detached for the same reason as in OnCopyFrom. Each deserialized list item would
            // otherwise start a full resync.
            m_subModules.ListChanged -= subModules_ListChanged;

            // Base state such as ContainsInfrastructureData-dependent data is loaded before the
            // lists, and the branch below reads that flag.
            base.OnCopyFromSerializer(serObj);

            Serializer.ColumnCompClusterConfig src = (Serializer.ColumnCompClusterConfig)serObj;

            // Sub modules come first, because the post column cooling branch below reads
            // PostColumnCoolingSpecified, which counts them.
            ListHelper.CopyFromSerializer<SubModuleConfigType, Serializer.SubModuleConfigType>(SubModules, src.SubModules, CreateSubModule);

            ListHelper.CopyFromSerializer<PlumbingTableRow, Serializer.PlumbingTableRowType>(PlumbingTable, src.PlumbingTable, CreatePlumbingTableRow);

            ListHelper.CopyFromSerializer<ValvePosToColumnType, Serializer.ValvePosToColumnType>(ColumnsConfigurationTable, src.ColumnsConfigurationTable, CreateColumnConfigurationTableRow);

            // Infrastructure data takes the cooling values straight from the serializer. Method
            // data also passes the default's cooling object and whether cooling is specified.
            if (this.ContainsInfrastructureData)
            {
                // copy postcolumn cooling of the current data object
                BusinessObject.FromSerObject(this.PostColumnCooling, src.PostColumnCooling);
            }
            else
            {

                // Rebuilds the traces and their sub module maps from the sub modules just loaded.
                // On the infrastructure path this call is not made.
                UpdateConfigCapabilities();


                // Changing plumbing tables is possible so it may be we have more plumbingPositions than needed, 
                // we must copy the default lists instead.
                BusinessObject.FromSerObject(this.PostColumnCooling, src.PostColumnCooling, ((ColumnCompClusterConfig)this.Default).PostColumnCooling, PostColumnCoolingSpecified);
            }
            // Recomputed from the loaded sub modules, in both branches.
            this.UpdateMaxTimeTableEntries();
            // resume when list changed
            m_plumbingTable.ListChanged += PlumbingTable_ListChanged;
            m_subModules.ListChanged += subModules_ListChanged;
            // Runs once the handlers are attached again, so the cooling module choices match the
            // loaded data.
            this.PostColumnCooling.UpdatePossibleModules();
        }


        /// <summary>
        /// Writes the cooling object, sub modules, plumbing table and column configuration table
        /// into the serializer object, after the base has written its part.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.ColumnCompClusterConfig dest = (Serializer.ColumnCompClusterConfig)serObj;

            // Passes PostColumnCoolingSpecified along, so a config with no sub modules writes
            // cooling as not specified.
            dest.PostColumnCooling = BusinessObject.ToSerObject<Serializer.ColumnCompClusterConfigPostColumnCooling>(this.PostColumnCooling, PostColumnCoolingSpecified);
            dest.SubModules = ListHelper.CopyToSerializer<SubModuleConfigType, Serializer.SubModuleConfigType>(SubModules, true);

            dest.PlumbingTable = ListHelper.CopyToSerializer<PlumbingTableRow, Serializer.PlumbingTableRowType>(PlumbingTable, true);

            dest.ColumnsConfigurationTable = ListHelper.CopyToSerializer<ValvePosToColumnType, Serializer.ValvePosToColumnType>(ColumnsConfigurationTable, true);
        }

        #endregion

        /// <summary>
        /// Takes over edited plumbing, column and cooling data without changing the table sizes.
        /// Object-changed events are suspended during the copy and resumed in finally, even when an
        /// exception is thrown.
        /// </summary>
        public void CopyFromTables(BindingList<PlumbingTableRow> newPlumbingTable, BindingList<ValvePosToColumnType> newColumnConfigTable, PostColumnCooling newPostColumnCooling)
        {
            SuspendObjectChangedEvents();
            try
            {
                // A different plumbing row count throws a plain Exception before any row is
                // copied. The column table count is checked in the same way before its copy.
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
                this.PostColumnCooling.CopyFrom(newPostColumnCooling);
            }
            finally
            {
                ResumeObjectChangedEvents();
            }
        }

        #region traces (cache data for better performance)

        /// <summary>
        /// Adds sub module traces to the aux and monitor lists after the base has filled all lists.
        /// Chrom, spectra and expected traces are left as the base produced them.
        /// </summary>
        protected override void OnUpdateConfigCapabilities(IList<ConfigSignalProperties> chromTraces, IList<ConfigSignalProperties> auxTraces, IList<ConfigSignalProperties> monitorTraces, IList<ConfigSpectrumProperties> spectraTraces, IList<ConfigSpectrumProperties> spectraMonitorTraces, IList<ConfigExpectedTracesProperties> expectedTraces)
        {
            base.OnUpdateConfigCapabilities(chromTraces, auxTraces, monitorTraces, spectraTraces, spectraMonitorTraces, expectedTraces);

            // Creates one column compartment config BO through the ColumnComp service.
            // UpdateTraces uses it as a shared template and switches its module type for each sub
            // module.
            ColumnComp.BusinessObjects.ColumnCompConfigBO columnCompConfigBO = (ColumnComp.BusinessObjects.ColumnCompConfigBO)((IConfigBOService)ColumnComp.BusinessObjects.Services.Service).Create(this.ServiceProvider);
            UpdateTraces(columnCompConfigBO.Config, auxTraces, TraceTypeEnum.AuxTraces);
            UpdateTraces(columnCompConfigBO.Config, monitorTraces, TraceTypeEnum.MonitorTraces);
        }


        /// <summary>
        /// Both maps use the index of a trace in the cluster's aux or monitor list as the key. The
        /// value tells which sub module produced that trace and at which index in that sub module's
        /// own list. UpdateTraces rebuilds them on each capability update.
        /// </summary>
        private readonly Dictionary<int, SubModuleTraceInfo> m_subModuleAuxTraceMap = new Dictionary<int, SubModuleTraceInfo>();
        private readonly Dictionary<int, SubModuleTraceInfo> m_subModuleMonitorTraceMap = new Dictionary<int, SubModuleTraceInfo>();

        /// <summary>
        /// Immutable pair of a sub module trace index and the sub module id, stored as the value in
        /// the trace maps.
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

            public int TraceNumber
            {
                get
                {
                    return m_traceNumber;
                }
            }

            public ModuleIdEnum SubModuleId
            {
                get
                {
                    return m_subModuleId;
                }
            }
        }


        /// <summary>
        /// Appends each sub module's signals of the given type to traces and records where each one
        /// came from. Each signal is copied, given a shifted SignalIndex, and its name is prefixed
        /// with the sub module name.
        /// </summary>
        private void UpdateTraces(ColumnCompConfig columnCompConfig, IList<ConfigSignalProperties> traces, TraceTypeEnum traceType)
        {
            Dictionary<int, SubModuleTraceInfo> map = GetTraceMap(traceType);
            // Cleared before refilling, so the map only describes the traces added by the latest
            // update.
            map.Clear();

            // Keys start after the traces already present from the base. Example: with 2 base aux
            // traces, TCC1 with 3 and TCC2 with 3, keys 2 to 4 map to TCC1 traces 0 to 2, and keys
            // 5 to 7 map to TCC2 traces 0 to 2.
            int offset = traces.Count;
            foreach (SubModuleConfigType subModule in this.SubModules)
            {
                // The template's module type is set to each sub module's type before its signals
                // are read from it.
                columnCompConfig.ModuleType = subModule.ModuleType;

                IReadOnlyBindingList<IConfigSignalProperties> sourceSignals = GetSourceSignals(columnCompConfig, traceType);

                for (int index = 0; index < sourceSignals.Count; index++)
                {
                    IConfigSignalProperties sourceSignal = sourceSignals[index];
                    // A new ConfigSignalProperties owned by this config's Root receives a copy of
                    // the source signal, so the sub module's own signal is not changed.
                    ConfigSignalProperties targetSignalProperties = new ConfigSignalProperties(this.Root);
                    targetSignalProperties.CopyFrom(sourceSignal);

                    string subModuleName = string.Empty;
                    // Only TCC1, TCC2 and TCC3 get a name and a shifted index. Any other module id
                    // keeps the copied SignalIndex and an empty name, so the formatted trace name
                    // starts with a space.
                    switch (subModule.ModuleId)
                    {
                        case ModuleIdEnum.TCC1:
                            subModuleName = ColumnCompClusterConfigResources.String_TCC1;
                            // SignalIndex is shifted by 5 plus 7 for each sub module position.
                            // Example: source index 1 becomes 6 for TCC1, 13 for TCC2 and 20 for
                            // TCC3.
                            targetSignalProperties.SignalIndex = 5 + sourceSignal.SignalIndex;

                            break;
                        case ModuleIdEnum.TCC2:
                            subModuleName = ColumnCompClusterConfigResources.String_TCC2;
                            targetSignalProperties.SignalIndex = 7 + 5 + sourceSignal.SignalIndex;
                            break;
                        case ModuleIdEnum.TCC3:
                            subModuleName = ColumnCompClusterConfigResources.String_TCC3;
                            targetSignalProperties.SignalIndex = 2 * 7 + 5 + sourceSignal.SignalIndex;
                            break;
                    }

                    // Example: a trace named "Temp" from TCC2 becomes the TCC2 resource string, a
                    // space, then "Temp".
                    targetSignalProperties.TraceName = string.Format("{0} {1}", subModuleName, targetSignalProperties.TraceName);
                    traces.Add(targetSignalProperties);
                    // offset is incremented after each use, so keys are consecutive in the order
                    // signals are appended to traces.
                    map[offset++] = new SubModuleTraceInfo(index, subModule.ModuleId);
                }
            }
        }

        /// <summary>
        /// Only aux and monitor traces have maps. Every other trace type, including chrom traces,
        /// throws ArgumentException.
        /// </summary>
        private Dictionary<int, SubModuleTraceInfo> GetTraceMap(TraceTypeEnum traceType)
        {
            switch (traceType)
            {
                case TraceTypeEnum.AuxTraces:
                    return m_subModuleAuxTraceMap;
                case TraceTypeEnum.MonitorTraces:
                    return m_subModuleMonitorTraceMap;
                default:
                    throw new ArgumentException(String.Format("The received taceType {0} is not supported.", traceType));
            }
        }

        /// <summary>
        /// Defines if a specfied trace belongs to a trace generated from a Sub Module of the instrument or from a 
        /// standard valve (Colcomp) as well.
        /// </summary>
        /// <param name="traceType">File, AUX1, AUX2...</param>
        /// <param name="traceNumber"></param>
        /// <returns>returns true when a trace is not a fixed ColCopm part in its configuration</returns>
        public bool IsMappedTrace(TraceTypeEnum traceType, int traceNumber)
        {
            // True only for traces appended from sub modules in the latest capability update.
            // Traces that came from the base are not in the map and return false.
            Dictionary<int, SubModuleTraceInfo> map = GetTraceMap(traceType);
            return map.ContainsKey(traceNumber);
        }

        /// <summary>
        /// Accepts only a trace number that IsMappedTrace reports as mapped. Any other number makes
        /// the dictionary indexer throw KeyNotFoundException.
        /// </summary>
        public void GetSubModuleTrace(TraceTypeEnum traceType, int traceNumber, out ModuleIdEnum moduleId, out int subModuleTraceNumber)
        {
            Dictionary<int, SubModuleTraceInfo> map = GetTraceMap(traceType);
            moduleId = map[traceNumber].SubModuleId;
            subModuleTraceNumber = map[traceNumber].TraceNumber;
        }

        /// <summary>
        /// Chooses which of the template config's trace lists to read. Any trace type other than
        /// aux, monitor or chrom throws ArgumentException.
        /// </summary>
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

        #region Capablities

        /// <summary>
        /// These three flags scan the plumbing table and are true as soon as any row has the named
        /// usage, false for an empty table.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public bool HasWastePosition
        {
            get
            {
                foreach (PlumbingTableRow row in PlumbingTable)
                {
                    if (row.Usage == ColumnTypeEnum.Waste)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public bool HasBypassPosition
        {
            get
            {
                foreach (PlumbingTableRow row in PlumbingTable)
                {
                    if (row.Usage == ColumnTypeEnum.Bypass)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public bool HasColumnPosition
        {
            get
            {
                foreach (PlumbingTableRow row in PlumbingTable)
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
        /// This flag and the three after it are true when any Column row's sub module reports the
        /// capability. Every Column row's ModuleId must name a configured sub module, because the
        /// result of GetSubModuleConfig is used without a null test.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public bool IsTemperatureCorrectionSupported
        {
            get
            {
                foreach (PlumbingTableRow row in PlumbingTable)
                {
                    if (row.Usage == ColumnTypeEnum.Column)
                    {
                        if (GetSubModuleConfig(row.ModuleId).SupportedCapabilities.IsTemperatureCorrectionSupported)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public bool IsDoorStatusCheckSupported
        {
            get
            {
                foreach (PlumbingTableRow row in PlumbingTable)
                {
                    if (row.Usage == ColumnTypeEnum.Column)
                    {
                        if (GetSubModuleConfig(row.ModuleId).SupportedCapabilities.IsDoorStatusCheckSupported)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public bool IsRemoteTemperatureControlSupported
        {
            get
            {
                foreach (PlumbingTableRow row in PlumbingTable)
                {
                    if (row.Usage == ColumnTypeEnum.Column)
                    {
                        if (GetSubModuleConfig(row.ModuleId).SupportedCapabilities.IsRemoteTemperatureControlSupported)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public bool IsNotReadyLimitSupported
        {
            get
            {
                foreach (PlumbingTableRow row in PlumbingTable)
                {
                    if (row.Usage == ColumnTypeEnum.Column)
                    {
                        if (GetSubModuleConfig(row.ModuleId).SupportedCapabilities.IsNotReadyLimitSupported)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Sums the column id tag counts of all sub modules and compares the total with numTags.
        /// Example: sub modules with 2 and 3 tags give 5, so numTags 4 returns true and 6 returns
        /// false. numTags of 0 or less always returns true.
        /// </summary>
        public bool HasAtLeastNumIDTags(int numTags)
        {
            int totalNum = 0;
            foreach(ISubModuleConfig subModuleConfig in this.SubModules)
            {
                totalNum += subModuleConfig.SupportedCapabilities.NumberOfColumnIdTagsSupported;
            }
            return totalNum >= numTags;
        }

        #endregion

        #region Config Consistency

        /// <summary>
        /// Runs the checks in a fixed order. The plumbing check decides, through its out flag,
        /// whether the column check must demand at least one configured column id.
        /// </summary>
        protected override void OnCheckConfigConsistency(IValidationContext context, List<BOValidationError> errors)
        {
            base.OnCheckConfigConsistency(context, errors);

            // Sub module errors are added before the plumbing and column errors in the same list.
            CheckSubModuleConfiguration(errors);

            bool checkPresenceOfAtLeastOneColumnId;
            CheckColumnPlumbingConsistency(errors, out checkPresenceOfAtLeastOneColumnId);

            CheckColumnConfigurationConsistency(errors, checkPresenceOfAtLeastOneColumnId);
        }

        /// <summary>
        /// Requires at least two sub modules, one inlet and one outlet. Both roles must be allowed
        /// on the modules that hold them, and the inlet's max pressure must not be below the
        /// outlet's.
        /// </summary>
        private void CheckSubModuleConfiguration(List<BOValidationError> errors)
        {
            // check subModules
            if (SubModules.Count < 2)
            {
                // Zero or one sub module adds this error, but the role checks below still run.
                errors.Add(new BOValidationError("SubModules", "The number of clustered column compartments must be greater 1", this, this));
            }

            int inletSubModuleIndex = -1;
            int outletSubModuleIndex = -1;

            // When several modules are marked, the last one wins. Because of the else-if, a module
            // marked as both inlet and outlet is counted only as the inlet.
            for (int index = 0; index < SubModules.Count; index++)
            {
                if (SubModules[index].IsInlet)
                {
                    inletSubModuleIndex = index;
                }
                else if (SubModules[index].IsOutlet)
                {
                    outletSubModuleIndex = index;
                }
            }
            // With no outlet, every module except the inlet gets the error. Example: three modules
            // with module 1 as inlet give NoOutlet errors on modules 0 and 2.
            if (outletSubModuleIndex == -1)
            {
                for (int index = 0; index < SubModules.Count; index++)
                {
                    if (index != inletSubModuleIndex)
                    {
                        errors.Add(new BOValidationError("IsOutlet", ColumnCompClusterConfigResources.ConfigVerificationError_NoOutlet, SubModules[index], this));
                    }
                }
            }
            // With no inlet, every module except the outlet gets the error, the mirror of the
            // outlet check.
            if (inletSubModuleIndex == -1)
            {
                for (int index = 0; index < SubModules.Count; index++)
                {
                    if (index != outletSubModuleIndex)
                    {
                        errors.Add(new BOValidationError("IsInlet", ColumnCompClusterConfigResources.ConfigVerificationError_NoInlet, SubModules[index], this));
                    }
                }
            }

            // The role and pressure checks need both indexes, so they are skipped when either role
            // is missing.
            if (outletSubModuleIndex != -1 && inletSubModuleIndex != -1)
            {
                if (!SubModules[inletSubModuleIndex].IsInletOutletPossible)
                {
                    errors.Add(new BOValidationError("IsInlet", ColumnCompClusterConfigResources.ConfigVerificationError_InletNotAllowed, SubModules[inletSubModuleIndex], this));
                }
                if (!SubModules[outletSubModuleIndex].IsInletOutletPossible)
                {
                    errors.Add(new BOValidationError("IsOutlet", ColumnCompClusterConfigResources.ConfigVerificationError_OutletNotAllowed, SubModules[outletSubModuleIndex], this));
                }

                // Compared only when both pressures are specified. Example: inlet 600 and outlet
                // 1200 add the error to both modules, while 1200 and 1200 pass.
                if (SubModules[inletSubModuleIndex].MaxPressureSpecified && SubModules[outletSubModuleIndex].MaxPressureSpecified)
                {
                    if (SubModules[inletSubModuleIndex].MaxPressure < SubModules[outletSubModuleIndex].MaxPressure)
                    {
                        errors.Add(new BOValidationError("IsInlet", ColumnCompClusterConfigResources.ConfigVerificationError_MaxPressureInletOutletFailed, SubModules[inletSubModuleIndex], this));
                        errors.Add(new BOValidationError("IsOutlet", ColumnCompClusterConfigResources.ConfigVerificationError_MaxPressureInletOutletFailed, SubModules[outletSubModuleIndex], this));
                    }
                }
            }
        }


        /// <summary>
        /// Validates every plumbing row by usage, then looks for columns on the same module whose
        /// positions overlap, then runs the post column cooling check. The out flag starts true and
        /// ends false when a bypass or waste row exists or no row is used at all.
        /// </summary>
        private void CheckColumnPlumbingConsistency(List<BOValidationError> errors, out bool checkPresenceOfAtLeastOneColumnId)
        {
            checkPresenceOfAtLeastOneColumnId = true;

            bool foundAtLeastOneColumn = false;
            foreach (IPlumbingTableRow item in PlumbingTable)
            {
                switch (item.Usage)
                {
                    case ColumnTypeEnum.Column:
                        foundAtLeastOneColumn = true;
                        break;
                    // A bypass or waste row counts as a used position and turns off the
                    // requirement that some column id be set.
                    case ColumnTypeEnum.Bypass:
                    case ColumnTypeEnum.Waste:
                        foundAtLeastOneColumn = true;
                        checkPresenceOfAtLeastOneColumnId = false;
                        break;
                }
            }
            // If every row's usage is None, the error is attached to the first row, and none is
            // added for an empty table. Either way the column id requirement is turned off.
            if (!foundAtLeastOneColumn)
            {
                if (PlumbingTable.Count > 0)
                {
                    errors.Add(new BOValidationError("Usage", ColumnCompClusterConfigResources.ConfigVerificationError_NoValvePositionConfigured, PlumbingTable[0], this));
                }
                checkPresenceOfAtLeastOneColumnId = false;
            }

            // Only Column rows with both a module and a location go into the collector for the
            // overlap check. Rows missing either have already been reported.
            List<IPlumbingTableRow> colPlumbingCollector = new List<IPlumbingTableRow>();
            IPlumbingTableRow foundWastePlumbing = null;
            IPlumbingTableRow foundBypassPlumbing = null;
            foreach (IPlumbingTableRow item in PlumbingTable)
            {
                switch (item.Usage)
                {
                    case ColumnTypeEnum.Column:
                        // A Column row needs a module id and a defined location. Each missing
                        // field gets its own error.
                        if (item.ModuleId == ModuleIdEnum.None)
                        {
                            errors.Add(new BOValidationError("ModuleId", ColumnCompClusterConfigResources.ConfigVerificationError_noModuleIdByColumnUsage, item, this));
                        }
                        if (item.Location == LocationInColumnCompEnum.UndefinedLocationInColumnComp)
                        {
                            errors.Add(new BOValidationError("Location", ColumnCompClusterConfigResources.ConfigVerificationError_noLocationIdByColumnUsage, item, this));
                        }
                        if (item.ModuleId != ModuleIdEnum.None && item.Location != LocationInColumnCompEnum.UndefinedLocationInColumnComp)
                        {
                            colPlumbingCollector.Add(item);
                        }
                        break;
                    // Bypass, Waste and None rows must not carry a module id or a location. A
                    // violation is reported on the Usage, ModuleId and Location fields of that
                    // row.
                    case ColumnTypeEnum.Bypass:
                        if (item.ModuleId != ModuleIdEnum.None || item.Location != LocationInColumnCompEnum.UndefinedLocationInColumnComp)
                        {
                            errors.Add(new BOValidationError("Usage", ColumnCompClusterConfigResources.ConfigVerificationError_BypassContainsIdOrLocation, item, this));
                            errors.Add(new BOValidationError("ModuleId", ColumnCompClusterConfigResources.ConfigVerificationError_BypassContainsIdOrLocation, item, this));
                            errors.Add(new BOValidationError("Location", ColumnCompClusterConfigResources.ConfigVerificationError_BypassContainsIdOrLocation, item, this));
                        }
                        // A second bypass row reports errors on both the new row and the first one
                        // found. A third reports against the first one again.
                        if (foundBypassPlumbing != null)
                        {
                            errors.Add(new BOValidationError("Usage", ColumnCompClusterConfigResources.ConfigVerificationError_MoreThanOneBypassPos, item, this));
                            errors.Add(new BOValidationError("Usage", ColumnCompClusterConfigResources.ConfigVerificationError_MoreThanOneBypassPos, foundBypassPlumbing, this));
                        }
                        else
                        {
                            foundBypassPlumbing = item;
                        }
                        break;
                    case ColumnTypeEnum.Waste:
                        if (item.ModuleId != ModuleIdEnum.None || item.Location != LocationInColumnCompEnum.UndefinedLocationInColumnComp)
                        {
                            errors.Add(new BOValidationError("Usage", ColumnCompClusterConfigResources.ConfigVerificationError_WasteContainsIdOrLocation, item, this));
                            errors.Add(new BOValidationError("ModuleId", ColumnCompClusterConfigResources.ConfigVerificationError_WasteContainsIdOrLocation, item, this));
                            errors.Add(new BOValidationError("Location", ColumnCompClusterConfigResources.ConfigVerificationError_WasteContainsIdOrLocation, item, this));
                        }
                        if (foundWastePlumbing != null)
                        {
                            errors.Add(new BOValidationError("Usage", ColumnCompClusterConfigResources.ConfigVerificationError_MoreThanOneWastePos, item, this));
                            errors.Add(new BOValidationError("Usage", ColumnCompClusterConfigResources.ConfigVerificationError_MoreThanOneWastePos, foundWastePlumbing, this));
                        }
                        else
                        {
                            foundWastePlumbing = item;
                        }

                        break;
                    case ColumnTypeEnum.None:
                        if (item.ModuleId != ModuleIdEnum.None || item.Location != LocationInColumnCompEnum.UndefinedLocationInColumnComp)
                        {
                            errors.Add(new BOValidationError("Usage", ColumnCompClusterConfigResources.ConfigVerificationError_NoneContainsIdOrLocation, item, this));
                            errors.Add(new BOValidationError("ModuleId", ColumnCompClusterConfigResources.ConfigVerificationError_NoneContainsIdOrLocation, item, this));
                            errors.Add(new BOValidationError("Location", ColumnCompClusterConfigResources.ConfigVerificationError_NoneContainsIdOrLocation, item, this));
                        }
                        break;
                    default:
                        break;
                }
            }
            // Verify the alignment
            for (int locationNum = 0; locationNum < colPlumbingCollector.Count; locationNum++)
            {
                // Compares each pair of collected Column rows once, since the inner index starts
                // after the outer one.
                IPlumbingTableRow cfgLocation1 = colPlumbingCollector[locationNum];

                for (int locationNum2 = (locationNum + 1); locationNum2 < colPlumbingCollector.Count; locationNum2++)
                {
                    IPlumbingTableRow cfgLocation2 = colPlumbingCollector[locationNum2];
                    // A pair is only examined when both rows are on the same module and in the
                    // same row band. Rows in different bands never conflict.
                    if (cfgLocation1.ModuleId == cfgLocation2.ModuleId &&
                        GetColumnAlignment(cfgLocation1.Location) == GetColumnAlignment(cfgLocation2.Location))
                    {
                        // That means L, R, and LR aligned HWA columns do overlap them selcefs.
                        // that means that if we see that L appears again, then it means that before
                        // I saw either R or LR. Those cases are bugs. The dangerous case is that if I have LR and then R.
                        // but also   LR then L configure the same
                        bool found = false;
                        // The same rule as in the comment above: Left and Right on the same band
                        // do not clash, and any other pair does. Example: UpperLeft with
                        // UpperRight passes, UpperLeft with UpperLeftRight fails, and UpperRight
                        // with UpperRight fails.
                        switch (GetColumnTemperatureZone(cfgLocation1.Location))
                        {
                            case TemperatureZoneEnum.Left:
                                if (GetColumnTemperatureZone(cfgLocation2.Location) != TemperatureZoneEnum.Right)
                                {
                                    found = true;
                                }
                                break;
                            case TemperatureZoneEnum.Right:
                                if (GetColumnTemperatureZone(cfgLocation2.Location) != TemperatureZoneEnum.Left)
                                {
                                    found = true;
                                }
                                break;
                            case TemperatureZoneEnum.All:
                                found = true;
                                break;
                        }

                        // An overlap adds errors on the ModuleId and Location fields of both rows,
                        // with a message built from the first row's location and module.
                        if (found)
                        {
                            string msg = String.Format(ColumnCompClusterConfigResources.ConfigVerificationError_PlumbingContainsIdenticalLocation, cfgLocation1.Location, cfgLocation1.ModuleId);
                            errors.Add(new BOValidationError("ModuleId", msg, cfgLocation1, this));
                            errors.Add(new BOValidationError("Location", msg, cfgLocation1, this));
                            errors.Add(new BOValidationError("ModuleId", msg, cfgLocation2, this));
                            errors.Add(new BOValidationError("Location", msg, cfgLocation2, this));
                        }
                    }
                }
            }

            // The post column cooling check is called from here, so it runs as part of the
            // plumbing check.
            CheckPostColumnCooling(errors);
        }

        /// <summary>
        /// Checks post column cooling only when there are sub modules and cooling is switched on.
        /// It then requires at least one possible cooling module, and no column on the cooling
        /// module in an overlapping temperature zone.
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

            // An empty list of possible modules is reported on UsePostColumnCooling, and the zone
            // check below still runs.
            if (PostColumnCooling.PossibleModuleIdEnumStringList.Count == 0)
            {
                errors.Add(new BOValidationError("UsePostColumnCooling", ColumnCompClusterConfigResources.ConfigVerificationError_PostColumnCoolingNotPossible, PostColumnCooling, this));
            }

            // Only Column rows with a defined location on the cooling module are compared.
            foreach (IPlumbingTableRow standardRow in this.PlumbingTable)
            {
                if (standardRow.Usage == ColumnTypeEnum.Column)
                {
                    if (standardRow.ModuleId == PostColumnCooling.ModuleId)
                    {
                        if (standardRow.Location != LocationInColumnCompEnum.UndefinedLocationInColumnComp)
                        {
                            // catch a error, if the post column cooling is used with at least one column in same temperature zone.
                            bool possible = false;
                            // Uses the same overlap rule as the plumbing alignment check. Example:
                            // cooling Left with a column at MiddleRight passes, but a column at
                            // LowerLeftRight conflicts.
                            switch (PostColumnCooling.TemperatureZone)
                            {
                                case TemperatureZoneEnum.Left:
                                    possible = (GetColumnTemperatureZone(standardRow.Location) != TemperatureZoneEnum.Right);
                                    break;
                                case TemperatureZoneEnum.Right:
                                    possible = (GetColumnTemperatureZone(standardRow.Location) != TemperatureZoneEnum.Left);
                                    break;
                                case TemperatureZoneEnum.All:
                                    possible = true;
                                    break;
                            }
                            // Each conflicting column row adds another pair of errors on the
                            // cooling object, so two conflicting columns give four errors.
                            if (possible)
                            {
                                errors.Add(new BOValidationError("ModuleId", ColumnCompClusterConfigResources.ConfigVerificationError_PostColumnCoolingModuleNotPossible, PostColumnCooling, this));
                                errors.Add(new BOValidationError("TemperatureZone", ColumnCompClusterConfigResources.ConfigVerificationError_PostColumnCoolingModuleNotPossible, PostColumnCooling, this));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Requires a configured column id only when the plumbing check left the flag set. Then
        /// checks column ids against the column infos, duplicate ids and names, and standby
        /// temperatures.
        /// </summary>
        private void CheckColumnConfigurationConsistency(List<BOValidationError> errors, bool checkPresenceOfAtLeastOneColumnId)
        {
            if (checkPresenceOfAtLeastOneColumnId)
            {
                bool atLeastOneColumnIdConfigured = false;
                foreach (IValvePosToColumnType columnConfig in this.ColumnsConfigurationTable)
                {
                    if (!String.IsNullOrEmpty(columnConfig.ColumnId))
                    {
                        atLeastOneColumnIdConfigured = true;
                        break;
                    }
                }
                if (!atLeastOneColumnIdConfigured)
                {
                    // Only add an error, if we have Valve positions at all. Otherwise this error and the
                    // "NoValvePositionConfigured" (about missing plumbing) errors are shown simultanously
                    // in the Configurations application. This is not user-friendly and even confusing.
                    if (this.ColumnsConfigurationTable.Count > 0)
                    {
                        // The error goes on the first column row. With an empty table no error is
                        // added, as the comment above explains.
                        errors.Add(new BOValidationError("ColumnId", ColumnCompClusterConfigResources.ConfigVerificationError_NoColumnIDDefined, ColumnsConfigurationTable[0], this));
                    }
                }
            }

            // Only check the Columns for existence if FactoryData is loaded
            if (ColumnInfos.Count > 0)
            {
                // Runs only when ColumnInfos has entries. An empty info list turns off the
                // existence check entirely.
                CheckColumnsAgainstColumnDB(errors);
            }

            CheckDuplicateColumns(errors);


            #region check temperatures

            // Zone consistency is checked before each temperature is compared with its module's
            // limits. Both checks add their errors to the same list.
            CheckStandbyTemperatureZones(errors);
            CheckStandbyTemperatureLimits(errors);

            #endregion
        }

        /// <summary>
        /// Each non-empty column id must equal, with ==, the id of some entry in ColumnInfos. A
        /// column id that is missing there adds an error to its row.
        /// </summary>
        private void CheckColumnsAgainstColumnDB(List<BOValidationError> errors)
        {
            foreach (IValvePosToColumnType item in ColumnsConfigurationTable)
            {
                if (!String.IsNullOrEmpty(item.ColumnId))
                {
                    bool foundColumn = false;
                    // search the configured column in ColumnInfo
                    foreach (ColumnInfo colInfo in ColumnInfos)
                    {
                        if (colInfo.ColumnId == item.ColumnId)
                        {
                            foundColumn = true;
                            break;
                        }
                    }
                    if (!foundColumn)
                    {
                        errors.Add(new BOValidationError("ColumnId", ColumnCompClusterConfigResources.ConfigVerificationError_ColumnIdOfColumnConfigNOtFoundInColumnInfo, item, this));
                    }
                }
            }
        }

        /// <summary>
        /// Compares each pair of rows once, skipping any row without a column id. Equal ids, and
        /// separately equal display names, add errors to both rows. Example: rows with ids "A" and
        /// "A" and names "X" and "Y" give two id errors. Two empty-id rows are never compared.
        /// </summary>
        private void CheckDuplicateColumns(List<BOValidationError> errors)
        {
            for (int columnConfigIndex = 0; columnConfigIndex < ColumnsConfigurationTable.Count; columnConfigIndex++)
            {
                IValvePosToColumnType columnConfig1 = ColumnsConfigurationTable[columnConfigIndex];
                if (!String.IsNullOrEmpty(columnConfig1.ColumnId))
                {
                    //serach for duplicate entries.
                    for (int columnConfigIndex2 = (columnConfigIndex + 1); columnConfigIndex2 < ColumnsConfigurationTable.Count; columnConfigIndex2++)
                    {
                        IValvePosToColumnType columnConfig2 = ColumnsConfigurationTable[columnConfigIndex2];
                        if (!String.IsNullOrEmpty(columnConfig2.ColumnId))
                        {
                            if (columnConfig1.ColumnId == columnConfig2.ColumnId)
                            {
                                errors.Add(new BOValidationError("ColumnId", ColumnCompClusterConfigResources.ConfigVerificationError_DuplicateColumnId, columnConfig1, this));
                                errors.Add(new BOValidationError("ColumnId", ColumnCompClusterConfigResources.ConfigVerificationError_DuplicateColumnId, columnConfig2, this));
                            }
                            // Display names are compared only when both rows have ids, since the
                            // outer and inner tests skip rows without one.
                            if (columnConfig1.ColumnDisplayName == columnConfig2.ColumnDisplayName)
                            {
                                errors.Add(new BOValidationError("ColumnDisplayName", ColumnCompClusterConfigResources.ConfigVerificationError_DuplicateColumnName, columnConfig1, this));
                                errors.Add(new BOValidationError("ColumnDisplayName", ColumnCompClusterConfigResources.ConfigVerificationError_DuplicateColumnName, columnConfig2, this));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks each specified standby temperature against the temperature limits of the method
        /// BO of the sub module that holds the column. One method BO is created per module and
        /// cached in subMethods for the rest of the loop.
        /// </summary>
        private void CheckStandbyTemperatureLimits(List<BOValidationError> errors)
        {
            // check for temperature limits against their sub modules methods

            Dictionary<ModuleIdEnum, ColumnCompMethodBO> subMethods = new Dictionary<ModuleIdEnum, ColumnCompMethodBO>();

            foreach (IValvePosToColumnType columnConfig in this.ColumnsConfigurationTable)
            {
                // Rows whose standby temperature is not specified are skipped, so NotControlled
                // columns are never checked against the limits.
                if (!columnConfig.StandbyTemperature.TemperatureSpecified)
                {
                    continue;
                }
                // Each column row needs a plumbing row at its valve position, because plumb is
                // used without a null test.
                IPlumbingTableRow plumb = this.GetPlumbingTableRow(columnConfig.ValvePosition);
                if (plumb.ModuleId == ModuleIdEnum.None
                   || plumb.Location == LocationInColumnCompEnum.UndefinedLocationInColumnComp)
                {
                    continue;
                }
                ColumnCompMethodBO subMethod;
                // A cache miss builds the method from the sub module's config BO through the
                // ColumnComp method service. Modules later in the loop reuse it.
                if (!subMethods.TryGetValue(plumb.ModuleId, out subMethod))
                {
                    ISubModuleConfig subModule = GetSubModuleConfig(plumb.ModuleId);
                    ColumnCompConfigBO subConfig = (ColumnCompConfigBO)subModule.GetSubModuleConfigBO();
                    subMethod = (ColumnCompMethodBO)((IMethodBOService)ColumnComp.BusinessObjects.Services.Service).Create(subConfig.Config);
                    subMethods[plumb.ModuleId] = subMethod;
                }
                // Right uses the right temperature control, and Left or All uses the left one.
                TemperatureZoneEnum temperatureZone = GetColumnTemperatureZone(plumb.Location);

                ColumnComp.BusinessObjects.ColumnCompTemperatureControlType tempCtrl;
                if (temperatureZone == TemperatureZoneEnum.Right)
                {
                    tempCtrl = subMethod.Method.RightTemperatureControl;
                }
                else
                {
                    tempCtrl = subMethod.Method.LeftTemperatureControl;
                }

                ColumnComp.BusinessObjects.ColumnCompTemperatureControlType upperLimit = (ColumnComp.BusinessObjects.ColumnCompTemperatureControlType)tempCtrl.UpperLimit;
                ColumnComp.BusinessObjects.ColumnCompTemperatureControlType lowerLimit = (ColumnComp.BusinessObjects.ColumnCompTemperatureControlType)tempCtrl.LowerLimit;
                // The limits are inclusive: a temperature equal to either limit passes. Example:
                // limits 4 to 100 with a standby temperature of 105 add an error built by
                // ColumnCompClusterMethod.CreateValidationError.
                if (columnConfig.StandbyTemperature.Temperature > upperLimit.Temperature
                  || columnConfig.StandbyTemperature.Temperature < lowerLimit.Temperature)
                {
                    errors.Add(ColumnCompClusterMethod.CreateValidationError(
                                        "Temperature",
                                        columnConfig.StandbyTemperature.Temperature,
                                        lowerLimit.Temperature,
                                        upperLimit.Temperature,
                                        tempCtrl.Temperature_Unit,
                                        columnConfig.StandbyTemperature,
                                        ((IConfigPart)columnConfig.StandbyTemperature).Root));
                }
            }
        }

        /// <summary>
        /// For each pair of column rows on the same module whose zones overlap, the standby control
        /// modes must match. If both temperatures are specified, they must also be equal.
        /// </summary>
        private void CheckStandbyTemperatureZones(List<BOValidationError> errors)
        {
            // all column positions that belong to a temperature controlled column compartment must either have the same standby temperature or
            // the temperature control mode NotControlled
            for (int columnConfigIndex = 0; columnConfigIndex < ColumnsConfigurationTable.Count; columnConfigIndex++)
            {
                IValvePosToColumnType columnConfig1 = ColumnsConfigurationTable[columnConfigIndex];
                // Each row's plumbing is found by valve position. Rows without a location or
                // module are skipped as the first member of a pair.
                IPlumbingTableRow plumb1 = this.GetPlumbingTableRow(columnConfig1.ValvePosition);

                // Undefined locations must be filtered out before GetColumnTemperatureZone is
                // called, because that method throws for them.
                if (plumb1.Location == LocationInColumnCompEnum.UndefinedLocationInColumnComp
                    || plumb1.ModuleId == ModuleIdEnum.None)
                {
                    continue;
                }
                for (int columnConfigIndex2 = (columnConfigIndex + 1); columnConfigIndex2 < ColumnsConfigurationTable.Count; columnConfigIndex2++)
                {
                    IValvePosToColumnType columnConfig2 = ColumnsConfigurationTable[columnConfigIndex2];
                    IPlumbingTableRow plumb2 = this.GetPlumbingTableRow(columnConfig2.ValvePosition);
                    // The second row is skipped when its location is undefined or it sits on a
                    // different module.
                    if (plumb2.Location == LocationInColumnCompEnum.UndefinedLocationInColumnComp
                      || plumb1.ModuleId != plumb2.ModuleId)
                    {
                        continue;
                    }
                    bool found = false;
                    // Same overlap rule as the plumbing and cooling checks. Example: LowerLeft and
                    // LowerRight are independent, while UpperLeft and MiddleLeftRight on the same
                    // module share a zone.
                    switch (GetColumnTemperatureZone(plumb1.Location))
                    {
                        case TemperatureZoneEnum.Left:
                            found = (GetColumnTemperatureZone(plumb2.Location) != TemperatureZoneEnum.Right);
                            break;
                        case TemperatureZoneEnum.Right:
                            found = (GetColumnTemperatureZone(plumb2.Location) != TemperatureZoneEnum.Left);
                            break;
                        case TemperatureZoneEnum.All:
                            found = true;
                            break;
                    }
                    if (found)
                    {
                        // A control mode mismatch is reported on both rows, and the temperature
                        // comparison for that pair is skipped.
                        if (columnConfig1.StandbyTemperature.TemperatureControlMode != columnConfig2.StandbyTemperature.TemperatureControlMode)
                        {
                            errors.Add(new BOValidationError("TemperatureControlMode", ColumnCompClusterConfigResources.ConfigVerificationError_StandbyTemperatureControlModeMismatch, columnConfig1.StandbyTemperature, this));
                            errors.Add(new BOValidationError("TemperatureControlMode", ColumnCompClusterConfigResources.ConfigVerificationError_StandbyTemperatureControlModeMismatch, columnConfig2.StandbyTemperature, this));
                            continue;
                        }
                        // Temperatures are compared for exact equality only when both are
                        // specified. Example: 30 and 35 add a mismatch error to both rows.
                        if (columnConfig1.StandbyTemperature.TemperatureSpecified && columnConfig2.StandbyTemperature.TemperatureSpecified)
                        {
                            if (columnConfig1.StandbyTemperature.Temperature != columnConfig2.StandbyTemperature.Temperature)
                            {
                                errors.Add(new BOValidationError("Temperature", ColumnCompClusterConfigResources.ConfigVerificationError_StandbyTemperatureMismatch, columnConfig1.StandbyTemperature, this));
                                errors.Add(new BOValidationError("Temperature", ColumnCompClusterConfigResources.ConfigVerificationError_StandbyTemperatureMismatch, columnConfig2.StandbyTemperature, this));
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Max Time Table Entries
        /// <summary>
        /// Returns the smallest MaxTimeTableEntries among the sub modules' configs, or 0 when there
        /// are no sub modules. Example: limits of 50 and 30 give 30.
        /// </summary>
        protected override int GetMaxTimeTableEntries()
        {
            int maxTimeTableEntries = Int32.MaxValue;
            bool found = false;
            foreach (ISubModuleConfig sc in SubModules)
            {
                if (((IConfiguration)sc.GetSubModuleConfigBO().Config).MaxTimeTableEntries < maxTimeTableEntries)
                {
                    maxTimeTableEntries = ((IConfiguration)sc.GetSubModuleConfigBO().Config).MaxTimeTableEntries;
                    found = true;
                }
            }
            if (!found)
            {
                maxTimeTableEntries = 0;
            }
            return maxTimeTableEntries;
        }

        #endregion
    }
}
