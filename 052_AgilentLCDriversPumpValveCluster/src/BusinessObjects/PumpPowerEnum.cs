namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	/// <summary>
	/// Off is 0 here, while On is 0 in PumpSwitchType. Do not cast between the two.
	/// </summary>
	public enum PumpPowerEnum
	{
		Pump_Off = 0,
		Pump_On = 1,
		Pump_Standby = 2,
		Pump_Init = 3,
	}
}
