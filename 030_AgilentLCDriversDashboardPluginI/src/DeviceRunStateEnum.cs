namespace Agilent.LCDrivers.Dashboard.PluginInterfaces
{
    public enum DeviceRunStateEnum
    {
        /// <summary>
        /// Member order follows the run phases; reordering changes the underlying numbers.
        /// </summary>
        unknown, // the value is not yet retrieved.

        standby, // the device is in standby

        idle, // the devices is idle (ready for method run in online state)

        /// <summary>
        /// The order is prerun, then injecting, then run.
        /// </summary>
        prerun, // the device is performing a pre run operation (denotes that we are before injection)

        injecting, // the device is preparing for inject.

        run, // the device is performing an analysis (denotes that we are past injection)

        postrun // the device is performing a post run operation
    }
}
