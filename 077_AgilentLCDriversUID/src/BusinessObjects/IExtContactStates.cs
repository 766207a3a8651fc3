namespace Agilent.LCDrivers.UID.BusinessObjects
{
	/// <summary>
	/// Represents the states of external contacts
	/// </summary>
	public interface IExtContactStates : Agilent.DriverBase.DriverBaseBO.IStatusPart
	{
		/// <summary>
		/// Gets or sets the Contact1
		/// </summary>
		Agilent.LCDrivers.LCBaseBO.ExtContactsModeEnum Contact1 { get; set;}
		
		/// <summary>
		/// Gets or sets the Contact2
		/// </summary>
		Agilent.LCDrivers.LCBaseBO.ExtContactsModeEnum Contact2 { get; set;}
		
		/// <summary>
		/// Gets or sets the Contact3
		/// </summary>
		Agilent.LCDrivers.LCBaseBO.ExtContactsModeEnum Contact3 { get; set;}
		
		/// <summary>
		/// Gets or sets the Contact4
		/// </summary>
		Agilent.LCDrivers.LCBaseBO.ExtContactsModeEnum Contact4 { get; set;}
	}
}
