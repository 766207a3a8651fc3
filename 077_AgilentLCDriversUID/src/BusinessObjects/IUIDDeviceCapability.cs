namespace Agilent.LCDrivers.UID.BusinessObjects
{
	/// <summary>
	/// Represents the overall capabilites of UID module. 
	/// </summary>
	public interface IUIDDeviceCapability : Agilent.LCDrivers.LCBaseBO.ILCDeviceCapability
	{
		/// <summary>
		/// Gets the SupportedUIDCapabilities
		/// </summary>
		Agilent.LCDrivers.UID.BusinessObjects.ISupportedUIDCapabilities SupportedUIDCapabilities { get;}

		/// <summary>
		/// Gets the PossibleAnalogOutSources
		/// </summary>
		Agilent.DriverBase.DriverLibrary.IReadOnlyBindingList<Agilent.LCDrivers.UID.BusinessObjects.IPossibleAnalogOutSource> PossibleAnalogOutSources { get;}
	
		/// <summary>
		/// Gets the SupportedERIModes
		/// </summary>
		Agilent.DriverBase.DriverLibrary.IReadOnlyBindingList<Agilent.LCDrivers.UID.BusinessObjects.ISupportedERIMode> SupportedERIModes { get;}
	}
}
