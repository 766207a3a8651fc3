namespace Agilent.LCDrivers.UID.BusinessObjects
{
	/// <summary>
	/// Represents the limit settings of the analog out 
	/// </summary>
	public interface IAnalogOutSourceLimits : Agilent.DriverBase.DriverBaseBO.IDeviceCapabilitiesPart
	{
		/// <summary>
		/// Gets the LowerLimit
		/// </summary>
		double LowerLimit  { get;}

		/// <summary>
		/// Gets the UpperLimit
		/// </summary>
		double UpperLimit  { get;}

		/// <summary>
		/// Gets the Step
		/// </summary>
		double Step  { get;}

	}
}
