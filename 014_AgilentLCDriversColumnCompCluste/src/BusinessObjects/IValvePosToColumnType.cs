using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// This interface defines the properties of an executable config item of the ColumnCompCluster idriver.
	/// </summary>
	public interface IValvePosToColumnType : IConfigPart
	{
		#region Public Methods

		/// <summary>
		/// Property accessor for the configuration item.
		/// </summary>
		/// <value>The value of ValvePosition.</value>
		ColumnValvePositionEnum ValvePosition{ get;}
		/// <summary>
		/// Property accessor for the configuration item.
		/// </summary>
		/// <value>The value of color code.</value>
		int ColorCode{ get;}
		/// <summary>
		/// Property accessor for the configuration item.
		/// </summary>
		/// <value>The value of StandbyTemperature.</value>
		IStandbyTemperatureControlType StandbyTemperature{ get;}
		/// <summary>
		/// Property accessor for the configuration item.
		/// </summary>
		/// <value>The value of column id.</value>
		string ColumnId{ get;}
		/// <summary>
		/// Property accessor for the configuration item.
		/// </summary>
		/// <value>The value of column disply name.</value>
		string ColumnDisplayName{ get;}

		#endregion
	}
}
