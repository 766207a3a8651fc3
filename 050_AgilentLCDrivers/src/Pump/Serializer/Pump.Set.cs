using System;

namespace Agilent.LCDrivers.Pump.Serializer
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum OperationModeEnum
	{
		Normal_Mode,
		Micro_Mode
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum SolventChannelEnum
	{
		Channel_A,
		Channel_B,
		Channel_C,
		Channel_D
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum SelectedSolventChannelEnum
	{
		Channel1,
		Channel2
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum PumpSwitchType
	{
		On,
		Off,
		Standby
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum FlowUnitEnum
	{
		Unit_Milliliter,
		Unit_Microliter
	}
}
