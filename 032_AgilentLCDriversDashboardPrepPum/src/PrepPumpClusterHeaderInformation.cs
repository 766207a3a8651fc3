/*
 * Header information for the cluster, built on a PumpValveClusterDeviceDescription that supplies
 * the sub-module descriptions.
 */
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;

namespace Agilent.LCDrivers.Dashboard.PrepPumpCluster
{
    class PrepPumpClusterHeaderInformation : LCDeviceHeaderInformation
    {
        public PrepPumpClusterHeaderInformation()
            : base(new PumpValveClusterDeviceDescription())
        {
        }
    }
}
