/*
 * Exposes the ActualsOfflineDisplayString resource as a static property, read from the generated
 * resource class on each access.
 */
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface.Properties;
using System.Windows;

namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    public static class ActualCommomResources
    {
        public static string ActualsOfflineDisplayString
        {
            get
            {
                return Resources.ActualsOfflineDisplayString;
            }
        }
    }
}
