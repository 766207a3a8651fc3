using System;

namespace Agilent.LCDrivers.Pump.Serializer
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum SealWashOptionEnum
	{
		Off,
		SingleWash,
		PeriodicWash
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum SealWashRunModeEnum
	{
		Off,
		WhenPumpIsOn,
		AllTheTime
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum VirtualChannelEnum
	{
		NotUsed,
		Solvent1,
		Solvent2,
		Solvent3,
		Solvent4,
		Solvent1Additive,
		Solvent2Additive,
		Solvent3Additive,
		Solvent4Additive
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum GenericSolventEnum
	{
		Aqueous,
		Organic
	}
}
