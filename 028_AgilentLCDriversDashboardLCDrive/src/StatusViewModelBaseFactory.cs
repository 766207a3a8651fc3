/*
 * Declares an empty public class with no members, state or behavior.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;

namespace Agilent.LCDrivers.Dashboard.LCDriversModulesUtil
{
    public class StatusViewModelBaseFactory
    {
    }
}
