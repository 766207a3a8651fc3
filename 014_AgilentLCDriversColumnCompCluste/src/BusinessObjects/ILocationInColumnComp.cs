using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// This interface defines the properties of an executable config item of the ColumnCompCluster idriver.
	/// </summary>
	public interface ILocationInColumnComp : IConfigPart
	{
		#region Public Methods

		/// <summary>
		/// Property accessor for the configuration item.
		/// </summary>
		/// <value>The module has a unique position in the column compartment.</value>
		LocationInColumnCompEnum Location{ get;set;}

		#endregion
	}
}
