using System;

namespace Agilent.LCDrivers.Pump.Serializer
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum PumpPowerEnum
	{
		Pump_Off,
		Pump_On,
		Pump_Standby,
		Pump_Init
	}
}
