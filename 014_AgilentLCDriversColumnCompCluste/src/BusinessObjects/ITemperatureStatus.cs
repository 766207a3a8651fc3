using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// This interface defines the properties of a read only status item of the ColumnCompCluster idriver.
	/// </summary>
	public interface ITemperatureStatus : IStatusPart, INotifyPropertyChanged, IDataErrorInfo
	{
		#region Public Methods

		/// <summary>
		/// Copies the values from the corresponding ColumnComp status item.
		/// </summary>
		/// <param name="source">CoumnComp status object.</param>
		void CopyFromColumnCompStatus(Agilent.LCDrivers.ColumnComp.BusinessObjects.ITemperatureStatus source);
		/// <summary>
		/// Property accessor for the actual controlled temperature.
		/// </summary>
		/// <value>The value of actual temperature.</value>
		double ActualTemperature{ get;set;}
		/// <summary>
		/// Property accessor for the control mode.
		/// </summary>
		/// <value>Not controlled or set point.</value>
		TemperatureControlModeStatusEnum TemperatureControlMode{ get;set;}
		/// <summary>
		/// Property accessor for the target temperature in set point control mode.
		/// </summary>
		/// <value>The value of set temperature.</value>
		double SetTemperature{ get;set;}
		/// <summary>
		/// Indicates whether the SetTemperature is specified.
		/// </summary>
		/// <value><c>true</c> if the SetTemperature is specified; otherwise, <c>false</c>.</value>
		bool SetTemperatureSpecified { get;}
		/// <value>An unit string that is e.g. "°C".</value>
		string ActualTemperature_Unit{ get;}
		/// <value>An unit string that is e.g. "°C".</value>
		string SetTemperature_Unit{ get;}
		/// <value>An format string that is e.g. "F3".</value>
		string ActualTemperature_FormatString{ get;}
		/// <value>An format string that is e.g. "F3".</value>
		string SetTemperature_FormatString{ get;}
		/// <value>An GUI mask string that is e.g. "0"</value>
		string ActualTemperature_InputMask{ get;}
		/// <value>An GUI mask string that is e.g. "0"</value>
		string SetTemperature_InputMask{ get;}

		#endregion
	}
}
