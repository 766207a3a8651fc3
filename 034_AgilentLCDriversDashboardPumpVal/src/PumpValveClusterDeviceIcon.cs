/*
 * Declares an empty public class that has no members and no base type.
 */
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
namespace Agilent.LCDrivers.Dashboard.PumpValveCluster
{
    public class PumpValveClusterDeviceIcon
    {

    }
}
