namespace Agilent.LCDrivers.UID.BusinessObjects
{
	/// <summary>
	/// Represents the settings of the advanced  external contacts
	/// </summary>
	public interface IAdvancedExtContacts : Agilent.DriverBase.DriverBaseBO.IMethodPart
	{
		/// <summary>
		/// Gets or sets the Contact1
		/// </summary>
		Agilent.LCDrivers.UID.BusinessObjects.AdvancedExtContactsModeEnum Contact1 { get; set;}
		
		/// <summary>
		/// Gets or sets the Contact2
		/// </summary>
		Agilent.LCDrivers.UID.BusinessObjects.AdvancedExtContactsModeEnum Contact2 { get; set;}
		
		/// <summary>
		/// Gets or sets the Contact3
		/// </summary>
		Agilent.LCDrivers.UID.BusinessObjects.AdvancedExtContactsModeEnum Contact3 { get; set;}
		
		/// <summary>
		/// Gets or sets the Contact4
		/// </summary>
		Agilent.LCDrivers.UID.BusinessObjects.AdvancedExtContactsModeEnum Contact4 { get; set;}
		
	}
}
