namespace Agilent.LCDrivers.UID.BusinessObjects
{
	/// <summary>
	/// Represents the method settings of the voltage out ports
	/// </summary>
	public interface IVoltageOutPortsMethodType : Agilent.DriverBase.DriverBaseBO.IMethodPart
	{
		/// <summary>
		/// Says whether the method requires the 5 V output port.
		/// </summary>
		bool Need5VOutPort { get; set; }

		bool Need24VOutPort { get; set; }
	}
	
}
