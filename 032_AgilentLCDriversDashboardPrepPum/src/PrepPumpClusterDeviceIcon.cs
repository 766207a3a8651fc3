/*
 * Empty type whose instances StatusViewModel returns as the device icon.
 */
namespace Agilent.LCDrivers.Dashboard.PrepPumpCluster
{
    public class PrepPumpClusterDeviceIcon
    {
        public PrepPumpClusterDeviceIcon()
        {
        }
    }
}
