namespace Agilent.LCDrivers.UID.BusinessObjects
{
	/// <summary>
	/// Represents the status data of UID module. 
	/// </summary>
	public interface IUIDStatus : Agilent.LCDrivers.LCBaseBO.ILCStatus
	{
		/// <summary>
		/// Gets or sets the AnalogOutTestSignalEnabled
		/// </summary>
		bool AnalogOutTestSignalEnabled { get; set; }
				
		/// <summary>
		/// Gets the ExtContactStates
		/// </summary>
		Agilent.LCDrivers.UID.BusinessObjects.IExtContactStates ExtContactStates { get;}

		/// <summary>
		/// Gets the AnalogInstatus
		/// </summary>
		Agilent.LCDrivers.UID.BusinessObjects.IAnalogInStatusType AnalogInStatus { get;}
		
		/// <summary>
		/// Gets the VoltageOutPortsStatus
		/// </summary>
		Agilent.LCDrivers.UID.BusinessObjects.IVoltageOutPortsStatus VoltageOutPortsStatus { get;}
		
		/// <summary>
		/// Gets or sets the GPIORemoteLockingPartner
		/// </summary>
		string GPIORemoteLockingPartner { get; set;}
		
		/// <summary>
		/// Gets the GPIORemoteLockingPartnerSpecified
		/// </summary>
		bool GPIORemoteLockingPartnerSpecified { get;}
		
		/// <summary>
		/// Gets or sets the VoltageOutRemoteLockingPartner
		/// </summary>
		string VoltageOutRemoteLockingPartner { get; set;}
		
		/// <summary>
		/// Gets the VoltageOutRemoteLockingPartnerSpecified
		/// </summary>
		bool VoltageOutRemoteLockingPartnerSpecified { get;}
		
		/// <summary>
		/// Gets or sets the ERIMode
		/// </summary>
		string ERIMode { get; set;}
		
		/// <summary>
		/// Gets the ERIModeSpecified
		/// </summary>
		bool ERIModeSpecified { get;}
	}
}
