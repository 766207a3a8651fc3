using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// This interface defines the properties of an executable config item of the ColumnCompCluster idriver.
	/// </summary>
	public interface IPostColumnCoolingTemperatureControlType : IConfigPart
	{
		#region Public Methods

		/// <summary>
		/// Property accessor for the configuration item.
		/// </summary>
		/// <value>The configuration item of type PostColumnCoolingTemperatureControlMode.</value>
		PostColumnCoolingTemperatureControlModeEnum TemperatureControlMode{ get;set;}
		/// <summary>
		/// Property accessor for the configuration item.
		/// </summary>
		/// <value>The value of temperature.</value>
		double Temperature{ get;set;}
		/// <summary>
		/// Indicates whether the Temperature is specified.
		/// </summary>
		/// <value><c>true</c> if the Temperature is specified; otherwise, <c>false</c>.</value>
		bool TemperatureSpecified { get;}

		#endregion
		/// <summary>
		/// Copies the post column cooling to the column compartments.
		/// </summary>
		/// <param name="columnCompTemperatureControlType">The column cooling to copy to.</param>
		void CopyToColumnComp(ColumnComp.BusinessObjects.ColumnCompTemperatureControlType columnCompTemperatureControlType);
	}
}
