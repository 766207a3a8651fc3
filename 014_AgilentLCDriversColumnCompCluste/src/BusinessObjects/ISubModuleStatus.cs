using System;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// This interface defines the properties of a read only status item of the ColumnCompCluster idriver.
	/// </summary>
	public interface ISubModuleStatus : IStatusPart, INotifyPropertyChanged, IDataErrorInfo
	{
		#region Public Methods

		/// <summary>
		/// Property accessor for the module ID in the device.
		/// </summary>
		/// <value>The module id.</value>
		ModuleIdEnum ModuleId{ get;set;}
		/// <summary>
		/// Property accessor for the identification string for the module ID.
		/// </summary>
		/// <value>The module id as display string.</value>
		string ModuleDisplayId{ get;}
		/// <summary>
		/// Property accessor for the thermostat Power flag.
		/// </summary>
		/// <value><c>true</c> if thermostat is on; otherwise, <c>false</c>.</value>
		bool ThermostatOn{ get;}
		/// <summary>
		/// Property accessor for the current temperature status at the left of the column compartment.
		/// </summary>
		/// <value>The left temperature status.</value>
		TemperatureStatusType LeftTemperature{ get;}
		/// <summary>
		/// Indicates whether the RightTemperature is specified.
		/// </summary>
		/// <value><c>true</c> if the RightTemperature is specified; otherwise, <c>false</c>.</value>
		bool RightTemperatureSpecified { get;}
		/// <summary>
		/// Property accessor for the current temperature status at the right of the column compartment.
		/// </summary>
		/// <value>The right temperature status.</value>
		TemperatureStatusType RightTemperature{ get;}
		/// <summary>
		/// Property accessor for the active port of the column switching valve.
		/// </summary>
		/// <value>One of Init or ValvePos2,... that have different meanings for ValvePos2_5 and ValvePos2.</value>
		ColumnValvePositionEnum ColumnSwitchingValvePosition{ get;}
		/// <summary>
		/// Property accessor for the display string identifying the column switching valve position.
		/// </summary>
		/// <value>String identifying the column switching valve position like VP1.</value>
		string ColumnSwitchingValvePositionDisplay{ get;}
		/// <summary>
		/// Indicates whether the LeftColumnTag is specified.
		/// </summary>
		/// <value><c>true</c> if the LeftColumnTag is specified; otherwise, <c>false</c>.</value>
		bool LeftColumnTagSpecified { get; set;}
		/// <summary>
		/// Property accessor for the read only data of the ColumnID tag at the left of the column compartment.
		/// </summary>
		/// <value>An item of type ColumnCompTagType.</value>
		ColumnCompTagType LeftColumnTag{ get;}
		/// <summary>
		/// Indicates whether the RightColumnTag is specified.
		/// </summary>
		/// <value><c>true</c> if the RightColumnTag is specified; otherwise, <c>false</c>.</value>
		bool RightColumnTagSpecified { get; set;}
		/// <summary>
		/// Property accessor for the read only data of the ColumnID tag at the right of the column compartment.
		/// </summary>
		/// <value>An item of type ColumnCompTagType.</value>
		ColumnCompTagType RightColumnTag{ get;}

		#endregion
		/// <summary>
		/// Copies an instance of ColumnComp status into this sub module status instance.
		/// </summary>
		/// <param name="columnCompStatus">An instance of IColumnCompStatus</param>
		void CopyFromColumnCompStatus(IColumnCompStatus columnCompStatus);
	}
}
