namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	/// <summary>
	/// Values match the serializer's SealWashRunModeEnum by position.
	/// </summary>
	public enum SealWashRunModeEnum
	{
		Off = 0,
		WhenPumpIsOn = 1,
		AllTheTime = 2,
		// Names the module access uses for these values.
		Inhibit = Off, Automatic = WhenPumpIsOn, Force = AllTheTime
	}
}
