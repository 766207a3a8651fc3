using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// The column the cluster status reports as selected.
	/// </summary>
	public interface IColumnIdSelectorStatus : IStatusPart, IColumnIdSelector
	{
	}
}
