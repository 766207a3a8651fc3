namespace Agilent.LCDrivers.UID.BusinessObjects
{
	/// <summary>
	///The ISupportedERIMode interface.
	/// </summary>
	public interface ISupportedERIMode : Agilent.DriverBase.DriverBaseBO.IDeviceCapabilitiesPart
	{

		/// <summary>
		/// Gets the ERIMode
		/// </summary>
		Agilent.LCDrivers.UID.BusinessObjects.ERIModeEnum ERIMode  { get;}

		/// <summary>
		/// Gets the ERIModeFwString
		/// </summary>
		string ERIModeFwString  { get;}
	}
}
