namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Defines enumeration of Thermostat modes
    /// </summary>
    public enum ThermostatControlEnum
    {
        /// <summary>
        /// Kept at 0 because 0 is the value of an unset field; removing it would leave unset
        /// settings without a named member. Numbering matches the serializer enum, which still
        /// lists this member without the obsolete mark.
        /// </summary>
        [System.Obsolete]
        AsCurrentConfig = 0,
        ThermostatControlSetValue = 1,
        TurnedOff = 2,
        // Names the sampler module access uses for these values.
        Enabled = ThermostatControlSetValue, Disabled = TurnedOff
    }

    /// <summary>
    /// Defines enumeration of trayillumination support
    /// </summary>
    public enum TrayIlluminationSupportEnum
    {
        Always = 0,
        SerialNumberDependent,
        Never,
    }
    /// <summary>
    /// Defines enumeration of volume modes
    /// </summary>
    public enum VolumeModeEnum
    {
        Vol_Max = 0,
        Vol_Default,
        Vol_Specified,
        // Name the driver's pretreatment editors use for a given volume.
        Value = Vol_Specified,
        // Names the sampler module access uses for these values.
        HalfVolume = Vol_Max, Default = Vol_Default, Specified = Vol_Specified,
        // Names the method migration uses for these modes.
        Max = Vol_Max, UserDefined = Vol_Specified, VolumeValue = Vol_Specified
    }
    /// <summary>
    /// Defines enumeration of Temperature Mode
    /// </summary>
    public enum SetTemperatureModeEnum
    {
        Set = 0,
        NotControled,
        // Names the sampler module access uses for these values.
        Temperature = Set, AmbientMode = NotControled
    }
    /// <summary>
    /// Defines enumeration of Speed modes
    /// </summary>
    public enum SpeedModeEnum
    {
        Speed_Max = 0,
        Speed_Default,
        Speed_Specified,
        Speed_Rinse,
        // Names the driver's pretreatment editors use: the fastest speed, the rinse speed as the
        // lowest, a given speed.
        Maximum = Speed_Max, Minimum = Speed_Rinse, Value = Speed_Specified,
        // Names the sampler module access uses for these values.
        Fast = Speed_Max, Default = Speed_Default, Specified = Speed_Specified, SplitFlush = Speed_Rinse,
        // Names the method migration uses for these modes.
        Standard = Speed_Default, UserDefined = Speed_Specified, SpeedValue = Speed_Specified
    }
    /// <summary>
    /// Defines enumeration of source seat in wash and mix operation for wellplate
    /// </summary>
    public enum WashSourceEnum
    {
        WashSource_FlushPort = 0,
        WashSource_Seat,
        WashSource_AsMethod,
        WashSource_Location,
        // Names the sampler module access uses for these values.
        Port = WashSource_FlushPort, Solvent_backWash = WashSource_Seat, Position_MoveNoFlush = WashSource_AsMethod, Position = WashSource_Location, WashVial = WashSource_Location,
        // Names the method migration uses for these sources.
        CurrentSampler = WashSource_AsMethod, Mainpass = WashSource_Seat, Shuttle = WashSource_FlushPort, External = WashSource_Location, Tray = WashSource_Location
    }
    /// <summary>
    /// Defines enumeration of offset type 
    /// </summary>
    public enum OffsetEnum
    {
        Offset_Defined = 0,
        Offset_Method,
        Offset_Default,
        // Names the driver's pretreatment editors use: a given offset, no offset of its own.
        Value = Offset_Defined, None = Offset_Method,
        // Names the sampler module access uses for these values.
        Default = Offset_Default, Specified = Offset_Defined, SixPortWashPosition = Offset_Method,
        // Names the method migration uses for these modes.
        AutomaticNeedleOffset = Offset_Default, SpecifyNeedleOffset = Offset_Defined, OffsetValue = Offset_Defined
    }
    /// <summary>
    /// Defines enumeration of Sampler device type
    /// </summary>
    public enum SamplerDeviceTypeEnum
    {
        /// <summary>
        /// No explicit values, so Als is 0 and is what an unset field holds.
        /// </summary>
        Als,
        MicroAls,
        HipAls,
        MicroHipAls,
        DualLoopHipAls,
        PrepAls,
        // Names the sampler driver uses: by the module types and by the sampler kinds.
        G1313A = Als, G1389A = MicroAls, G1367A = HipAls, G1377A = MicroHipAls, G2258A = DualLoopHipAls, G2260A = PrepAls,
        VialSampler = Als, WellPlateSampler = HipAls, PassiveWellPlateSampler = PrepAls, HipAlsMicroAlis = MicroHipAls, HipAlsMacroAlis = DualLoopHipAls,
        // Names the sampler module access uses for these values.
        Autosampler = Als, ULA = Als, BenchtopAutosampler = MicroAls, MicroALS = MicroAls, NotApplicable = PrepAls, RFALS = PrepAls, MediumCapacityAutosampler = HipAls, HipALS = HipAls, HipASX = MicroHipAls, HighCapacityAutosampler = DualLoopHipAls, MCIALS = DualLoopHipAls
    }
    /// <summary>
    /// Defines enumeration of mixsource
    /// </summary>
    public enum MixSourceEnum
    {
        Source_ActPos = 0,
        Source_ActPosPlusVial,
        Source_Location,
        Source_Seat,
        Source_Air,
        Source_ActPosPlusLocationOffset,
        /// <summary>
        /// Numeric values match the serializer SourceEnum only up to
        /// Source_ActPosPlusLocationOffset (5). Source_Washport is 6 here but 8 there, so convert
        /// by name, not by number.
        /// </summary>
        Source_Washport,
        // Names the sampler module access uses for these values.
        Default = Source_ActPos, Vial = Source_ActPosPlusVial, Position = Source_Location, Rack0 = Source_Seat, Air = Source_Air, Tray1 = Source_ActPosPlusLocationOffset, Rack2 = Source_Washport,
        // Names the method migration uses for these sources.
        CurrentSampler = Source_ActPos, Tray = Source_ActPosPlusLocationOffset, Sampler = Source_Location, WashVial = Source_Location, MeteringDevice = Source_Seat, WashEx = Source_Washport
    }
    /// <summary>
    /// Defines enumeration of needlte destination in Mix and Wash operation
    /// </summary>
    public enum NeedleDestinationEnum
    {
        Dest_ActPos = 0,
        Dest_ActPosPlusVial,
        Dest_Location,
        Dest_ActPosPlusLocationOffset,
        Dest_Seat,
        Dest_Upmost,
        // Names the sampler module access uses for these values.
        Default = Dest_ActPos, Vial = Dest_ActPosPlusVial, Position = Dest_Location, Tray1 = Dest_ActPosPlusLocationOffset, Rack2 = Dest_Seat, Rack3 = Dest_Upmost,
        // Names the method migration uses for these destinations.
        Tray = Dest_ActPosPlusLocationOffset, Sampler = Dest_Location
    }



    /// <summary>
    /// Defines enumeration of Needlefunction
    /// </summary>
    public enum NeedleFuncEnum
    {
        /// <summary>
        /// Needle_Seat and Needle_Vial share values 1 and 2 with the serializer NeedleFuncEnum, but
        /// Needle_Up is 0 here and 6 there, so convert by name.
        /// </summary>
        Needle_Up = 0,
        Needle_Seat,
        Needle_Vial,
        // Names the sampler module access uses for these values.
        Inject = Needle_Up, Load = Needle_Seat, Wash = Needle_Vial,
        // Names the method migration uses for these functions: needle up, into the seat (injection, metering device), to a vial or location.
        Up = Needle_Up, Injection = Needle_Seat, MeteringDeviceExchange = Needle_Seat, Move = Needle_Vial, SamplerExchange = Needle_Vial
    }
    /// <summary>
    /// Defines enumeration of needle wash locations
    /// </summary>
    public enum NeedleWashLocationEnum
    {
        FlushPort = 0,
        WashVial,
        FlushTheSeat,
        // Names the sampler module access uses for these values.
        Out = FlushPort, In = WashVial,
        // Names the method migration uses for these locations.
        External = FlushPort, UI = WashVial, External1 = WashVial
    }
    /// <summary>
    /// Defines enumeration of valvefunction
    /// </summary>
    public enum ValveFuncEnum
    {
        ValveMainpass = 0,
        ValveMainpassStartPulse,
        ValveBypass,
        ValveMainpassTime,
        // Names the sampler module access uses for these values.
        Default = ValveMainpass, FillLoop = ValveMainpassStartPulse, FlushNeedle = ValveBypass, FlushLoop = ValveMainpassTime,
        // Names the method migration uses for these functions: inject (mainpass with start pulse), continue in mainpass, load or back to bypass, mainpass for a time.
        Injection = ValveMainpassStartPulse, Inject = ValveMainpassStartPulse, Continue = ValveMainpass, BackToBypass = ValveBypass, Load = ValveBypass, Mainpass = ValveMainpassTime, Time = ValveMainpassTime
    }
    /// <summary>
    /// Defines enumeration of valveposition
    /// </summary>
    public enum ValvePositionEnum
    {
        Mainpass = 0,
        MainpassPulse,
        Bypass,
        // Names the sampler module access uses for these values.
        valvepositionmainpass = Mainpass, valvepositionbypass = Bypass,
        // Names the sampler dashboard (036) uses: inject is mainpass with its start pulse; a position not reported.
        MainPass = Mainpass, BYPASS = Bypass, INJECT = MainpassPulse, DRAW = Mainpass, None = Bypass + 1
    }

    /// <summary>
    /// Defines enumeration of valvesource seat
    /// </summary>
    public enum ValveSourceEnum
    {
        Source_ActPos = 0,
        Source_ActPosPlusVial,
        Source_Location,
        Source_Seat,
        Source_Air,
        Source_ActPosPlusLocationOffset,
        // Names the sampler module access uses for these values.
        Default = Source_ActPos, Vial = Source_ActPosPlusVial, Position = Source_Location, Rack0 = Source_Seat, Rack2 = Source_Air, Tray1 = Source_ActPosPlusLocationOffset,
        // Names the method migration uses for these sources.
        SampleVial = Source_ActPos, CurrentSampler = Source_ActPos, Tray = Source_ActPosPlusLocationOffset, Sampler = Source_Location, MeteringDevice = Source_Seat, SeatBackflush = Source_Seat
    }
    /// <summary>
    /// Defines enumeration of RemoteLine states
    /// </summary>
    public enum RemoteLineEnum
    {
        RemoteLine_Prepare = 0,
        RemoteLine_Start,
        RemoteLine_Shutdown,
        RemoteLine_Unimplemented,
        RemoteLine_PowerOn,
        RemoteLine_NotReady,
        RemoteLine_Stop,
        RemoteLine_StartRequest,
        // Names the sampler module access uses for these values.
        Line1 = RemoteLine_Prepare, Line2 = RemoteLine_Start, Line3 = RemoteLine_Shutdown, Line4 = RemoteLine_Unimplemented, Line5 = RemoteLine_PowerOn, Line9 = RemoteLine_NotReady, Line7 = RemoteLine_Stop, Line8 = RemoteLine_StartRequest,
        // Names the method migration uses for these lines; ready is the not-ready line.
        Start = RemoteLine_Start, Prepare = RemoteLine_Prepare, Shutdown = RemoteLine_Shutdown, Stop = RemoteLine_Stop, Stoptime = RemoteLine_Stop, Power = RemoteLine_PowerOn, NotReady = RemoteLine_NotReady, NotReadyOut = RemoteLine_NotReady, Ready = RemoteLine_NotReady, ReadyThermostat = RemoteLine_NotReady
    }

    /// <summary>
    /// Defines enumeration of seatcapillary
    /// </summary>
    public enum SeatCapillaryEnum
    {
        SeatCapillary_Unknown = 0,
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
        /// <summary>
        /// Values follow declaration order and match the serializer's SeatCapillaryEnum position by
        /// position, so this entry stays last even though it is out of size order. Moving it would
        /// shift every later value.
        /// </summary>
        SeatCapillary_80microl
    }
    /// <summary>
    /// Defines enumeration of syringe volume
    /// </summary>
    public enum SyringeVolumeEnum
    {
        SyringeVolume_Unknown = 0,
        SyringeVolume_8microl,
        SyringeVolume_20microl,
        SyringeVolume_40microl,
        SyringeVolume_100microl,
        SyringeVolume_900microl
    }

    /// <summary>
    /// Defines enumeration of injection valveposition after power on
    /// </summary>
    public enum InjectionValvePositionAfterPowerOnEnum
    {
        /// <summary>
        /// Bypass is 0 here while SetValvePositionType has Mainpass as 0, so a numeric cast between
        /// the two swaps the positions.
        /// </summary>
        Bypass = 0,
        Mainpass,
        // Names the sampler module access uses for these values.
        BypassPosition = Bypass, LoadPosition = Mainpass
    }

    /// <summary>
    /// Defines enumeration of injection state
    /// </summary>
    public enum InjectionStateEnum
    {
        Undefined = 0,
        NotRunning,
        Running,
        Break,
        Resume,
        // Names the sampler module access uses for these values.
        Idle = NotRunning, Injecting = Running,
        // Name the sampler dashboard (036) uses for the state outside an injection.
        Normal = NotRunning
    }
    /// <summary>
    /// Defines enumeration of injection mode
    /// </summary>
    public enum InjectionModeEnum
    {
        /// <summary>
        /// The first two values match InjectionModeStatusEnum, which only adds members after them.
        /// </summary>
        Standard = 0,
        NeedleWash,
        // A mode the sampler module access names that these business objects do not hold.
        ConditionalOverlappedIL,
        // Names the sampler module access uses for these values (its injector list numbers).
        StandardSingle = Standard, Overlapped = Standard, DrawWash = NeedleWash, Metering = NeedleWash,
        // Names the method migration uses for these modes.
        StandardInjection = Standard, ExtendedWash = NeedleWash
    }
    /// <summary>
    /// Defines enumeration of overlap state
    /// </summary>
    public enum OverlapStateEnum
    {
        Undefined = 0,
        Inactive,
        Active,
        Running,
        Ready,
        /// <summary>
        /// Prefetch is 5 here but 4 in InjectorProgramStateEnum, so states of the two enums cannot
        /// be compared or cast by number.
        /// </summary>
        Prefetch,

    }
    /// <summary>
    /// Defines enumeration of injector program state
    /// </summary>
    public enum InjectorProgramStateEnum
    {
        Undefined = 0,
        Running,
        Suspended,
        NotRunning,
        Prefetch,
        // Names the sampler module access uses for these values.
        Finished = NotRunning, Waiting = Suspended

    }
    /// <summary>
    /// Defines enumeration of overlap stat mode
    /// </summary>
    public enum OverlapStartModeEnum
    {
        WhenSampleIsFlushedOut = 0,
        AfterPeriodOfTime,

        PrefetchVial,

        OverlapInjectionCycle,
        // Names the sampler module access uses for these values.
        Clearready = WhenSampleIsFlushedOut, Waittime = AfterPeriodOfTime, Previousruntime = PrefetchVial, Sametime = OverlapInjectionCycle
    }

    /// <summary>
    /// Defines enumeration of plugfilling source
    /// </summary>
    public enum PlugFillingSourceEnum
    {
        Air = 0,
        Location,
        // Names the sampler module access uses for these values.
        Standard = Air, Syringe = Air, Extended = Location, SamplerLocation = Location
    }
    /// <summary>
    /// Defines enumeration of InjectionModeStatus
    /// </summary>
    public enum InjectionModeStatusEnum
    {
        Standard = 0,
        NeedleWash,
        BlankRun,
        InjectorProgram,
        FIA,
        // Names the sampler module access uses for these values.
        StandardSingle = Standard, ConditionalOverlap = Standard, Pretreatment = InjectorProgram,
        // Names the sampler dashboard (036) uses: the standard mode; a multi-draw mode the status does not report.
        Normal = Standard, MultiDraw = FIA + 1
    }
    /// <summary>
    /// Defines enumeration of loop filling
    /// </summary>
    public enum LoopFillingEnum
    {
        PartialLoop = 0,
        CompleteLoop,
        // Names the sampler module access uses for these values.
        Partial = PartialLoop, Complete = CompleteLoop
    }
    /// <summary>
    /// Defines enumeration of WorkingLoop
    /// </summary>
    public enum WorkingLoopEnum
    {
        Lower = 0,
        Upper,
        // Names the sampler module access uses for these values.
        workingloopFront = Lower, workingloopBack = Upper
    }
    /// <summary>
    /// Defines enumeration of NotReadyTemperatureMode
    /// </summary>
    public enum NotReadyTemperatureModeEnum
    {
        /// <summary>
        /// As in ThermostatControlEnum, the obsolete member holds 0 so an unset value still maps to
        /// a name.
        /// </summary>
        [System.Obsolete]
        AsCurrentConfig = 0,
        EnableAnalysisWithAnyTemperature,
        EnableAnalysisWithinTemperatureRange,
        // Names the sampler module access uses for these values.
        LastSetTemperature = EnableAnalysisWithinTemperatureRange, MaintainTemp = EnableAnalysisWithinTemperatureRange, Ambient = EnableAnalysisWithAnyTemperature, TurnOff = EnableAnalysisWithAnyTemperature
    }
    /// <summary>
    /// Defines enumeration of SetValvePosition
    /// </summary>
    public enum SetValvePositionType
    {
        Mainpass = 0,
        Bypass,
        // Names the sampler module access uses for these values.
        MainPass = Mainpass
    }
}
