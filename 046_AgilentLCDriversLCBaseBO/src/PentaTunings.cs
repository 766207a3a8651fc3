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
        Running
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
        ConnectionType_IPAddress
    }

    /// <summary>
    /// Connection, error and ready states each start with eUnknown, so a state that was never set
    /// reads as unknown, not as online, error-free or ready.
    /// </summary>
    public enum DeviceConnectionStates
    {
        eUnknown,
        eOnline,
        eOffline
    }

    public enum DeviceErrorStates
    {
        eUnknown,
        eError,
        eNoError
    }

    public enum DeviceReadyStates
    {
        eUnknown,
        eReady,
        eNotReady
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
        eRPostrun
    }

    public enum DeviceSeriesEnum
    {
        LC11001200,
        LC1120
    }

    public enum EMFStateEnum
    {
        Ok,
        Warning,
        Unknown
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
        ExtContact_D
    }

    /// <summary>
    /// ExtCont_NotSet leaves the contact as it is; only Open and Closed change it.
    /// </summary>
    public enum ExtContactsModeEnum
    {
        ExtCont_Open,
        ExtCont_Closed,
        ExtCont_NotSet
    }

    public enum FirmwarePlatformEnum { Unknown, Leonardo, Nucleus }

    #endregion
}
