/*
 * Declares enumerations for the device's connection, error, ready and run states, async event IDs,
 * status bit flags, heaters, pressure units, raw data channels and types, and report and XML
 * settings IDs. Many of these enums bracket their range with _FIRST and _LAST members that share
 * values with real members. Some also add alias names that reuse existing numbers, so several
 * names map to one state.
 */
using System;

#pragma warning disable 1591


namespace Agilent.Elsd.CommonClasses
{
	public enum EnumDeviceConnectionStates
	{
		/// <summary>
		/// _FIRST and _LAST share their values with real members, so ToString on such a value may
		/// give any of the names that share it; a loop from _FIRST to _LAST visits 0, 1 and 2.
		/// </summary>
		_FIRST = 0,
		NotInitialized = 0,
		Online = 1,
		Offline = 2,
		_LAST = 2,
		// Name the module access uses.
		EDCS_DISCONNECTED = NotInitialized,
	}

	public enum EnumDeviceErrorStates
	{
		_FIRST = 0,
		Unknown = 0,
		Error = 1,
		NoError = 2,
		_LAST = 2,
		// Name the module access uses.
		EDS_NONE = Unknown,
	}

	public enum EnumDeviceReadyStates
	{
		_FIRST = 0,
		Unknown = 0,
		Ready = 1,
		NotReady = 2,
		_LAST = 2,
		// Name the module access uses.
		EDS_NONE = Unknown,
	}

	public enum EnumDeviceRunStates
	{
		_FIRST = 0,
		Unknown = 0,
		RStandby = 1,
		RIdle = 2,
		RPrerun = 3,
		RInjecting = 4,
		RRun = 5,
		RPostrun = 6,
		ROffline = 7,
		RPreparing = 8,
		RInitializing = 9,
		RBreak = 10,
		RWaiting = 11,
		_LAST = 11,
		// Names the module access uses (Acquiring is the run, during which data is recorded).
		EDS_NONE = Unknown, Standby = RStandby, Idle = RIdle, BalanceGradient = RPrerun, Injecting = RInjecting, Run = RRun, Acquiring = RRun,
		/// <summary>
		/// These aliases reuse the R-state numbers: Run and Acquiring are both RRun (5), Standby2
		/// is ROffline (7), and PostRunFinished is RBreak (10).
		/// </summary>
		PostRun = RPostrun, Standby2 = ROffline, Parameter = RInitializing, PostRunFinished = RBreak, InjectionHold = RWaiting,
	}

	public enum g_AsyncEventId
	{
		/// <summary>
		/// No values are given, so the IDs run from 0 to 5 in declaration order.
		/// </summary>
		ON_REGISTER_RAW_DATA,
		ON_UNREGISTER_RAW_DATA,
		ON_RAW_DATA,
		ON_STATE_CHANGE,
		ON_STATUS,
		ON_LOGGING,
	}

	public enum g_BooleanState
	{
		_FIRST = 0,
		False = 0,
		True = 1,
		_LAST = 1,
	}

	/// <summary>
	/// Each member is a distinct power of two, from 1 up to 4194304 (2^22), so states combine by
	/// OR; for example, HEATER_OPTICS_ON | KEYPAD_LOCKED is 512 + 4194304 = 4194816. No member
	/// equals 0, so a status with no bits set has no name of its own.
	/// </summary>
	[Flags]
	public enum g_DeviceStatus
	{
		LASER_ON = 1,
		GAS_FLOW_ON = 2,
		GAS_PRESSURE_LOW = 4,
		CASE_FAN_ON = 8,
		LINE_VOLTAGE_120V = 16,
		HEATER_LOWER_DRIFT_ON = 32,
		HEATER_UPPER_DRIFT_ON = 64,
		HEATER_3_ON = 128,
		HEATER_4_ON = 256,
		HEATER_OPTICS_ON = 512,
		HEATER_LOWER_DRIFT_DRAW = 1024,
		HEATER_UPPER_DRIFT_DRAW = 2048,
		HEATER_3_DRAW = 4096,
		HEATER_4_DRAW = 8192,
		HEATER_OPTICS_DRAW = 16384,
		INPUT_STANDBY = 32768,
		INPUT_AUTO_ZERO = 65536,
		INPUT_START = 131072,
		INPUT_GAS_SHUTOFF = 262144,
		OUTPUT_FAULT_RELAY = 524288,
		OUTPUT_EXT_RELAY = 1048576,
		OUTPUT_GAIN_LOW = 2097152,
		KEYPAD_LOCKED = 4194304,
	}

