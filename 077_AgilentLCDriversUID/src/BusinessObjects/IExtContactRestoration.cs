namespace Agilent.LCDrivers.UID.BusinessObjects
{
	/// <summary>
	/// Represents the external contact restorations
	/// </summary>
	public interface IExtContactRestoration : Agilent.DriverBase.DriverBaseBO.IConfigPart
	{
		/// <summary>
		/// Gets or sets the Contact1
		/// </summary>
		Agilent.LCDrivers.UID.BusinessObjects.RestorationEnum Contact1 { get; set;}
		
		/// <summary>
		/// Gets or sets the Contact2
		/// </summary>
		Agilent.LCDrivers.UID.BusinessObjects.RestorationEnum Contact2 { get; set;}
		
		/// <summary>
		/// Gets or sets the Contact3
		/// </summary>
		Agilent.LCDrivers.UID.BusinessObjects.RestorationEnum Contact3 { get; set;}
		
		/// <summary>
		/// Gets or sets the Contact4
		/// </summary>
		Agilent.LCDrivers.UID.BusinessObjects.RestorationEnum Contact4 { get; set;}
	}
}
