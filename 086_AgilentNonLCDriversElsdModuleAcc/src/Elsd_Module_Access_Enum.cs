namespace Agilent.NonLCDrivers.Elsd.ModuleAccess
{
    #region Driver internal Notifier Structure 
    /// <summary>
    /// Stimuli the driver reacts to; values sit in the 90000 range, apart from the 80000 range of
    /// EnumDoCommand, so the two sets never share a code.
    /// </summary>
    public enum EnumOnCommand  //Initiating stimuli
    {
        GetMasterStoptime = 90001,
        DeviceConnected = 90002,
    }


    /// <summary>
    /// Commands the driver carries out; Autozero keeps its own 20001 code, so members are not
    /// numbered in sequence.
    /// </summary>
    public enum EnumDoCommand
    {
        DriverConnected = 80001,
        ExtendRun = 80002,
        Autozero = 20001,
        // Name the module access uses for extending the run (the new stop time).
        UpdateStopTime = ExtendRun,
    }
    #endregion

    #region Device States

    /// <summary>
    /// Each state enum ends with Unknown for the time before the driver has determined the state.
    /// </summary>
    public enum EnumConnectionStates
    {
        // Driver has an open connection to the DarwinService.
        Online,

        // Driver has no open connection yet to the DarwinService.
        Offline,

        // The connection state is not determined by the driver yet.
        // E.g. not after first instance created.
        Unknown,

        // Names the detector driver uses: a connection being opened, which the module access
        // does not report, and no connection.
        Connecting,
        NotConnected = Offline
    }

    public enum EnumErrorStates
    {
        // Device has an active error.
        Error,

        // Device in a state that allows operation.
        NoError,

        // It is not determined yet if error is active or not.
        Unknown,

        // Names the detector driver uses: an error of the additional level, which the module
        // access does not report, an error, and none.
        AdditionalError,
        CriticalError = Error,
        None = NoError
    }

    public enum EnumNotReadyStates
    {
        NotReady,
        Ready,
        Unknown,

        // Names the detector driver uses: initializing, which the module access does not report,
        // ready and not ready.
        Initializing,
        None = Ready,
        NotReadyOffline = NotReady
    }


    // Copy of Agilent.LcMsd.DriverBase.DataObjects.GenericDeviceData.EnmRunStates
    public enum EnumRunStates
    {
        Idle,
        Injecting,
        PostRun,
        PreRun,
        Standby,
        Run,
        Unknown,

        // Names the detector driver uses (those of the run states this enum copies): the post run
        // in progress, which the module access reports, and the preparing of a run, which it does
        // not; the others name the states above.
        BusyPostRun,
        PreparingRun,
        BusyInjecting = Injecting,
        BusyPreRun = PreRun,
        ActiveRun = Run,
        NoRun = Idle
    }

    #endregion Device States

    #region Logging

    // must be same as AgilentDevDrvIF.AgilentDevDrvIF.ENU_DriverLogEvent
    public enum EnumLogType
    {
        Information,
        Warning,
        Error,
        Audit
    }


    // The logcode will be used by Darwin/UI in order to decide
    // what to do (e.g. writing message in or outside a run
    // showing a messagebox, etc.
    // Copy of Agilent.LcMsd.DriverBase.DataObjects.GenericLogMessageData.EnmErrorMessageType
    public enum EnumLogCode
    {
        LogOnly,
        LogAndAbortCurrentRunOnly,
        LogAndAbortSequence,
        LogAndAbortSequenceAfterRunCompletes,
        LogAndUserStoppedCurrentRun
    }

    #endregion
}
