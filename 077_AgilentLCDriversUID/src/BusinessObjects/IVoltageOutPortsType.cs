namespace Agilent.LCDrivers.UID.BusinessObjects
{
	/// <summary>
	/// Represents the of the voltage out ports
	/// </summary>
	public interface IVoltageOutPortsType : Agilent.DriverBase.DriverBaseBO.IConfigPart
	{
		/// <summary>
		/// Gets or sets the VoltageOut5VEnabledAtStart
		/// </summary>
		bool VoltageOut5VEnabledAtStart { get; set; }
		
		/// <summary>
		/// Gets or sets the VoltageOut24VEnabledAtStart
		/// </summary>
		bool VoltageOut24VEnabledAtStart { get; set; }
	}
	
}
