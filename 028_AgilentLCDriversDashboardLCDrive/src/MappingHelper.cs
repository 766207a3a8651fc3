/*
 * Translates driver base data-mode and data-scope enums to the dashboard plugin enums of the same
 * member names.
 */
using System;
using PluginInterfaces = Agilent.LCDrivers.Dashboard.PluginInterfaces;
using DriverBaseBO = Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Dashboard.LCDriversModulesUtil
{
    internal static class MappingHelper
    {
        /// <summary>
        /// Method maps to Method and Data to Data. Any other value, such as an undefined integer
        /// cast to the enum, falls through to a plain Exception.
        /// </summary>
        internal static PluginInterfaces.DashboardDriverDataMode MapMode(DriverBaseBO.DriverDataMode mode)
        {
            switch (mode)
            {
                case DriverBaseBO.DriverDataMode.Method: return PluginInterfaces.DashboardDriverDataMode.Method;
                case DriverBaseBO.DriverDataMode.Data: return PluginInterfaces.DashboardDriverDataMode.Data;
            }
            throw new Exception("Invalid DriverDataMode");
        }

        /// <summary>
        /// LAS, LC and System map by name. Unmatched values throw.
        /// </summary>
        internal static PluginInterfaces.DashboardDriverDataScope MapScope(DriverBaseBO.DriverDataScope scope)
        {
            switch (scope)
            {
                case DriverBaseBO.DriverDataScope.LAS: return PluginInterfaces.DashboardDriverDataScope.LAS;
                case DriverBaseBO.DriverDataScope.LC: return PluginInterfaces.DashboardDriverDataScope.LC;
                case DriverBaseBO.DriverDataScope.System: return PluginInterfaces.DashboardDriverDataScope.System;
            }
            throw new Exception("Invalid DriverDataScope");
        }
    }
}
