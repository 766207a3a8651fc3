using System;

namespace Agilent.LCDrivers.Pump.Serializer
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum MixerTypeEnum
	{
		None,
		StdJetWeaver,
		TFAJetWeaver,
		CustomMixer,
		NoMixerInstalled,
		V380JetWeaver,
		AnyMixer,
		UseNoMixer
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum SolventTypeSupport
	{
		None,
		Standard,
		Extended,
		ExtendedWithoutGeneric
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum StrokeTypeEnum
	{
		Default,
		HighPressureQuatBehavior
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum FlowSensorTypeEnum
	{
		FS1_20microl,
		FS2_100microl,
		FS3_4microl
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum PrepPurgeValveStatusEnum
	{
		PurgeStatus_Idle,
		PurgeStatus_Purging
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum PrepPurgeTimeStatusEnum
	{
		PurgeTimeStatus_DefinedDuration,
		PurgeTimeStatus_InfinitePurging
	}
}
