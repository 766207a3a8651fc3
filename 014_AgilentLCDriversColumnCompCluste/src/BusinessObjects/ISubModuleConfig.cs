using System;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;
using Agilent.LCDrivers.LCBaseBO;
using ValveVersionEnum = Agilent.LCDrivers.LCBaseBO.ValveVersionEnum;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// This interface defines the properties of an executable config item of the ColumnCompCluster idriver.
	/// </summary>
	public interface ISubModuleConfig: ISubConfigBase, IConfigPart, INotifyPropertyChanged, IDataErrorInfo
	{
		#region Public Methods

		/// <summary>
		/// Property accessor for the display string identifying the sub module.
		/// </summary>
		/// <value>String identifying the module like TCC1.A.123456.</value>
		string ModuleDisplayId{ get;}
		/// <summary>
		/// Property accessor for the identifier of the position of the module.
		/// </summary>
		/// <value>The identifier of the position of the module.</value>
		ModuleIdEnum ModuleId{ get;}
		/// <summary>
		/// Property accessor for the module role e.g. inlet or outlet.
		/// </summary>
		/// <value>The value of module role.</value>
		ModuleRoleEnum ModuleRole{ get;set;}
		/// <summary>
		/// Property accessor for the supported capabilities element.
		/// </summary>
		/// <value>The item of type IConfigSupportedColumnCompCapabilities.</value>
		IConfigSupportedColumnCompCapabilities SupportedCapabilities{ get;}
		/// <summary>
		/// Property accessor for the product serial number.
		/// </summary>
		/// <value>The value of product serial number.</value>
		string ProductSerialNumber{ get;}
		/// <summary>
		/// Indicates whether the IsColumnSwitchingValveInstalled is specified.
		/// </summary>
		/// <value><c>true</c> if the IsColumnSwitchingValveInstalled is specified; otherwise, <c>false</c>.</value>
		bool IsColumnSwitchingValveInstalledSpecified { get;}
		/// <summary>
		/// Property accessor for the generic column switching valve version.
		/// </summary>
		/// <value>The value of Version.</value>
		ValveVersionEnum ColumnValveVersion{ get;set;}
		/// <summary>
		/// Indicates whether the ColumnValveVersion is specified.
		/// </summary>
		/// <value><c>true</c> if the ColumnValveVersion is specified; otherwise, <c>false</c>.</value>
		bool ColumnValveVersionSpecified { get;}
		/// <summary>
		/// Indicates whether the maxPressure is specified.
		/// </summary>
		/// <value><c>true</c> if the maxPressure is specified; otherwise, <c>false</c>.</value>
		bool MaxPressureSpecified { get;}
		/// <summary>
		/// Property accessor for the maximum pressure.
		/// </summary>
		/// <value>The value of maximum pressure.</value>
		int MaxPressure{ get;}
		/// <summary>
		/// Property accessor for the maximum pressure in binbary and emulation mode.
		/// </summary>
		/// <value>The value of maximum pressure.</value>
		int GenericValve_MaxPressure{ get;set;}
		/// <summary>
		/// Indicates whether the GenericValve_MaxPressure is specified.
		/// </summary>
		/// <value><c>true</c> if the GenericValve_MaxPressure is specified; otherwise, <c>false</c>.</value>
		bool GenericValve_MaxPressureSpecified { get;}
		/// <summary>
		/// Property accessor for the number of valve ports in binary and emulation mode.
		/// </summary>
		/// <value>The value of number of ports.</value>
		int GenericValve_NumberOfPorts{ get;set;}
		/// <summary>
		/// Indicates whether the GenericValve_NumberOfPorts is specified.
		/// </summary>
		/// <value><c>true</c> if the GenericValve_NumberOfPorts is specified; otherwise, <c>false</c>.</value>
		bool GenericValve_NumberOfPortsSpecified { get;}
		/// <summary>
		/// Property accessor for the number of positions in binary and emulation mode.
		/// </summary>
		/// <value>The value of number of positions.</value>
		int GenericValve_NumberOfPositions{ get;set;}
		/// <summary>
		/// Indicates whether the GenericValve_NumberOfPositions is specified.
		/// </summary>
		/// <value><c>true</c> if the GenericValve_NumberOfPositions is specified; otherwise, <c>false</c>.</value>
		bool GenericValve_NumberOfPositionsSpecified { get;}
		/// <summary>
		/// Property accessor for the module position in the tower.
		/// </summary>
		/// <value>The value of position in tower starting with 1..3.</value>
		int PositionInTower{ get;set;}
		/// <summary>
		/// Property accessor for the column switching valve.
		/// </summary>
		/// <value><c>true</c> if the column switching valve is installed, <c>false</c> otherwise.</value>
		bool IsColumnSwitchingValveInstalled{ get;}
		/// <summary>
		/// Property accessor for the inlet/outlet flag.
		/// </summary>
		/// <value><c>true</c> inlet/outlet parameter can be set.</value>
		bool IsInletOutletPossible{ get;}
		/// <summary>
		/// Property accessor for the Inlet or Outlet parameter.
		/// </summary>
		/// <value><c>true</c> TCC is upstream of the column, <c>false</c> otherwise.</value>
		bool IsInlet{ get;set;}
		/// <summary>
		/// Property accessor for the Inlet or Outlet parameter.
		/// </summary>
		/// <value><c>true</c> TCC is downstreamof the column, <c>false</c> otherwise.</value>
		bool IsOutlet{ get;set;}

		#endregion
		/// <summary>
		/// Copies the configuration items from the device config item.
		/// </summary>
		/// <param name="columnCompConfig">The device config item.</param>
		void CopyFrom(IColumnCompConfiguration columnCompConfig);
		/// <summary>
		/// Returns a generic business object that holds the sub module configuration.
		/// </summary>
		/// <returns>An item of type GenericLCConfigBO</returns>
		IGenericLCConfigBO GetSubModuleConfigBO();
	}
}
