namespace Agilent.LCDrivers.UID.BusinessObjects
{
	/// <summary>
	/// Represents the status of the voltage out ports
	/// </summary>
	public interface IVoltageOutPortsStatus : Agilent.DriverBase.DriverBaseBO.IStatusPart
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
