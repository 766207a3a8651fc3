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
        Started = Running, Busy = Running, NotBusy = Idle, Ended = Idle, Off = Idle, AcquisitionJobPaused = Paused,
        // Name the fraction collector driver uses for a running job.
        BUSY = Running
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
        Hostname = ConnectionType_Hostname, IPAddress = ConnectionType_IPAddress, ConnectHostname = ConnectionType_Hostname, ConnectIPAddress = ConnectionType_IPAddress,
        // Names the auto-configuration and the combined configuration use: a LAN address and the host name option are host names.
        LAN = ConnectionType_Hostname, HostName = ConnectionType_Hostname, hostName = ConnectionType_Hostname, ipAddress = ConnectionType_IPAddress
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
        // Name the sampler, detector and CE drivers use for the connected state.
        Ready = eOnline,
        // Names the module access code uses for these states.
        Unknown = eUnknown, Online = eOnline, Offline = eOffline, Connected = eOnline, DeviceConnectionState_Connect = eOnline,
        // Names the driver base maps to the host's states; the error state is one no module access reports.
        Disconnected = eOffline, Error, Idle = eOnline, ONLINE = eOnline,
        // Name the valve driver uses for the connected state.
        OnlineReady = eOnline,
        // Names the dashboard plug-ins map.
        Available = eOnline, Unavailable = eOffline, Disabled = eUnknown,
        // Name the column compartment cluster dashboard uses for the connected state.
        Connected_To_G = eOnline,
        // Name the DAD dashboard uses for the connected state.
        connected = eOnline, CONNECTED = eOnline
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
        Offline = eUnknown, Locked = eNotReady + 1,
        Busy = Locked, // the name the dashboard plug-ins map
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
        NotReady = eRStandby, PrepareForRun = eRInjecting, Starting = eUnknown, Offline = eUnknown,
        // The state the detector drivers' diagnostic tests wait for: the detector idle and ready.
        RampDown = eRIdle, DeviceRunState_Ready = eRIdle,
        // Names the dashboard plug-ins map; power down/up are states no module access reports.
        PostRunning = eRPostrun, Ready = eRIdle, PowerDown = eRPostrun + 1, PowerUp = eRPostrun + 2,
        // Names the sampler dashboard (036) uses: not ready, ready, and no run phase; a run stopped; a pause no module access reports.
        RUN_STATE_NOT_READY = eRStandby, RUN_STATE_READY = eRIdle, RUN_STATE_NORMAL = eUnknown, Stopped = eRIdle, Paused = eRPostrun + 3
    }

    public enum DeviceSeriesEnum
    {
        LC11001200,
        LC1120,
        // Names the sampler driver uses: the series with the 1120 help files and the 1100/1200 series;
        // the two series with a licence key slot.
        LC1100 = LC1120, I1100 = LC1120, G1120 = LC1120, G1100Series = LC1120, C1100 = LC1120, OnePointTwo = LC1120,
        InfinityGen1OrGen2 = LC1120, G1200Series = LC11001200, Infinity1260 = LC11001200, Infinity1290 = LC1120,
        // Names the driver base uses: the 1200 series, and a series that is not set yet.
        Series_1200 = LC11001200, NOT_SET = LC1120 + 1,
        // Names the pump driver (065) uses: the 1100 series and the mid-range series have the 1120
        // help, the 1200 series is the 1100/1200 series; two series that no module here reports.
        Series1100 = LC1120, The1100Series = LC1120, Series_1100 = LC1120, _1100 = LC1120, LCMIDRANGE = LC1120,
        Series1200 = LC11001200, _1200 = LC11001200, Cobra = NOT_SET + 1, InfinityIIDevice = NOT_SET + 2,
        // Names the detector drivers (060, 072) use: the 1120 (compact) series has its own help file
        // and key slot 1200, the 1100/1200 series the 1200 help and key slot 108900; two series that
        // no module here reports.
        Series1120 = LC1120, Rapid1100 = LC1120, RC1100 = LC1120, RapidControl = LC1120, MS1200Device = LC1120, DeviceSeries_1200 = LC1120,
        G2LC = LC11001200, Balda = LC11001200, OpenLab = LC11001200, DeviceSeries_1290_1260 = LC11001200,
        Ardus = NOT_SET + 3, InfinityI = NOT_SET + 4, SeriesA = LC1120, SeriesB = LC11001200, Infinity_LC = InfinityIIDevice,
        // Names the column compartment driver (057) uses: the series with the 1120 help files and key slot 1200, and
        // the 1100/1200 series with key slot 108900.
        RC = LC1120, Lc1100Series = LC1120, AgilentOneSeries = LC1120, PICOSeries = LC11001200,
        // Names the FlexCube driver (062) uses: G1200 the series with key slot 1200, LC1200 and Infinity the
        // 1100/1200 series (key slot 108900, the FlexCube's own); an LC/MS system series that no module here reports.
        G1200 = LC1120, LC1200 = LC11001200, Infinity = LC11001200, AgilentLCMSSystem = NOT_SET + 5,
        // Name the pump dashboard (033) uses for the 1100/1120/1125 series.
        SeriesOneThousand = LC1120,
        // Names the interface box driver (069) uses: the series of its key slots 1200 and 108900, as
        // the detector drivers have them; a series that no module here reports.
        InfinitySeries = LC1120, InfinityIISeries = LC11001200, UltraLite = NOT_SET + 6,
        // Name the DAD dashboard (022) uses for the series with the 1120 help files.
        SSeries = LC1120,
        // Name the VWD dashboard (039) uses for the 1100/1200 series.
        LC1100or1200 = LC11001200,
        // Name the sampler dashboard (036) uses for the series with the 1120 help files.
        Lp_1100_Series = LC1120
    }

    public enum EMFStateEnum
    {
        Ok,
        Warning,
        Unknown,
        // Names the cluster module access uses for these states.
        Off = Ok, Low = Warning, High = Unknown,
        On = Unknown, // the name the dashboard plug-ins map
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

    public enum FirmwarePlatformEnum { Unknown, Leonardo, Nucleus, LEONARDO = Leonardo, NUCLEUS = Nucleus, F3 = Leonardo, F1 = Nucleus, Platform2020 = Leonardo, Quaternary = Nucleus, LCInfinity = Nucleus, Binary = Leonardo, VWD = Nucleus, DD6000 = Leonardo, DD7000 = Nucleus, G4288_V4_X = Leonardo, Firmware2D = Unknown /* the detector's third platform, which no module here reports */, FW_1140 = Leonardo, FW_2203 = Nucleus, ErrorBasedFramework = Nucleus, FW2 = Leonardo, PE = Nucleus + 1, Fw45 = Nucleus + 2 /* platforms of the detector drivers that no module here reports */, G1315E = 3 }

    #endregion
}
