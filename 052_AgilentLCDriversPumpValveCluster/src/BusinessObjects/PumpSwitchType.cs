namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	/// <summary>
	/// On is 0 here, unlike PumpPowerEnum. Values match the serializer's PumpSwitchType.
	/// </summary>
	public enum PumpSwitchType
	{
		On = 0,
		Off = 1,
		Standby = 2,
		// Name the module access uses for this value.
		AuxPwr = Standby
	}
}
