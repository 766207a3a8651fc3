using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// This interface defines the properties of a non executable method item of the ColumnCompConfigCluster idriver.
	/// </summary>
	public interface IColumnTags : IColumnTagsPart
	{
		#region Public Methods

		/// <summary>
		/// Property accessor for a configuration dependent business object for the root element.
		/// </summary>
		/// <value>An item of type IColumnCompClusterConfig.</value>
		IColumnCompClusterConfig Configuration{ get;}
		/// <summary>
		/// Property accessor for a not configuration dependent business object for the root element.
		/// </summary>
		/// <value>An item of type IColumnTags</value>
		IColumnTags Default{ get;}
		/// <summary>
		/// Property accessor for the generated not executable method class.
		/// </summary>
		/// <value>The sub method of type List of ColumnTag.</value>
		IReadOnlyBindingList<IColumnTag> Tags{ get;}

		/// <summary>
		/// Updates the configuration of ColumnComp of type IColumnCompClusterConfig.
		/// </summary>
		/// <param name="config">A configuration of type IColumnCompClusterConfig</param>
		void UpdateConfiguration(IColumnCompClusterConfig config);

		#endregion
	}
}