	public enum g_Heater
	{
		_FIRST = 0,
		/// <summary>
		/// The heater numbers line up with the status flags: the ON flag is 32 shifted left by the
		/// heater number and the DRAW flag is 1024 shifted left by it; for example, OPTICS (4)
		/// gives 512 and 16384.
		/// </summary>
		LOWER_DRIFT = 0,
		UPPER_DRIFT = 1,
		CHANNEL_3 = 2,
		CHANNEL_4 = 3,
		OPTICS = 4,
		_LAST = 4,
	}

	public enum g_NumberParamID
	{
		XXX,
		XXX2,
	}

	public enum g_PressureUnit
	{
		_FIRST = 0,
		BAR = 0,
		PASCAL = 1,
		PSI = 2,
		/// <summary>
		/// _LAST is 3 although PSI is 2, because value 3 is the relative psi alias, so the range
		/// from _FIRST to _LAST covers four units.
		/// </summary>
		_LAST = 3,
		// Names the module access uses; relative psi is the unit 3.
		g_PreassureUnit_Bar = BAR, g_PreassureUnit_PSI = PSI, g_PreassureUnit_PSI_RELATIVE = 3,
	}

	public enum g_RadioButtonState
	{
		_FIRST = 0,
		Off = 0,
		On = 1,
		_LAST = 1,
	}

	public enum g_RawDataID
	{
		_FIRST = 0,
		/// <summary>
		/// VOLTAGE (0) is also named as the detector signal and channel A, while TEMPERATURE and
		/// GAS_PRESSURE double as the aux trace IDs.
		/// </summary>
		VOLTAGE = 0,
		TEMPERATURE = 1,
		GAS_PRESSURE = 2,
		_LAST = 2,
		// Names the module access uses: the detector signal (channel A) and the aux traces.
		SpectrumtraceValues = VOLTAGE, g_RawData_ChannelA = VOLTAGE, AuxtraceCLBgrtValues = TEMPERATURE, AuxtracePneumaticpressureValues = GAS_PRESSURE,
	}

	public enum g_RawDataType
	{
		/// <summary>
		/// TYPE_SPECTRUM is -1, outside the 0 to 14 run, while TYPE_UNKNOWN (0) is the default
		/// value of the enum.
		/// </summary>
		TYPE_SPECTRUM = -1,
		TYPE_UNKNOWN = 0,
		TYPE_ABSORBANCE = 1,
		TYPE_INTENSITY = 2,
		TYPE_TRANSLUCENCE = 3,
		TYPE_FLUORESCENCE = 4,
		TYPE_PRESSURE = 5,
		TYPE_FLOW = 6,
		TYPE_GRADIENT = 7,
		TYPE_TEMPERATURE = 8,
		TYPE_CONTACT = 9,
		TYPE_COLUMN = 10,
		TYPE_SWEEP = 11,
		TYPE_VOLTAGE = 12,
		TYPE_CURRENT = 13,
		TYPE_POWER = 14,
	}

	public enum g_ReportEntryType
	{
		NONE,
		DESCRIPTION_VALUE_UNIT,
		DESCRIPTION_VALUE,
		DESCRIPTION_TEXT,
	}

	public enum g_ReportEntryVisible
	{
		NO,
		YES,
	}

	public enum g_ReportType
	{
		SETPOINTS,
		TIMETABLE,
	}

	public enum g_StringParamID
	{
		SERIAL_NUMBER,
		FIRMWARE_REVISION,
	}

	public enum g_XMLEntryType
	{
		NUMBER,
		TEXT,
	}

	public enum g_XmlSettingsID
	{
		/// <summary>
		/// The DEF and GEM names share the values 4 to 7, and the g_XmlSettingsID_ names share the
		/// values 0 to 3.
		/// </summary>
		METHOD,
		CONFIG,
		CONTROL,
		STATUS,
		DEFMETHOD,
		DEFCONFIG,
		DEFCONTROL,
		DEFSTATUS,
		// Names the settings serializer (GEM types) and the module access use.
		GEMMETHOD = DEFMETHOD, GEMCONFIG = DEFCONFIG, GEMCONTROL = DEFCONTROL, GEMSTATUS = DEFSTATUS,
		g_XmlSettingsID_Methods = METHOD, g_XmlSettingsID_Config = CONFIG, g_XmlSettingsID_Control = CONTROL, g_XmlSettingsID_Status = STATUS,
	}
}
