using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// This interface defines the properties that are common for all not executable method and immediate commands of the ColumnCompCluster idriver.
	/// </summary>
	public interface ICommandSwitchColumnValve : ICommand
	{
		#region Public Methods

		/// <summary>
		/// Property accessor for the column switching valve position.
		/// </summary>
		/// <value>The valve position.</value>
		int Position{ get;set;}

		#endregion
	}
}
