namespace Agilent.LCDrivers.LCBaseBO
{
    #region "Enums"

    /// <summary>
    /// Default value is Idle (0); a zero-initialized field or variable of this type starts there.
    /// </summary>
    public enum AcquisitionJobStateEnum
    {
        Idle,
        Paused,
        Running,
        // Names the module access code uses for these states.
        Started = Running, Busy = Running, NotBusy = Idle, Ended = Idle, Off = Idle, AcquisitionJobPaused = Paused
    }

    public enum AlignmentEnum
    {
        FrontLeft,
        FrontRight,
        BackLeft,
        BackRight
    }

    public enum AnalogOutputRangeEnum
    {
        Item100mV,
        Item1V
    }

    public enum ConnectionTypeEnum
    {
        ConnectionType_Hostname,
        ConnectionType_IPAddress,
        // Names the driver base uses for these connection types.
        Hostname = ConnectionType_Hostname, IPAddress = ConnectionType_IPAddress, ConnectHostname = ConnectionType_Hostname, ConnectIPAddress = ConnectionType_IPAddress
    }

    /// <summary>
    /// Connection, error and ready states each start with eUnknown, so a state that was never set
    /// reads as unknown, not as online, error-free or ready.
    /// </summary>
    public enum DeviceConnectionStates
    {
        eUnknown,
        eOnline,
        eOffline,
        // Names the module access code uses for these states.
        Unknown = eUnknown, Online = eOnline, Offline = eOffline, Connected = eOnline,
        // Names the driver base maps to the host's states; the error state is one no module access reports.
        Disconnected = eOffline, Error, Idle = eOnline, ONLINE = eOnline
    }

    public enum DeviceErrorStates
    {
        eUnknown,
        eError,
        eNoError,
        // Names the module access code uses for these states.
        Unknown = eUnknown, Error = eError, NoError = eNoError, No_Error = eNoError, None = eUnknown,
        // Names the driver base uses; a warning is a state no module access reports.
        Ok = eNoError, Offline = eUnknown, Warning = eNoError + 1
    }

    public enum DeviceReadyStates
    {
        eUnknown,
        eReady,
        eNotReady,
        // Names the module access code uses for these states.
        Unknown = eUnknown, Ready = eReady, NotReady = eNotReady, Not_ready = eNotReady, Unready = eNotReady, None = eUnknown,
        // Names the driver base uses; locked is a state no module access reports.
        Offline = eUnknown, Locked = eNotReady + 1
    }

    /// <summary>
    /// The members follow the course of a run, from standby through prerun, injection and run to
    /// postrun.
    /// </summary>
    public enum DeviceRunStates
    {
        eUnknown,
        eRStandby,
        eRIdle,
        eRPrerun,
        eRInjecting,
        eRRun,
        eRPostrun,
        // Names the module access code uses for these states.
        Unknown = eUnknown, Standby = eRStandby, Idle = eRIdle, NotRunning = eRIdle, PreparedForRun = eRIdle, PreRun = eRPrerun, Prerun = eRPrerun,
        Injecting = eRInjecting, ReadyForInjection = eRInjecting, Run = eRRun, Running = eRRun, PostRun = eRPostrun, Postrun = eRPostrun,
        Not_Ready_Happy = eRStandby, Not_Ready_Analysis = eRPrerun, Spinning = eRPrerun, Aborting = eRInjecting, Reserved = eRRun, Test = eRPostrun, Stopping = eRPostrun,
        None = eUnknown, NotRun = eRIdle, Prepare = eRPrerun,
        // Names the driver base maps to the host's run states.
        NotReady = eRStandby, PrepareForRun = eRInjecting, Starting = eUnknown, Offline = eUnknown
    }

    public enum DeviceSeriesEnum
    {
        LC11001200,
        LC1120,
        // Names the driver base uses: the 1200 series, and a series that is not set yet.
        Series_1200 = LC11001200, NOT_SET = LC1120 + 1,
        // Names the pump driver (065) uses: the 1100 series and the mid-range series have the 1120
        // help, the 1200 series is the 1100/1200 series; two series that no module here reports.
        Series1100 = LC1120, The1100Series = LC1120, Series_1100 = LC1120, _1100 = LC1120, LCMIDRANGE = LC1120,
        Series1200 = LC11001200, _1200 = LC11001200, Cobra = NOT_SET + 1, InfinityIIDevice = NOT_SET + 2
    }

    public enum EMFStateEnum
    {
        Ok,
        Warning,
        Unknown,
        // Names the cluster module access uses for these states.
        Off = Ok, Low = Warning, High = Unknown
    }

    /// <summary>
    /// The four members map in order to Contact1 to Contact4 of IExtContacts, labelled Contact A to
    /// D in the resources.
    /// </summary>
    public enum ExtContactsEnum
    {
        ExtContact_A,
        ExtContact_B,
        ExtContact_C,
        ExtContact_D,
        // Names the module access code uses for these contacts.
        Zero = ExtContact_A, One = ExtContact_B, Two = ExtContact_C, Three = ExtContact_D,
        // Names the interface box business objects and the method migration use.
        Contact1 = ExtContact_A, Contact2 = ExtContact_B, Contact3 = ExtContact_C, Contact4 = ExtContact_D,
        External1 = ExtContact_A, External2 = ExtContact_B, External3 = ExtContact_C, External4 = ExtContact_D, EXT_Contact_1 = ExtContact_A, EXT_Contact_2 = ExtContact_B, EXT_Contact_3 = ExtContact_C, EXT_Contact_4 = ExtContact_D, ContactA = ExtContact_A, ContactB = ExtContact_B, ContactC = ExtContact_C, ContactD = ExtContact_D, External_Contact_1 = ExtContact_A, External_Contact_2 = ExtContact_B, External_Contact_3 = ExtContact_C, External_Contact_4 = ExtContact_D
    }

    /// <summary>
    /// ExtCont_NotSet leaves the contact as it is; only Open and Closed change it.
    /// </summary>
    public enum ExtContactsModeEnum
    {
        ExtCont_Open,
        ExtCont_Closed,
        ExtCont_NotSet,
        // Names the module access code uses for these modes.
        Off = ExtCont_Open, On = ExtCont_Closed, Undefined = ExtCont_NotSet,
        // Names the interface box module access uses for the contact states it reads back.
        Make = ExtCont_Closed, Break = ExtCont_Open,
        // Names the method migration uses for these modes.
        Open = ExtCont_Open, Closed = ExtCont_Closed, Close = ExtCont_Closed, EXTMODE_Off = ExtCont_Open, EXTMODE_On = ExtCont_Closed, ExtContactsModeOff = ExtCont_Open, ExtContactsModeOn = ExtCont_Closed, ExtContactsMode_Open = ExtCont_Open, ExtContactsMode_Close = ExtCont_Closed, ExtContactsMode_NotAvailable = ExtCont_NotSet
    }

    public enum FirmwarePlatformEnum { Unknown, Leonardo, Nucleus, LEONARDO = Leonardo, NUCLEUS = Nucleus, F3 = Leonardo, F1 = Nucleus, Platform2020 = Leonardo, Quaternary = Nucleus, LCInfinity = Nucleus, Binary = Leonardo, VWD = Nucleus, DD6000 = Leonardo, DD7000 = Nucleus, G4288_V4_X = Leonardo, Firmware2D = Unknown /* the detector's third platform, which no module here reports */, FW_1140 = Leonardo, FW_2203 = Nucleus, ErrorBasedFramework = Nucleus, FW2 = Leonardo }

    #endregion
}
