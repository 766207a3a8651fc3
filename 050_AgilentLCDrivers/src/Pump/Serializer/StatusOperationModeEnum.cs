using System;

namespace Agilent.LCDrivers.Pump.Serializer
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum StatusOperationModeEnum
	{
		Normal_Mode,
		Micro_Mode,
		Test_Mode
	}
}
