namespace Agilent.LCDrivers.Dashboard.PluginInterfaces
{
    public enum DeviceReadyStateEnum
    {
        unknown, // the value is not yet retrieved.

        ready, // the device is ready
        notReady // the device is not ready
    }
}
