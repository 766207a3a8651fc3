namespace Agilent.LCDrivers.Dashboard.PluginInterfaces
{
    public enum DeviceConnectionStateEnum
    {
        /// <summary>
        /// Unknown is the first member and so the default value of the enum.
        /// </summary>
        Unknown, // the value is not yet retrieved.

        Online, // the device is connected and online

        Offline // the device is disconnected or offline
    }
}
