using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// This interface defines the properties of a non executable method item of the ColumnCompCluster idriver.
	/// </summary>
	public interface ITTChangeTemperature : ITimetableEntry
	{
		#region Public Methods

		/// <summary>
		/// Property accessor for the generated not executable method class.
		/// </summary>
		/// <value>The sub method of type TemperatureControl.</value>
		ITemperatureControl TemperatureControl{ get;}

		#endregion
	}
}
