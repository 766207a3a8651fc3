namespace Agilent.LCDrivers.Dashboard.PluginInterfaces
{
    public enum DeviceReadyStateEnum
    {
        Unknown, // the value is not yet retrieved.

        Ready, // the device is ready
        NotReady // the device is not ready
    }
}
