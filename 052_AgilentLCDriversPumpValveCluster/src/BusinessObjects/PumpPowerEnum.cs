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
		// Names the module access and the dashboard use for these values.
		Off = Pump_Off, On = Pump_On, AuxPwr = Pump_Standby, Error = Pump_Init, WaitingForConfirm = Pump_Init
	}
}
