using System;
using System.CodeDom.Compiler;

namespace Agilent.LCDrivers.PrepPumpCluster.Serializer
{
    [Serializable]
    [GeneratedCode("ZalraLio", "1.0.2788.25655")]
    public enum AutomaticPurgeModeEnum
    {
        AutomaticPurgeValueSet = 0,
        NoAutomaticPurge = 1,
    }

    [Serializable]
    [GeneratedCode("ZalraLio", "1.0.2788.25655")]
    public enum CompressibilityModeEnum
    {
        CompressibilityValueSet = 0,
        NoCompensation = 1,
    }

    [Serializable]
    [GeneratedCode("ZalraLio", "1.0.2788.25655")]
    public enum DeviceSettingsPumpPowerEnum
    {
        Off = 0,
        On = 1,
    }

    [Serializable]
    [GeneratedCode("ZalraLio", "1.0.2788.25655")]
    public enum MixerTypeEnum
    {
        None = 0,
        StdJetWeaver = 1,
        TFAJetWeaver = 2,
        CustomMixer = 3,
        NoMixerInstalled = 4,
    }

    [Serializable]
    [GeneratedCode("ZalraLio", "1.0.2788.25655")]
    public enum PressureUnitEnum
    {
        Unit_Bar = 0,
        Unit_Psi = 1,
        Unit_MPa = 2,
    }

    [Serializable]
    [GeneratedCode("ZalraLio", "1.0.2788.25655")]
    public enum PumpPowerEnum
    {
        Pump_Off = 0,
        Pump_On = 1,
        Pump_Standby = 2,
        Pump_Init = 3,
    }

    [Serializable]
    [GeneratedCode("ZalraLio", "1.0.2788.25655")]
    public enum PumpSwitchType
    {
        On = 0,
        Off = 1,
        Standby = 2,
    }

    [Serializable]
    [GeneratedCode("ZalraLio", "1.0.2788.25655")]
    public enum PurgeModeEnum
    {
        Off = 0,
        DurationValueSet = 1,
        DurationInfinite = 2,
    }

    [Serializable]
    [GeneratedCode("ZalraLio", "1.0.2788.25655")]
    public enum PurgeStateEnum
    {
        PurgeState_Idle = 0,
        PurgeState_Purging = 1,
    }

    [Serializable]
    [GeneratedCode("ZalraLio", "1.0.2788.25655")]
    public enum PurgeTimeStateEnum
    {
        PurgeTimeState_DefinedDuration = 0,
        PurgeTimeState_InfinitePurging = 1,
    }

    [Serializable]
    [GeneratedCode("ZalraLio", "1.0.2788.25655")]
    public enum SealWashOptionEnum
    {
        Off = 0,
        SingleWash = 1,
        PeriodicWash = 2,
    }

    [Serializable]
    [GeneratedCode("ZalraLio", "1.0.2788.25655")]
    public enum SolventChannelEnum
    {
        Channel_A = 0,
        Channel_B = 1,
        Channel_C = 2,
        Channel_D = 3,
    }
}
