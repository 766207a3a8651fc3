namespace Agilent.LCDrivers.UID.BusinessObjects
{
	/// <summary>
	/// Represents the settings of the voltage out ports
	/// </summary>
	public interface IVoltageOutPortsSettingsType : Agilent.DriverBase.DriverBaseBO.IDeviceSettingsPart
	{
			/// <summary>
			/// Voltage Out 5V is enabled or not
			/// </summary>
			bool VoltageOut5VEnabled { get; set; }

			/// <summary>
			/// Voltage Out 24V is enabled or not
			/// </summary>
			bool VoltageOut24VEnabled { get; set; }

	}
	
}
