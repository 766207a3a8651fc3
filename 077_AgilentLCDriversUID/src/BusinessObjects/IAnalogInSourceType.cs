namespace Agilent.LCDrivers.UID.BusinessObjects
{
	/// <summary>
	/// Represents of the analog in  
	/// </summary>
	public interface IAnalogInSourceType : Agilent.DriverBase.DriverBaseBO.IConfigPart
	{
		/// <summary>
		/// Gets or sets the AnalogInSignalUnit
		/// </summary>
		string AnalogInSignalUnit { get; set;}

	}
}
