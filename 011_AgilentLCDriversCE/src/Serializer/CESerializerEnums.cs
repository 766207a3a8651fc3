using System;
using System.CodeDom.Compiler;

namespace Agilent.LCDrivers.CE.Serializer
{
	#region Enums

	[GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum CECommand_HighPressureValueModeEnum
	{
		RawPressure,
		SetValue
	} 

	[GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum CEMethod_HighPressureValueModeEnum
	{
		RawPressure,
		SetValue
	}

	[GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum CEModeEnum
	{
		CE,
		CEC
	}

	[GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum HighPressureModeEnum
	{
		ApplyToInlet,
		ApplyToOutlet,
		ApplyToBoth
	}

	[GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum HighVoltageSystemStateEnum
	{
		Inactive,
		Active
	}

	[GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum CassetteTemperatureModeEnum
	{
		NotControlled,
		TemperatureSet
	}

	[GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum CurrentLowerLimitAlarmModeEnum
	{
		Off,
		LimitSet
	}

	[GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum ExternalPressureModeEnum
	{
		ApplyToInlet,
		ApplyToOutlet,
		ApplyToBoth
	}

	[GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum PressureModeEnum
	{
		Off,
		PressureSet,
		Flush,
		PressureSetExternal,
		PressureExternalRaw
	}

	[GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum PressureSystemStateEnum
	{
		Off,
		InternalPressureInlet,
		InternalHighPressureInlet,
		ExternalPressureInlet,
		ExternalPressureOutlet,
		ExternalPressureInletOutlet
	}

	[GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum PressureUnitEnum
	{
		Bar,
		Psi
	}

	#endregion
}
