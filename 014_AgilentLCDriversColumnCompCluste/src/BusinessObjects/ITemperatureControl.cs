using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// This interface defines the properties of a non executable method item of the ColumnCompCluster idriver.
	/// </summary>
	public interface ITemperatureControl : IMethodPart
	{
		#region Public Methods

		/// <summary>
		/// Property accessor for the temperature control mode.
		/// </summary>
		/// <value>Not controlled or temperature setpoint.</value>
		StandByTemperatureControlModeEnum TemperatureControlMode{ get;set;}
		/// <summary>
		/// Property accessor for the wanted setpoint temperature.
		/// </summary>
		/// <value>The specified temperature.</value>
		double Temperature{ get;set;}
		/// <summary>
		/// Indicates whether the temperature is specified.
		/// </summary>
		/// <value><c>true</c> if the temperature is specified; otherwise, <c>false</c>.</value>
		bool TemperatureSpecified { get;}
		/// <value>An unit string e.g. "°C".</value>
		string Temperature_Unit{ get;}
		/// <value>An format string e.g. "F2".</value>
		string Temperature_FormatString{ get;}
		/// <value>An GUI mask string e.g. "0"</value>
		string Temperature_InputMask{ get;}

		#endregion
	}
}
