namespace Agilent.LCDrivers.LCBaseBO.Serializer 
{
	/// <summary>
	/// Enum cs values for AcquisitionJobStateEnum
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[global::System.SerializableAttribute()]
	public enum AcquisitionJobStateEnum
	{
		/// <summary>
		/// Members carry no explicit values, so the XML uses the names and code casting to int
		/// depends on this order; add new members at the end.
		/// </summary>
		Idle,
		Paused,
		Running,
	}


	/// <summary>
	/// Enum cs values for AlignmentEnum
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[global::System.SerializableAttribute()]
	public enum AlignmentEnum
	{
		FrontLeft,
		FrontRight,
		BackLeft,
		BackRight,
	}


	/// <summary>
	/// Enum cs values for AnalogOutputRangeEnum
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[global::System.SerializableAttribute()]
	public enum AnalogOutputRangeEnum
	{
		/// <summary>
		/// The XmlEnum text, not the member name, is written to and read from XML; renaming a
		/// member keeps the XML form, changing the text breaks stored files.
		/// </summary>
		[System.Xml.Serialization.XmlEnum("100mV")] Item100mV,
		[System.Xml.Serialization.XmlEnum("1V")] Item1V,
	}


	/// <summary>
	/// Enum cs values for ColumnCompTemperatureControlModeEnum
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[global::System.SerializableAttribute()]
	public enum ColumnCompTemperatureControlModeEnum
	{
		NotControlled,
		TemperatureSet,
		AsDetectorCell,
		Combined,
	}


	/// <summary>
	/// Enum cs values for ConnectionTypeEnum
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[global::System.SerializableAttribute()]
	public enum ConnectionTypeEnum
	{
		ConnectionType_Hostname,
		ConnectionType_IPAddress,
	}


	/// <summary>
	/// Enum cs values for DeviceConnectionStates
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[global::System.SerializableAttribute()]
	public enum DeviceConnectionStates
	{
		/// <summary>
		/// eUnknown is first, so a default-initialized field reads as unknown rather than online.
		/// </summary>
		eUnknown,
		eOnline,
		eOffline,
	}


	/// <summary>
	/// Enum cs values for DeviceErrorStates
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[global::System.SerializableAttribute()]
	public enum DeviceErrorStates
	{
		/// <summary>
		/// eUnknown is the zero value here too, so an unset error state is neither error nor no
		/// error.
		/// </summary>
		eUnknown,
		eError,
		eNoError,
	}


	/// <summary>
	/// Enum cs values for DeviceReadyStates
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[global::System.SerializableAttribute()]
	public enum DeviceReadyStates
	{
		/// <summary>
		/// eUnknown is the zero value, so an unset ready state is not taken as ready.
		/// </summary>
		eUnknown,
		eReady,
		eNotReady,
	}


	/// <summary>
	/// Enum cs values for DeviceRunStates
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[global::System.SerializableAttribute()]
	public enum DeviceRunStates
	{
		/// <summary>
		/// eUnknown is the zero value; the other members follow the listed run order from standby
		/// to post run.
		/// </summary>
		eUnknown,
		eRStandby,
		eRIdle,
		eRPrerun,
		eRInjecting,
		eRRun,
		eRPostrun,
	}


	/// <summary>
	/// Enum cs values for DeviceSeriesEnum
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[global::System.SerializableAttribute()]
	public enum DeviceSeriesEnum
	{
		/// <summary>
		/// Names are written to XML as they stand, so renaming a member breaks reading existing
		/// data.
		/// </summary>
		LC11001200,
		LC1120,
	}


	/// <summary>
	/// Enum cs values for EMFStateEnum
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[global::System.SerializableAttribute()]
	public enum EMFStateEnum
	{
		Ok,
		Warning,
		Unknown,
	}
}
