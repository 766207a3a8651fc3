namespace Agilent.LCDrivers.Dashboard.PluginInterfaces
{
    public enum DeviceErrorStateEnum
    {
        /// <summary>
        /// Unknown is the first member, so a default value reads as unknown.
        /// </summary>
        unknown,

        error, // the device is in an error state.

        noError // the device has no error
    }
}
