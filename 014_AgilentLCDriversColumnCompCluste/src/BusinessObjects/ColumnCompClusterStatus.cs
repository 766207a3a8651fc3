/*
 * Status business object for a column compartment cluster. It keeps a bindable list of
 * per-submodule statuses plus the selected column, and registers both as nested objects.
 * AllThermostatOn is derived from the submodules and is re-announced when an item's ThermostatOn
 * changes, an item is added or the list is reset. InitializeSubModules rebuilds the list from the
 * configuration, seeding each entry from a column compartment default status, while the copy and
 * serializer overrides mirror both members. When the configuration changes on an
 * infrastructure-data instance, the selected column falls back to the first available of waste,
 * bypass or column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;

 
namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{

	public sealed class ColumnCompClusterStatus : LCStatusBaseType, IColumnCompClusterStatus
	{
        /// <summary>
        /// Wraps the submodule list so the interface can expose it read-only, while SubModules
        /// hands out the inner BindingList for editing.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<SubModulesStatus, ISubModuleStatus> subModulesField = new BindingListWithReadOnlyInterface<SubModulesStatus, ISubModuleStatus>();
        /// <summary>
		/// Used by the SelectedColumn property getter.
		/// </summary> 
		private ColumnIdSelectorStatus mColumnIdSelector;

        #region Constructors
        /// <param name="configuration">Used to initiate default values by using corresponding values from ColumnCompClusterConfig.</param>
        public ColumnCompClusterStatus(ColumnCompClusterConfig configuration) : base(configuration)
		{
			// The selector is registered as a nested object of this status; the second constructor
			// does the same but seeds it from defaultData.SelectedColumn.
			mColumnIdSelector = new ColumnIdSelectorStatus(this);
			RegisterNestedObject(mColumnIdSelector);
            RegisterNestedObjectList(subModulesField);
			

			// Without this hook AllThermostatOn would never raise a change notification, since it
			// is computed on each read rather than stored.
			SubModules.ListChanged += new ListChangedEventHandler(SubModules_ListChanged);

            // Configuration edits feed Configuration_ObjectChanged, which may reset
            // SelectedColumn.
            Configuration.ObjectChanged +=new EventHandler(Configuration_ObjectChanged);
		}

		/// <param name="configuration">Used to initiate default values by using corresponding values from ColumnCompClusterConfig.</param>
		/// <param name="defaultData">data that the default will take values from</param>
		public ColumnCompClusterStatus(ColumnCompClusterConfig configuration, ColumnCompClusterStatus defaultData) : base(configuration, defaultData)
		{
            mColumnIdSelector = new ColumnIdSelectorStatus(this, defaultData.SelectedColumn);
			RegisterNestedObject(mColumnIdSelector);
            RegisterNestedObjectList(subModulesField);

			SubModules.ListChanged += new ListChangedEventHandler(SubModules_ListChanged);

            Configuration.ObjectChanged += new EventHandler(Configuration_ObjectChanged);
		}

		#endregion
				
		/// <summary>
		/// Raises AllThermostatOn for two cases: a change to an item's property named ThermostatOn,
		/// or an added item or list reset, either of which can flip the aggregate.
		/// </summary>
		private void SubModules_ListChanged(object sender, ListChangedEventArgs e)
		{
			// Listen for changes in the ThermostatOn member variable
			if (e.PropertyDescriptor != null && e.PropertyDescriptor.Name == "ThermostatOn") 
			{
				// Tell everyone that something changed in AllThermostatOn
				OnPropertyChanged("AllThermostatOn");				
			}

			else if (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.Reset )
			{
				// Tell everyone that something changed in AllThermostatOn
				OnPropertyChanged("AllThermostatOn");							
			}
		}

        public BindingList<SubModulesStatus> SubModules
        {
            get
            {
                return subModulesField.InnerList;
            }
        }

        public ColumnIdSelectorStatus SelectedColumn
        {
            get
            {
                return mColumnIdSelector;
            }

            private set
            {
                if (value != mColumnIdSelector)
                {
                    value = mColumnIdSelector;
                    OnPropertyChanged("SelectedColumn");
                }
            }
        }

		/// <summary>
		/// True only if no submodule reports ThermostatOn false; an empty list yields true. For
		/// example, with submodules [true, false, true] the loop stops at the second and returns
		/// false.
		/// </summary>
		public bool AllThermostatOn
        {
			get
			{
				foreach (SubModulesStatus subModuleStatus in SubModules)
				{
					if (subModuleStatus.ThermostatOn == false)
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

        /// <summary>
        /// The explicit interface returns the read-only wrapper rather than the editable inner
        /// list.
        /// </summary>
        IReadOnlyBindingList<ISubModuleStatus> IColumnCompClusterStatus.SubModules
        {
            get { return subModulesField; }
        }

        /// <summary>
        /// Linear search by ModuleId that returns the first match. It throws
        /// ArgumentOutOfRangeException when none matches, so callers need an id that
        /// InitializeSubModules has added.
        /// </summary>
        ISubModuleStatus IColumnCompClusterStatus.GetSubModuleStatus(ModuleIdEnum moduleId)
        {
            foreach (SubModulesStatus subModuleStatus in subModulesField)
            {
                if (subModuleStatus.ModuleId == moduleId)
                    return subModuleStatus;
            }
            throw new ArgumentOutOfRangeException(String.Format("Did not found a status of a subModule with the moduleId {0}", moduleId));
        }

        void IColumnCompClusterStatus.CopyFromColumnComp(ModuleIdEnum moduleId, IColumnCompStatus columnCompStatus)
        {
            // The result is cast back to SubModulesStatus, which holds because the list only
            // stores that type.
            ISubModuleStatus status = ((IColumnCompClusterStatus)this).GetSubModuleStatus(moduleId);
            ((SubModulesStatus)status).CopyFromColumnCompStatus(columnCompStatus);
        }

        void IColumnCompClusterStatus.InitializeSubModules()
        {
            // Clearing first makes repeated calls replace the entries instead of appending to
            // them.
            SubModules.Clear();
            for (int i = 0; i < ((IColumnCompClusterConfig)Configuration).SubModules.Count; ++i)
            {
                IList<ISubModuleConfig> subModuleConfigs = ((IColumnCompClusterConfig)Configuration).SubModules;
                // For each configured submodule, a column compartment config BO of its ModuleType
                // is created through the service and wrapped in a ColumnCompStatusBO. That BO's
                // default status is copied into a new SubModulesStatus, which is then tagged with
                // the ModuleId. For example, two config entries produce two statuses in the same
                // order.
                ColumnCompConfigBO config = (ColumnCompConfigBO)((IConfigBOService)ColumnComp.BusinessObjects.Services.Service).Create(Configuration.ServiceProvider, subModuleConfigs[i].ModuleType);
                ColumnCompStatusBO ccsBO = new ColumnCompStatusBO(config);
                var subModuleStatus = new SubModulesStatus(this);
                subModuleStatus.CopyFromColumnCompStatus((IColumnCompStatus)ccsBO.Status.Default);
                subModuleStatus.ModuleId = subModuleConfigs[i].ModuleId;
                this.SubModules.Add(subModuleStatus);
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.ColumnCompClusterStatus();
        }

        /// <summary>
        /// Factory handed to ListHelper. Infrastructure-data instances get a fresh submodule;
        /// otherwise the new entry is seeded from the first submodule of the Default status. The
        /// type and index arguments are not used.
        /// </summary>
        private SubModulesStatus CreateSubModule(Type type, int index)
        {
            if (this.ContainsInfrastructureData)
                return new SubModulesStatus((ColumnCompClusterStatus)base.Root);
            else
                return new SubModulesStatus((ColumnCompClusterStatus)base.Root, ((ColumnCompClusterStatus)base.Default).SubModules[0]);
        }

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
            var other = (ColumnCompClusterStatus)src;

            // Submodules are copied before the selected column, with CreateSubModule supplied as
            // the factory for new list entries.
            ListHelper.CopyFrom(this.SubModules, other.SubModules, new CreateBODelegate<SubModulesStatus>(CreateSubModule));
            this.SelectedColumn.CopyFrom(other.SelectedColumn);
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
            Serializer.ColumnCompClusterStatus ser = (Serializer.ColumnCompClusterStatus)serObj;
            
			// Same order as OnCopyFrom: the submodule list first, using the same factory, then the
			// selector.
			ListHelper.CopyFromSerializer(this.SubModules, ser.SubModules, new CreateBODelegate<SubModulesStatus>(CreateSubModule));
            BusinessObject.FromSerObject(this.SelectedColumn, ser.SelectedColumn);
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Serializer.ColumnCompClusterStatus ser = (Serializer.ColumnCompClusterStatus)serObj;
			
			// Writes the submodules and the selected column into the serializer object, the
			// reverse of OnCopyFromSerializer.
			ser.SubModules = ListHelper.CopyToSerializer<SubModulesStatus, Serializer.SubModulesStatusSubModuleStatus>(this.SubModules, true);
            ser.SelectedColumn = BusinessObject.ToSerObject<Serializer.ColumnIdSelectorStatus>(this.SelectedColumn);
        }

        private void Configuration_ObjectChanged(object sender, EventArgs e)
        {
            // Only instances holding infrastructure data reset the selection. The order Waste,
            // Bypass, Column means waste wins whenever the plumbing table has a waste row.
            if (ContainsInfrastructureData)
            {
                SetSelectedColumnToDefaultByOrder(ColumnTypeEnum.Waste, ColumnTypeEnum.Bypass, ColumnTypeEnum.Column);
            }
        }

        /// <summary>
        /// Walks the given types in order, applies the first one the configuration's plumbing table
        /// contains, then returns; if none match, SelectedColumn is left unchanged. Only the Column
        /// case also sets ColumnId, taken from the first defined column. For example, the order
        /// (Waste, Bypass, Column) with only Bypass and Column rows selects Bypass.
        /// </summary>
        private void SetSelectedColumnToDefaultByOrder(params ColumnTypeEnum[] order)
        {
            foreach (var columnType in order)
            {
                switch (columnType)
                {
                    case ColumnTypeEnum.Column:
                        if (((ColumnCompClusterConfig)Configuration).ContainsPlumbingTableRow(ColumnTypeEnum.Column))
                        {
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
                    default:
                        break;
                }
            }
        }
    }
}
