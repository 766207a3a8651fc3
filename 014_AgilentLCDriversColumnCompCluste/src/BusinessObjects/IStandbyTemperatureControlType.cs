using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// This interface defines the properties of an executable config item of the ColumnCompCluster idriver.
	/// </summary>
	public interface IStandbyTemperatureControlType : IConfigPart
	{
		#region Public Methods

		/// <summary>
		/// Property accessor for the configuration item.
		/// </summary>
		/// <value>The configuration item of type StandByTemperatureControlMode.</value>
		StandByTemperatureControlModeEnum TemperatureControlMode{ get;set;}
		/// <summary>
		/// Property accessor for the configuration item.
		/// </summary>
		/// <value>The value of temperature.</value>
		double Temperature{ get;set;}
		/// <summary>
		/// Indicates whether the temperature is specified.
		/// </summary>
		/// <value><c>true</c> if the temperature is specified; otherwise, <c>false</c>.</value>
		bool TemperatureSpecified { get;}

		#endregion
		/// <summary>
		/// Copies the standby temperature control to the column compartments.
		/// </summary>
		/// <param name="columnCompTemperatureControlType">The column temperature control to copy to.</param>
		void CopyToColumnComp(ColumnComp.BusinessObjects.ColumnCompTemperatureControlType columnCompTemperatureControlType);
	}
}
