namespace Agilent.LCDrivers.Dashboard.PluginInterfaces
{
    /// <summary>
    /// Explicit numbers from 1, so zero is not a named state and a default value matches no member.
    /// </summary>
    public enum DeviceOverallStateEnum
    {
        offline = 1, // the device is disconnected or offline

        standby = 2, // the device is in standby

        error = 3, // the device is in an error state.

        notReady = 4, // the device is not ready.

        injecting = 5, // the device is preparing for inject.

        running = 6, // the device is performing an analysis (denotes that we are past injection)

        postrun = 7, // the device is performing a post run operation

        prerun = 8, // the device is performing a pre run operation (denotes that we are before injection)

        idle = 9, // the devices is idle (ready for method run in online state)

        /// <summary>
        /// Unknown is 10, the last value, not the first as in the other state enums.
        /// </summary>
        unknown = 10 // state cannot be computed with current information.
    }
}
