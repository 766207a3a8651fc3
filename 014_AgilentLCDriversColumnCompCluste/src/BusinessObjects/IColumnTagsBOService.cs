using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// This interface represents the IDriverBase business object service for the ColumnCompCluster idriver.
	/// This service can be used by the device specific drivers to retrieve the corresponding business objects.
	/// </summary>
	public interface IColumnTagsBOService : IBOService
	{
		#region Public Methods

		/// <summary>
		/// Uses the template pattern to create the ColumnTags from
		/// a ColumnCompClusterConfig passed in.
		/// </summary>
        /// <param name="configBO">The configuration item of type ColumnCompConfigCluster</param>
		/// <returns>A business entity of type ColumnTags</returns>
		ColumnTagsBO Create(IColumnCompClusterConfig configBO);
		#endregion
	}
}
