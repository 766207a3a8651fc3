namespace Agilent.LCDrivers.Dashboard.PluginInterfaces
{
    public enum DeviceErrorStateEnum
    {
        /// <summary>
        /// Unknown is the first member, so a default value reads as unknown.
        /// </summary>
        Unknown,

        Error, // the device is in an error state.

        NoError // the device has no error
    }
}
