/*
 * Empty class; StatusViewModel returns a new instance of it as the device icon.
 */
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;

namespace Agilent.LCDrivers.Dashboard.UID
{
    public class UidDeviceIcon
    {
    }
}
