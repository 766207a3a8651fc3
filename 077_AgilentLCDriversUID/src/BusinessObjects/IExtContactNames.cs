namespace Agilent.LCDrivers.UID.BusinessObjects
{
	/// <summary>
	/// Represents the names of external contacts.  
	/// </summary>
	public interface IExtContactNames : Agilent.DriverBase.DriverBaseBO.IConfigPart
	{
		/// <summary>
		/// Gets or sets the Contact1
		/// </summary>
		string Contact1 { get; set;}
		
		/// <summary>
		/// Gets or sets the Contact2
		/// </summary>
		string Contact2 { get; set;}
		
		/// <summary>
		/// Gets or sets the Contact3
		/// </summary>
		string Contact3 { get; set;}
		
		/// <summary>
		/// Gets or sets the Contact4
		/// </summary>
		string Contact4 { get; set;}
		
		/// <summary>
		/// Gets the Contact1Specified
		/// </summary>
		bool Contact1Specified { get;}
		
		/// <summary>
		/// Gets the Contact2Specified
		/// </summary>
		bool Contact2Specified { get;}
		
		/// <summary>
		/// Gets the Contact3Specified
		/// </summary>
		bool Contact3Specified { get;}
		
		/// <summary>
		/// Gets the Contact4Specified
		/// </summary>
		bool Contact4Specified { get;}
	}
}
