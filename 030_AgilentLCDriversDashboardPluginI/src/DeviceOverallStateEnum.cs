namespace Agilent.LCDrivers.Dashboard.PluginInterfaces
{
    /// <summary>
    /// Explicit numbers from 1, so zero is not a named state and a default value matches no member.
    /// </summary>
    public enum DeviceOverallStateEnum
    {
        Offline = 1, // the device is disconnected or offline

        Standby = 2, // the device is in standby

        Error = 3, // the device is in an error state.

        NotReady = 4, // the device is not ready.

        Injecting = 5, // the device is preparing for inject.

        Run = 6, // the device is performing an analysis (denotes that we are past injection)

        Postrun = 7, // the device is performing a post run operation

        Prerun = 8, // the device is performing a pre run operation (denotes that we are before injection)

        Idle = 9, // the devices is idle (ready for method run in online state)

        /// <summary>
        /// Unknown is 10, the last value, not the first as in the other state enums.
        /// </summary>
        Unknown = 10 // state cannot be computed with current information.
    }
}
