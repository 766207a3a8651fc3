namespace Agilent.LCDrivers.Valve.BusinessObjects
{
	#region Namespaces
	using System;
	using System.ComponentModel;
	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.LCDrivers.LCBaseBO;
	#endregion
	
	/// <summary>
	/// Valve configuration contract. NumPositions and NumPorts are read-only, while the
	/// GenericValve_ members are settable and exist for the GenericValve entry of ValveVersionEnum.
	/// Each optional value has a paired Specified flag, so check the flag before trusting the
	/// value.
	/// </summary>
	public interface IValveConfiguration : ILCConfiguration, IConfiguration, IConfigPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		/// <summary>
		/// Gets or sets the version of the valve
		/// </summary>
		/// <value>The valve version</value>
		ValveVersionEnum ValveVersion { get; set; }
		
		/// <summary>
		/// Gets a value indicating whether the ValveVersion is specified
		/// </summary>
		/// <value>A value indicating whether the ValveVersion is specified</value>
		bool ValveVersionSpecified { get; }
		
		/// <summary>
		/// Number of Positions the Valve is able to handle
		/// </summary>
		/// <value>Value of number of positions as real value, number of port values, for normal valve use internal mapping function.</value>
		int NumPositions { get; }
		
		/// <summary>
		/// Number of Ports the Valve is able to handle
		/// </summary>
		/// <value>Value of number of ports as real value, number of port values, for normal valve use internal mapping function.</value>
		int NumPorts { get; }
		
		/// <summary>
		/// Gets or sets the number of positions of a generic valve
		/// </summary>
		/// <value>The number of positions</value>
		int GenericValve_NumPositions { get; set; }
		
		/// <summary>
		/// Gets a value indicating whether the GenericValve_NumPositions is specified
		/// </summary>
		/// <value>A value indicating whether the GenericValve_NumPositions is specified</value>
		bool GenericValve_NumPositionsSpecified { get; }
		
		/// <summary>
		/// Gets or sets the number of ports of a generic valve
		/// </summary>
		/// <value>The number of ports</value>
		int GenericValve_NumPorts { get; set; }
		
		/// <summary>
		/// Gets a value indicating whether the GenericValve_NumPorts is specified
		/// </summary>
		/// <value>A value indicating whether the GenericValve_NumPorts is specified</value>
		bool GenericValve_NumPortsSpecified { get; }
		
		/// <summary>
		/// Gets or sets the maximum pressure of a generic valve
		/// </summary>
		/// <value>The maximum pressure</value>
		double GenericValve_MaxPressure { get; set; }
		
		/// <summary>
		/// Gets a value indicating whether the GenericValve_MaxPressure is specified
		/// </summary>
		/// <value>A value indicating whether the GenericValve_MaxPressure is specified</value>
		bool GenericValve_MaxPressureSpecified { get; }
	}
	
	/// <summary>
	/// Diagnostics contract for the valve. RunStart and RunStop are paired with Specified flags and
	/// may be absent, so read the flag first. NotifyRunStart and NotifyRunStop are the write side
	/// for these values.
	/// </summary>
	public interface IValveDiag : ILCDiag, IDiag, IDiagPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		/// <summary>
		/// Gets a value indicating whether a Run Start was performed
		/// </summary>
		/// <value>A value indicating whether a Run Start was performed</value>
		IRunStartStop RunStart { get; }
		
		/// <summary>
		/// Gets a value indicating whether the RunStart is specified
		/// </summary>
		/// <value>A value indicating whether the RunStart is specified</value>
		bool RunStartSpecified { get; }
		
		/// <summary>
		/// Gets a value indicating whether a Run Stop was performed
		/// </summary>
		/// <value>A value indicating whether a Run Stop was performed</value>
		IRunStartStop RunStop { get; }
		
		/// <summary>
		/// Gets a value indicating whether the RunStop is specified
		/// </summary>
		/// <value>A value indicating whether the RunStop is specified</value>
		bool RunStopSpecified { get; }
		
		/// <summary>
		/// Notifies that a run was started
		/// </summary>
		void NotifyRunStart();
		
		/// <summary>
		/// Notifies that a run was stopped
		/// </summary>
		void NotifyRunStop();
	}
	
	/// <summary>
	/// Specific Capabilities for the Valve.
	/// Contains information about position changing within a run (really rare - Valco special Valves have this capability)
	/// </summary>
	public interface IValveDeviceCapability : ILCDeviceCapability, IDeviceCapability, IDeviceCapabilitiesPart, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		/// <summary>
		/// Get Supported Valve Capabilities (position switch within run)
		/// </summary>
		/// <value>All supported Valve Capabilities</value>
		ISupportedValveCapabilities SupportedValveCapabilities { get; }
	}
	
	/// <summary>
	/// Specific device settings for the Valve.
	/// Controls switching behavior of the valve at start of run and after the run (new with Bioinert valves, relativ switching support)
	/// </summary>
	public interface IValveMethod : ILCMethod, IMethod, IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		/// <summary>
		/// Gets a list of position descriptions
		/// </summary>
		/// <value>Position Descriptions</value>
		Agilent.DriverBase.DriverLibrary.IReadOnlyBindingList<IPositionDecription> PositionDescription { get; }
		
		/// <summary>
		/// Gets or sets the type of switching before the run is started
		/// </summary>
		/// <value>The type of switching</value>
		SwitchPositionEnum PositionSwitchMode { get; set; }
		
		/// <summary>
		/// Gets or sets the position that should be switched to before the run starts
		/// </summary>
		/// <value>The position</value>
		int Position { get; set; }
		
		/// <summary>
		/// Gets a value indicating whether the Position is specified
		/// </summary>
		/// <value>A value indicating whether the Position is specified</value>
		bool PositionSpecified { get; }
		
		/// <summary>
		/// Gets or sets the type of switching after the run is stopped
		/// </summary>
		/// <value>The type of switching</value>
		SwitchPositionAfterRunEnum PositionSwitchAfterRunMode { get; set; }
		
		/// <summary>
		/// Gets or sets the position that should be switched to after the run is stopped
		/// </summary>
		/// <value>The position</value>
		int PositionAfterRun { get; set; }
		
		/// <summary>
		/// Gets a value indicating whether the PositionAfterRun is specified
		/// </summary>
		/// <value>A value indicating whether the PositionAfterRun is specified</value>
		bool PositionAfterRunSpecified { get; }
	}
	
	/// <summary>
	/// Device settings for the valve. The only valve-specific member is the pressure cluster
	/// partner, and it is optional, as its Specified flag shows.
	/// </summary>
	public interface IValveDeviceSettings : ILCDeviceSettings, IDeviceSettings, IDeviceSettingsPart, IBusinessObjectWithUnits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		/// <summary>
		/// Gets the pressure cluster partner
		/// </summary>
		/// <value>The pressure cluster partner</value>
		IPressureClusterPartner PressureClusterPartner { get; }
		
		/// <summary>
		/// Gets a value indicating whether the PressureClusterPartner is specified
		/// </summary>
		/// <value>A value indicating whether the PressureClusterPartner is specified</value>
		bool PressureClusterPartnerSpecified { get; }
	}
	
	/// <summary>
	/// Live status of the valve. Position is settable while PositionName is get-only, so the name
	/// is presumably derived from the position and the position descriptions rather than stored on
	/// its own.
	/// </summary>
	public interface IValveStatus : ILCStatus, IStatus, IStatusPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		/// <summary>
		/// Gets or sets the current position
		/// </summary>
		/// <value>The position</value>
		int Position { get; set; }
		
		/// <summary>
		/// Gets the name of the current position
		/// </summary>
		/// <value>The position name</value>
		string PositionName { get; }
		
		/// <summary>
		/// Gets a list of position descriptions
		/// </summary>
		/// <value>Position Descriptions</value>
		Agilent.DriverBase.DriverLibrary.IReadOnlyBindingList<IStatusPositionDecription> PositionDescriptions { get; }
		
		/// <summary>
		/// Gets the tag information of the valve
		/// </summary>
		/// <value>The tag information</value>
		ILCValveTagInfo TagInfo { get; }
	}
	
	/// <summary>
	/// Type of switching after the run is stopped
	/// </summary>
	public enum SwitchPositionAfterRunEnum : int
	{
		/// <summary>
		/// The numbers here match the serializer's SwitchPositionAfterRunEnum member for member, so
		/// adding or renumbering a value must be done in both enums at once.
		/// </summary>
		DoNotSwitch = 0,
		RestoreHomePos = 1,
		IncreasePos = 2,
		DecreasePos = 3,
		/// <summary>
		/// This is 4 here but 3 in SwitchPositionEnum, because this enum has the extra
		/// RestoreHomePos entry. Never convert between the before-run and after-run enums by their
		/// numeric value.
		/// </summary>
		PositionValueSpecified = 4,
		// Names the module access and the method migration use for these modes.
		Off = DoNotSwitch, FunctionConstant = RestoreHomePos, MethodPosition = RestoreHomePos, Switch = IncreasePos, Tablet = DecreasePos, Position = PositionValueSpecified
	}
	
	/// <summary>
	/// Type of switching before the run is started
	/// </summary>
	public enum SwitchPositionEnum : int
	{
		/// <summary>
		/// The numbers here match the serializer's SwitchPositionEnum member for member, so adding
		/// or renumbering a value must be done in both enums at once.
		/// </summary>
		UseCurrentPos = 0,
		IncreasePos = 1,
		DecreasePos = 2,
		/// <summary>
		/// Position is only meaningful when this mode is selected. IncreasePos and DecreasePos move
		/// relative to the current position instead.
		/// </summary>
		PositionValueSpecified = 3,
		// Names the module access and the method migration use for these modes.
		Off = UseCurrentPos, Switch = IncreasePos, Next = IncreasePos, Tablet = DecreasePos, Position = PositionValueSpecified, PositionNo = PositionValueSpecified
	}
}
