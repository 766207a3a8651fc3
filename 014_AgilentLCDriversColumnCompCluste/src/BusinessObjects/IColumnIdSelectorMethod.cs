using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// The column the cluster method selects.
	/// </summary>
	public interface IColumnIdSelectorMethod : IMethodPart, IColumnIdSelector
	{
	}
}
