namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    /// <summary>
    /// Keep the values matched with the serializer enum of the same name, as values are likely
    /// mapped by number.
    /// </summary>
    public enum PressureUnitEnum
    {
        Unit_Bar = 0,
        Unit_Psi = 1,
        Unit_MPa = 2,
        // Names the prep pump cluster driver (064) uses for these units.
        bar = Unit_Bar, PSI = Unit_Psi, bar_10MPa = Unit_MPa,
    }

    /// <summary>
    /// Off and On match the serializer power enum by number, while Standby and Init exist only
    /// here.
    /// </summary>
    public enum PumpPowerEnum
    {
        Pump_Off = 0,
        Pump_On = 1,
        Pump_Standby = 2,
        Pump_Init = 3,
        // Names the module access and the driver use for these values.
        Off = Pump_Off, On = Pump_On, OnRun = Pump_On, OnNoRun = Pump_Init, Standby = Pump_Standby,
        // Names the prep pump cluster driver (064) uses: the initializing pump is switching on, its power not known yet.
        SwitchingOn = Pump_Init, Unknown = Pump_Init,
    }

    /// <summary>
    /// Numbering differs from PumpPowerEnum, where Off is 0, so do not cast between them.
    /// </summary>
    public enum PumpSwitchType
    {
        On = 0,
        Off = 1,
        Standby = 2,
        // Name the module access uses for this value.
        Stop = Standby,
    }

    public enum PurgeModeEnum
    {
        Off = 0,
        DurationValueSet = 1,
        DurationInfinite = 2,
        // Names the module access uses for these values.
        Automatic = DurationInfinite, Timed = DurationValueSet,
    }

    public enum PurgeStateEnum
    {
        PurgeState_Idle = 0,
        PurgeState_Purging = 1,
        // Names the module access and the driver use for these values.
        Idle = PurgeState_Idle, Purging = PurgeState_Purging, ValveToColumn = PurgeState_Idle, ValveToPurge = PurgeState_Purging,
    }

    public enum PurgeTimeStateEnum
    {
        PurgeTimeState_DefinedDuration = 0,
        PurgeTimeState_InfinitePurging = 1,
        // Names the module access and the dashboard use for these values.
        TimeLeftNonzero = PurgeTimeState_DefinedDuration, TimeLeftZero = PurgeTimeState_InfinitePurging, Infinite = PurgeTimeState_InfinitePurging,
    }

    public enum SealWashOptionEnum
    {
        Off = 0,
        SingleWash = 1,
        PeriodicWash = 2,
        // Names the module access uses for these values.
        On = SingleWash, PartialTime = PeriodicWash,
    }

    public enum TraceTypeEnum
    {
        AuxTraces = 0,
        MonitorTraces = 1,
        ChromTraces = 2,
        // Names the module access uses for these values.
        Aux = AuxTraces, Monitor = MonitorTraces,
    }
}
