/*
 * Translates the driver base library's data mode and data scope enums into the dashboard plug-in's
 * equivalents, with one explicit case per known value.
 */
using System;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;

namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    internal static class MappingHelper
    {
        internal static DashboardDriverDataMode MapMode(DriverBase.DriverBaseBO.DriverDataMode mode)
        {
            switch (mode)
            {
                case DriverBase.DriverBaseBO.DriverDataMode.Bypass:
                    return DashboardDriverDataMode.Bypass;

                case DriverBase.DriverBaseBO.DriverDataMode.Active:
                    return DashboardDriverDataMode.Active;

                // Any value with no case here, including an integer cast to the enum, throws a
                // plain Exception instead of mapping to a default.
                default:
                    throw new Exception("Invalid DriverDataMode");
            }
        }

        internal static DashboardDriverDataScope MapScope(DriverBase.DriverBaseBO.DriverDataScope scope)
        {
            switch (scope)
            {
                case DriverBase.DriverBaseBO.DriverDataScope.Never:
                    return DashboardDriverDataScope.Never;

                case DriverBase.DriverBaseBO.DriverDataScope.Single:
                    return DashboardDriverDataScope.Single;

                case DriverBase.DriverBaseBO.DriverDataScope.Continuously:
                    return DashboardDriverDataScope.Continuously;

                // Values other than Never, Single and Continuously fail the same way.
                default:
                    throw new Exception("Invalid DriverDataScope");
            }
        }
    }
}
