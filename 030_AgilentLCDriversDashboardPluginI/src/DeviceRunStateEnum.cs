namespace Agilent.LCDrivers.Dashboard.PluginInterfaces
{
    public enum DeviceRunStateEnum
    {
        /// <summary>
        /// Member order follows the run phases; reordering changes the underlying numbers.
        /// </summary>
        Offline, // the value is not yet retrieved.

        Standby, // the device is in standby

        Idle, // the devices is idle (ready for method run in online state)

        /// <summary>
        /// The order is prerun, then injecting, then run.
        /// </summary>
        Prerun, // the device is performing a pre run operation (denotes that we are before injection)

        Injecting, // the device is preparing for inject.

        Run, // the device is performing an analysis (denotes that we are past injection)

        Postrun // the device is performing a post run operation
    }
}
