using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// This interface defines the properties of a read only status item of the ColumnCompCluster idriver.
	/// </summary>
	public interface IColumnCompClusterStatus : ILCStatus
	{
		#region Public Methods

		/// <summary>
		/// Property accessor for a list of sub modules.
		/// </summary>
		/// <value>The list of ISubModuleStatus.</value>
		IReadOnlyBindingList<ISubModuleStatus> SubModules{ get;}
		/// <summary>
		/// Property accessor for the column id selector in the status.
		/// </summary>
		/// <value>The column id of type IColumnIdSelectorStatus.</value>
		IColumnIdSelectorStatus SelectedColumn{ get;}
		/// <summary>
		/// Indicates whether all thermostats of the sub modules are on.
		/// </summary>
		/// <value><c>true</c> if all thermostats are on; otherwise, <c>false</c>.</value>
		bool AllThermostatOn{ get;}

		#endregion
		/// <summary>
		/// Returns the status of the sub module identified by the module ID.
		/// </summary>
		/// <param name="moduleId">The module Id.</param>
		/// <returns>ISubModuleStatus.</returns>
		ISubModuleStatus GetSubModuleStatus(ModuleIdEnum moduleId);
		/// <summary>
		/// Copies the sub module status items from the device item.
		/// </summary>
		/// <param name="moduleId">The module ID of the device item.</param>
		/// <param name="columnCompStatus">The device type item.</param>
		void CopyFromColumnComp(ModuleIdEnum moduleId, IColumnCompStatus columnCompStatus);
		/// <summary>
		/// Initializes the sub modules.
		/// </summary>
		void InitializeSubModules();
    }
}
