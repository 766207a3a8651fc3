using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// This interface defines the properties of an executable startup method item of the ColumnCompCluster idriver.
	/// </summary>
	public interface IRunStartStop : IDiagPart
	{
		#region Public Methods

		/// <summary>
		/// Property accessor for the executable startup method item.
		/// </summary>
		/// <value>The starttemperature.</value>
		double Temperature{ get;set;}
		/// <summary>
		/// Indicates whether the temperature is specified.
		/// </summary>
		/// <value><c>true</c> if the temperature is specified; otherwise, <c>false</c>.</value>
		bool TemperatureSpecified { get;}
		/// <value>An unit string that is e.g. "C".</value>
		string Temperature_Unit{ get;}
		/// <value>An format string that is e.g. "F3".</value>
		string Temperature_FormatString{ get;}
		/// <value>An GUI mask string that is e.g. "0"</value>
		string Temperature_InputMask{ get;}

		#endregion
	}
}
