using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;
using Agilent.LCDrivers.LCBaseBO;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// This interface defines the properties of a non executable method item of the ColumnCompCluster idriver.
	/// </summary>
	public interface IColumnCompClusterMethod : ILCMethod
	{
		#region Public Methods

		/// <summary>
		/// Property accessor for the generated not executable method class.
		/// </summary>
		/// <value>The sub method of type ColumnCompMethod.</value>
		ColumnCompMethod ColumnCompMethod{ get;}
		/// <summary>
		/// Indicates whether the sub method is specified.
		/// </summary>
		/// <value><c>true</c> if the sub method is specified; otherwise, <c>false</c>.</value>
		bool ColumnCompMethodSpecified { get;}
		/// <summary>
		/// Property accessor for the column id selector.
		/// </summary>
		/// <value>The column id selector of type ColumnIdSelector.</value>
		ColumnIdSelector SelectedColumn{ get;}
		#endregion
		/// <summary>
		/// Returns the configuration of the column compartment identified by the column id from the method.
		/// </summary>
		/// <returns>The module config of the selected column compartment.</returns>
		ISubModuleConfig GetSelectedSubModuleConfig();
		/// <summary>
		/// Copies the two sub method elements to the map.
		/// </summary>
		/// <param name="columnCompMethods">Array of ColumnCompMethod items.</param>
		void CopyFromSubMethods(Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnCompMethod[] columnCompMethods);
		/// <summary>
		/// Copies the two map elements to the configuration.
		/// </summary>
		/// <param name="columnCompMethods">Array of ColumnCompMethod items.</param>
		void CopyToSubMethods(Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnCompMethod[] columnCompMethods);
	}
}
