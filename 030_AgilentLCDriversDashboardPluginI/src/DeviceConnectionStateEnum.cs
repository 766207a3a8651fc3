namespace Agilent.LCDrivers.Dashboard.PluginInterfaces
{
    public enum DeviceConnectionStateEnum
    {
        /// <summary>
        /// Unknown is the first member and so the default value of the enum.
        /// </summary>
        unknown, // the value is not yet retrieved.

        online, // the device is connected and online

        offline // the device is disconnected or offline
    }
}
