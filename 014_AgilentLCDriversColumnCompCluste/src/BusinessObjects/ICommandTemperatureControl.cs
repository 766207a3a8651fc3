using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// This interface defines the properties that are common for all not executable method and immediate commands of the ColumnCompCluster idriver.
	/// </summary>
	public interface ICommandTemperatureControl : ICommand
	{
		#region Public Methods

		/// <summary>
		/// Property accessor for the switch on parameter.
		/// </summary>
		/// <value><c>true</c> if the thermostat is switched on, otherwise <c>false</c> for switching it off.</value>
		bool SwitchOn{ get;set;}

		#endregion
	}
}
