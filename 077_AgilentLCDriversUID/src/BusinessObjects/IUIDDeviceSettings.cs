namespace Agilent.LCDrivers.UID.BusinessObjects
{
	/// <summary>
	/// Represents the overall settings of UID module. 
	/// </summary>
	public interface IUIDDeviceSettings : Agilent.LCDrivers.LCBaseBO.ILCDeviceSettings
	{
		
		/// <summary>
		/// Gets or sets the AnalogOutTestSignalEnabled
		/// </summary>
		bool AnalogOutTestSignalEnabled { get;  set; }
		
		/// <summary>
		/// Gets the VoltageOutPortsSettings
		/// </summary>
		Agilent.LCDrivers.UID.BusinessObjects.IVoltageOutPortsSettingsType VoltageOutPortsSettings { get; }
	}
}
