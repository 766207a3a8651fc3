/*
 * Header information for the cluster, which passes a new ColumnCompClusterDeviceDescription to the
 * base header class so configuration changes reach the submodule descriptions.
 */
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;

namespace Agilent.LCDrivers.Dashboard.ColumnCompCluster
{
    internal class ColumnCompClusterHeaderInformation : LCDeviceHeaderInformation
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public ColumnCompClusterHeaderInformation()
            : base(new ColumnCompClusterDeviceDescription())
        {
            
        }
    }
}
