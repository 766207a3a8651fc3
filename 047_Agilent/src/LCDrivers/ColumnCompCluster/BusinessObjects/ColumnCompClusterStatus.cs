/*
 * Holds the runtime status of a column compartment cluster, made of a selected-column object and a
 * binding list with one status per sub-module. Both constructors register these as nested objects
 * and subscribe to sub-module list changes and configuration changes. A list change can raise
 * AllThermostatOn, and a configuration change can reset the selected column. InitializeSubModules
 * rebuilds the list from the configured sub-modules, seeding each entry from a column compartment
 * default status. The copy and serializer overrides first call the base, then transfer the
 * sub-module list and the selected column.
 */
namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    #region Imports
    using System;
    using System.Xml.Serialization;
    using System.IO;
    using System.ComponentModel;

    using Infragistics.Win;
    
    using Agilent.Shared.CustomEnterpriseLogging.Initialization;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.ColumnCompCluster.Serializer;
    using Agilent.DriverBase.SharedObjects.AbstractBO;
    using Agilent.DriverBase.BaseTypes.Localization;
    using Agilent.DriverBase.DriverLibrary;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.ColumnComp.BusinessObjects;
    using System.Collections.Generic;

    #endregion

    public sealed class ColumnCompClusterStatus : LCStatusBaseType, IColumnCompClusterStatus
    {
        #region Private Fields

        /// <summary>
        /// Created in each constructor with this status as its parent, so it exists before any
        /// event handler can run.
        /// </summary>
        private ColumnIdSelectorStatus mColumnIdSelector;

        /// <summary>
        /// Modules linked to the column cluster
        /// </summary>
        private BindingListWithReadOnlyInterface<SubModulesStatus, ISubModuleStatus> subModulesField = new BindingListWithReadOnlyInterface<SubModulesStatus, ISubModuleStatus>();
        
        #endregion

        #region Constructor
        public ColumnCompClusterStatus(ColumnCompClusterConfig configuration) :
            base (configuration)
        {
            this.mColumnIdSelector = new ColumnIdSelectorStatus(this);
            
            this.RegisterNestedObject(this.mColumnIdSelector);
            RegisterNestedObjectList(this.subModulesField);

            // Any change in a sub-module's ThermostatOn, an addition or a reset is turned into a
            // change notice for the computed AllThermostatOn.
            this.SubModules.ListChanged += new ListChangedEventHandler(this.SubModules_ListChanged);
            // Lets configuration edits re-pick a default selected column.
            this.Configuration.ObjectChanged += new EventHandler(this.Configuration_ObjectChanged);
        }

        public ColumnCompClusterStatus(ColumnCompClusterConfig configuration, ColumnCompClusterStatus defaultData)
            : base(configuration, defaultData)
        {
            // Seeds the selector from the default's selection, so defaultData must not be null
            // here.
            this.mColumnIdSelector = new ColumnIdSelectorStatus(this, defaultData.SelectedColumn);
            RegisterNestedObject(this.mColumnIdSelector);
            RegisterNestedObjectList(this.subModulesField);

            this.SubModules.ListChanged += new ListChangedEventHandler(this.SubModules_ListChanged);
            this.Configuration.ObjectChanged += new EventHandler(this.Configuration_ObjectChanged);
        }
        #endregion

        #region EventHandler
        // SubModule within the column cluster has new ThermostatOn-status
        void SubModules_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Because && binds tighter than ||, this fires when the ThermostatOn property changes,
            // when an item is added, or when the list is reset.
            if ((e.PropertyDescriptor != null) && (e.PropertyDescriptor.Name == "ThermostatOn") ||
                    (e.ListChangedType == ListChangedType.ItemAdded)||
                    (e.ListChangedType == ListChangedType.Reset))
            {
                // At least one ThermostatOn-Status has changed
                // Notify subscriber that the computed stati have also changed.
                this.OnPropertyChanged("AllThermostatOn");
            }
        }
        #endregion

        #region IColumnCompClusterStatus-Members

        public BindingList<SubModulesStatus> SubModules
        {
            // Returns the live inner list, so adding to it raises the ListChanged handler wired in
            // the constructors.
            get { return this.subModulesField.InnerList; }
        }

        public ColumnIdSelectorStatus SelectedColumn
        {
            get
            {
                return this.mColumnIdSelector;
            }

            private set
            {
                // Raises a change notice only when a different selector instance is assigned.
                if (value != this.mColumnIdSelector)
                {
                    this.mColumnIdSelector = value;

                    OnPropertyChanged("SelectedColumn");
                }
            }
        }
        #endregion
        

        #region IColumnCompClusterStatus
        /// <summary>
        /// Short-circuits on the first sub-module whose thermostat is off. For example, with
        /// modules {on, off} it returns false, and with an empty list it returns true.
        /// </summary>
        public bool AllThermostatOn
        {
            get
            {
                foreach (SubModulesStatus subModuleStatus in SubModules)
                {
                    if (!subModuleStatus.ThermostatOn)
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        IColumnIdSelectorStatus IColumnCompClusterStatus.SelectedColumn
        {
            get { return SelectedColumn; }
        }

        IReadOnlyBindingList<ISubModuleStatus> IColumnCompClusterStatus.SubModules
        {
            get { return subModulesField; }
        }

        /// <summary>
        /// Linear search that returns the first entry with a matching ModuleId, or throws
        /// ArgumentOutOfRangeException when no entry matches.
        /// </summary>
        ISubModuleStatus IColumnCompClusterStatus.GetSubModuleStatus(ModuleIdEnum moduleId)
        {
            foreach (SubModulesStatus subModulesStatus in subModulesField)
            {
                if (subModulesStatus.ModuleId == moduleId)
                {
                    return subModulesStatus;
                }
            }

            throw new ArgumentOutOfRangeException(
                String.Format("Did not found a status of a subModule with the moduleId {0}", moduleId));
        }

        void IColumnCompClusterStatus.CopyFromColumnComp(ModuleIdEnum moduleId, IColumnCompStatus columnCompStatus)
        {
            // Throws through GetSubModuleStatus if the module is unknown. The cast holds because
            // the list only stores SubModulesStatus items.
            ISubModuleStatus subModule = ((IColumnCompClusterStatus)this).GetSubModuleStatus(moduleId);
            ((SubModulesStatus)subModule).CopyFromColumnCompStatus(columnCompStatus);
        }

        void IColumnCompClusterStatus.InitializeSubModules()
        {
            // Clearing raises a Reset, and each later Add raises ItemAdded, so listeners see
            // AllThermostatOn change while the list is rebuilt.
            this.SubModules.Clear();
            for (int i = 0; i < ((IColumnCompClusterConfig)this.Configuration).SubModules.Count; i++)
            {
                IList<ISubModuleConfig> subModules = ((IColumnCompClusterConfig)this.Configuration).SubModules;
                IConfigBOService service = Agilent.LCDrivers.ColumnComp.BusinessObjects.Services.Service;
                // A ColumnComp config BO is created per module type to obtain that type's default
                // status.
                ColumnCompConfigBO columnCompConfigBO = (ColumnCompConfigBO)service.Create(Configuration.ServiceProvider, subModules[i].ModuleType);
                ColumnCompStatusBO columnCompStatusBO = new ColumnCompStatusBO(columnCompConfigBO);
                SubModulesStatus status = new SubModulesStatus(this);
                // The entry is seeded from the default column compartment status before its
                // ModuleId is set.
                status.CopyFromColumnCompStatus((IColumnCompStatus)columnCompStatusBO.Status.Default);
                status.ModuleId = subModules[i].ModuleId;
                this.SubModules.Add(status);
            }
        }
        #endregion

        protected override object CreateSerializerObject()
        {
            return new Serializer.ColumnCompClusterStatus();
        }

        private SubModulesStatus CreateSubModule(Type type, int index)
        {
            // With infrastructure data, a blank sub-module is created. Otherwise the new entry is
            // seeded from the first sub-module of Default, which therefore needs at least one
            // entry or the indexer throws.
            if (ContainsInfrastructureData)
                return new SubModulesStatus((ColumnCompClusterStatus)Root);
            return new SubModulesStatus((ColumnCompClusterStatus)Root, ((ColumnCompClusterStatus)Default).SubModules[0]);
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            ColumnCompClusterStatus srcStatus = (ColumnCompClusterStatus)src;

            // Sub-modules are copied through ListHelper using CreateSubModule to build new
            // entries. The selector is then copied in place, so the same instance is kept.
            ListHelper.CopyFrom(SubModules, srcStatus.SubModules, CreateSubModule);
            SelectedColumn.CopyFrom(srcStatus.SelectedColumn);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.ColumnCompClusterStatus columnCompClusterStatusSerializer = (Serializer.ColumnCompClusterStatus)serObj;
            // Mirrors OnCopyFrom, but reads from the serializer object, again using
            // CreateSubModule to build any new entries.
            ListHelper.CopyFromSerializer(SubModules, columnCompClusterStatusSerializer.SubModules, CreateSubModule);
            BusinessObject.FromSerObject(SelectedColumn, columnCompClusterStatusSerializer.SelectedColumn);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.ColumnCompClusterStatus columnCompClusterStatusSerializer = (Serializer.ColumnCompClusterStatus)serObj;
            // Converts each sub-module into a SubModulesStatusSubModuleStatus serializer item.
            columnCompClusterStatusSerializer.SubModules =
                ListHelper.CopyToSerializer<SubModulesStatus, SubModulesStatusSubModuleStatus>(SubModules, true);
            columnCompClusterStatusSerializer.SelectedColumn = BusinessObject.ToSerObject<Serializer.ColumnIdSelectorStatus>(SelectedColumn);
        }

        private void Configuration_ObjectChanged(object sender, EventArgs e)
        {
            if (ContainsInfrastructureData)
            {
                // Only infrastructure data reacts. The preference order is Waste, then Bypass,
                // then the enum's default value.
                SetSelectedColumnToDefaultByOrder(ColumnTypeEnum.Waste, ColumnTypeEnum.Bypass, default(ColumnTypeEnum));
            }
        }

        /// <summary>
        /// Walks the given types in order. The first type with a plumbing table row in the
        /// configuration becomes the selection and the method returns. For example, with no Waste
        /// row but a Bypass row, Bypass is chosen. If no type matches, the selection is left
        /// unchanged.
        /// </summary>
        private void SetSelectedColumnToDefaultByOrder(params ColumnTypeEnum[] order)
        {
            foreach (ColumnTypeEnum column in order)
            {
                switch (column)
                {
                    case ColumnTypeEnum.Column:
                        if (((ColumnCompClusterConfig)Configuration).ContainsPlumbingTableRow(ColumnTypeEnum.Column))
                        {
                            // Only the Column case also sets ColumnId, taking it from the first
                            // defined column. Bypass and Waste keep the current ColumnId.
                            SelectedColumn.ColumnId = ((ColumnCompClusterConfig)Configuration).GetFirstDefinedColumn().ColumnId;
                            SelectedColumn.ColumnType = ColumnTypeEnum.Column;
                            return;
                        }
                        break;
                    case ColumnTypeEnum.Bypass:
                        if (((ColumnCompClusterConfig)Configuration).ContainsPlumbingTableRow(ColumnTypeEnum.Bypass))
                        {
                            SelectedColumn.ColumnType = ColumnTypeEnum.Bypass;
                            return;
                        }
                        break;
                    case ColumnTypeEnum.Waste:
                        if (((ColumnCompClusterConfig)Configuration).ContainsPlumbingTableRow(ColumnTypeEnum.Waste))
                        {
                            SelectedColumn.ColumnType = ColumnTypeEnum.Waste;
                            return;
                        }
                        break;
                }
            }
        }
    }
}
