namespace Agilent.LCDrivers.Sampler.Serializer {


    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655"), System.SerializableAttribute()]
    public enum ValveFuncEnum {

        ValveMainpass,

        ValveMainpassStartPulse,

        ValveBypass,

        ValveMainpassTime,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655"), System.SerializableAttribute()]
    public enum ValvePositionEnum {

        Mainpass,

        MainpassPulse,

        Bypass,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655"), System.SerializableAttribute()]
    public enum VolumeModeEnum {

        Vol_Max,

        Vol_Default,

        Vol_Specified,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655"), System.SerializableAttribute()]
    public enum SpeedModeEnum {

        Speed_Max,

        Speed_Default,

        Speed_Specified,

        Speed_Rinse,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655"), System.SerializableAttribute()]
    public enum SourceEnum {

        Source_ActPos,

        Source_ActPosPlusVial,

        Source_Location,

        Source_Seat,

        Source_Air,

        Source_ActPosPlusLocationOffset,

        Source_FlushSolvent,

        Source_PlugPos,

        Source_Washport,

        Source_Upmost,

        Source_Waste,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655"), System.SerializableAttribute()]
    public enum OffsetEnum {

        Offset_Defined,

        Offset_Method,

        Offset_Default,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655"), System.SerializableAttribute()]
    public enum ThermostatControlEnum {

        AsCurrentConfig,

        ThermostatControlSetValue,

        TurnedOff,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655"), System.SerializableAttribute()]
    public enum TrayIlluminationSupportEnum {

        Always,

        SerialNumberDependent,

        Never,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655"), System.SerializableAttribute()]
    public enum SetTemperatureModeEnum {

        Set,

        NotControled,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655"), System.SerializableAttribute()]
    public enum SetValvePositionType {

        Mainpass,

        Bypass,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655"), System.SerializableAttribute()]
    public enum SamplerDeviceTypeEnum {

        Als,

        MicroAls,

        HipAls,

        MicroHipAls,

        DualLoopHipAls,

        PrepAls,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655"), System.SerializableAttribute()]
    public enum NeedleFuncEnum {

        Needle_Uppermost,

        Needle_Seat,

        Needle_Vial,

        Needle_WashPort,

        Needle_HomePos,

        Needle_TransportPos,

        Needle_Up,

        Needle_Down,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655"), System.SerializableAttribute()]
    public enum NeedleWashLocationEnum {

        FlushPort,

        WashVial,

        FlushTheSeat,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655"), System.SerializableAttribute()]
    public enum WashSourceEnum {

        WashSource_FlushPort,

        WashSource_Seat,

        WashSource_AsMethod,

        WashSource_Location,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655"), System.SerializableAttribute()]
    public enum RemoteLineEnum {

        RemoteLine_Prepare,

        RemoteLine_Start,

        RemoteLine_Shutdown,

        RemoteLine_Unimplemented,

        RemoteLine_PowerOn,

        RemoteLine_NotReady,

        RemoteLine_Stop,

        RemoteLine_StartRequest,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655"), System.SerializableAttribute()]
    public enum FlexcubeAutocleanStateEnum {

        Idle,

        ExternalNeedlewash,

        InnerNeedlewash,

        [System.Xml.Serialization.XmlEnumAttribute("Backflush preparation")]
        Backflushpreparation,

        BackflushSolvent1,

        BackflushSolvent2,

        BackflushSolvent3,

        ForwardFlushingSolvent1,

        ForwardFlushingSolvent2,

        ForwardFlushingSolvent3,

        PrimeFlushport,

        PrimeWithSolvent1,

        PrimeWithSolvent2,

        PrimeWithSolvent3,

        ValveToggling,

        ExchangeWithSolvent1,

        ExchangeWithSolvent2,

        ExchangeWithSolvent3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655"), System.SerializableAttribute()]
    public enum OverlapStateEnum {

        Undefined,

        Inactive,

        Active,

        Running,

        Ready,

        Prefetch,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655"), System.SerializableAttribute()]
    public enum InjectionModeStatusEnum {

        Standard,

        NeedleWash,

        BlankRun,

        InjectorProgram,

        FIA,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655"), System.SerializableAttribute()]
    public enum InjectionValvePositionAfterPowerOnEnum {

        Bypass,

        Mainpass,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655"), System.SerializableAttribute()]
    public enum InjectionStateEnum {

        Undefined,

        NotRunning,

        Running,

        Break,

        Resume,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655"), System.SerializableAttribute()]
    public enum InjectorProgramStateEnum {

        Undefined,

        Running,

        Suspended,

        NotRunning,

        Prefetch,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655"), System.SerializableAttribute()]
    public enum PlugFillingSourceEnum {

        Air,

        Location,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655"), System.SerializableAttribute()]
    public enum LoopFillingEnum {

        PartialLoop,

        CompleteLoop,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655"), System.SerializableAttribute()]
    public enum OverlapStartModeEnum {

        WhenSampleIsFlushedOut,

        AfterPeriodOfTime,

        PrefetchVial,

        OverlapInjectionCycle,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655"), System.SerializableAttribute()]
    public enum BCDFormatEnum {

        BCD,

        Binary,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655"), System.SerializableAttribute()]
    public enum BCDUsageEnum {

        Location,

        InjectorProgramOutput,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655"), System.SerializableAttribute()]
    public enum FlexCubeSolventType {

        Solvent1,

        Solvent2,

        Solvent3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655"), System.SerializableAttribute()]
    public enum SeatCapillaryEnum {

        SeatCapillary_Unknown,

        SeatCapillary_0_3microl,

        SeatCapillary_0_7microl,

        SeatCapillary_1_15microl,

        SeatCapillary_1_2microl,

        SeatCapillary_2_3microl,

        SeatCapillary_5microl,

        SeatCapillary_6microl,

        SeatCapillary_20microl,

        SeatCapillary_24microl,

        SeatCapillary_400microl,

        SeatCapillary_500microl,

        SeatCapillary_1400microl,

        SeatCapillary_1500microl,

        SeatCapillary_5000microl,

        SeatCapillary_80microl,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655"), System.SerializableAttribute()]
    public enum SyringeVolumeEnum {

        SyringeVolume_Unknown,

        SyringeVolume_8microl,

        SyringeVolume_20microl,

        SyringeVolume_40microl,

        SyringeVolume_100microl,

        SyringeVolume_900microl,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655"), System.SerializableAttribute()]
    public enum WorkingLoopEnum {

        Lower,

        Upper,
    }
}
