namespace Agilent.LCDrivers.UID.BusinessObjects
{
	/// <summary>
	///The ISupportedUIDCapabilities interface.
	/// </summary>
	public interface ISupportedUIDCapabilities : Agilent.DriverBase.DriverBaseBO.IDeviceCapabilitiesPart
	{

		/// <summary>
		/// Gets the AnalogOutSourceLimits.
		/// </summary>
		Agilent.LCDrivers.UID.BusinessObjects.IAnalogOutSourceLimits AnalogOutSourceLimits { get;}
	}
}
