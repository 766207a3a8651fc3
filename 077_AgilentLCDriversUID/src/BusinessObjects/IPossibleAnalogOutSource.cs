namespace Agilent.LCDrivers.UID.BusinessObjects
{
	/// <summary>
	/// Represents the asscessible source for the analog out signal.
	/// </summary>
	public interface IPossibleAnalogOutSource : Agilent.DriverBase.DriverBaseBO.IDeviceCapabilitiesPart
	{
		/// <summary>
		/// Gets the ModuleType
		/// </summary>
		string ModuleType  { get;}

		/// <summary>
		/// Gets the SignalNumber
		/// </summary>
		int SignalNumber  { get;}
		
		/// <summary>
		/// Gets the SignalName
		/// </summary>
		string SignalName  { get;}
		
		/// <summary>
		/// Gets the Unit
		/// </summary>
		string Unit  { get;}
		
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
