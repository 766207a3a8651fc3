namespace Agilent.LCDrivers.UID.BusinessObjects
{
	/// <summary>
	/// Represents the method settings of the UID module
	/// </summary>
	public interface IUIDMethod : Agilent.LCDrivers.LCBaseBO.ILCMethod
	{
		/// <summary>
		/// Gets the AdvancedExtContacts
		/// </summary>
		Agilent.LCDrivers.UID.BusinessObjects.IAdvancedExtContacts AdvancedExtContacts { get;}

		/// <summary>
		/// Gets the AnalogOutSource
		/// </summary>
		Agilent.LCDrivers.UID.BusinessObjects.IAnalogOutSourceMethod AnalogOutSource { get;}
		
		/// <summary>
		/// Gets the AnalogInSource
		/// </summary>
		Agilent.LCDrivers.UID.BusinessObjects.IAnalogInSourceMethod AnalogInSource { get;}

		/// <summary>
		/// Gets the VoltageOutPorts
		/// </summary>
		Agilent.LCDrivers.UID.BusinessObjects.IVoltageOutPortsMethodType VoltageOutPorts { get;}

		/// <summary>
		/// Gets or sets the Peakwidth
		/// </summary>
		int Peakwidth { get; set;}
		
		/// <summary>
		/// Gets or sets the  ExpectedERIMode
		/// </summary>
		Agilent.LCDrivers.UID.BusinessObjects.ERIModeEnum ExpectedERIMode { get; set;}

		/// <summary>
		/// Gets the Contact1_DisplayName
		/// </summary>
		string Contact1_DisplayName { get; }
		
		/// <summary>
		/// Gets the Contact2_DisplayName
		/// </summary>
		string Contact2_DisplayName { get; }
		
		/// <summary>
		/// Gets the Contact3_DisplayName
		/// </summary>
		string Contact3_DisplayName { get; }
		
		/// <summary>
		/// Gets the Contact4_DisplayName
		/// </summary>
		string Contact4_DisplayName { get; }
		
		/// <summary>
		/// Gets the Contact1_DisplayNameShort
		/// </summary>
		string Contact1_DisplayNameShort { get; }
		
		/// <summary>
		/// Gets the Contact2_DisplayNameShort
		/// </summary>
		string Contact2_DisplayNameShort { get; }
		
		/// <summary>
		/// Gets the Contact3_DisplayNameShort
		/// </summary>
		string Contact3_DisplayNameShort { get; }
		
		/// <summary>
		/// Gets the Contact4_DisplayNameShort
		/// </summary>
		string Contact4_DisplayNameShort { get; }

	}
}
