/*
 * Keeps a device description's submodule entries in step with the cluster configuration. On both
 * the initial set and later updates, the base class handles the configuration first. The
 * configuration is then cast to IColumnCompClusterConfig, and SubModuleDescriptions is rebuilt
 * from its SubModules via SubModuleViewModel.
 */
using System.Diagnostics;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Dashboard.ColumnCompCluster
{
    public class ColumnCompClusterDeviceDescription : LCDeviceDescription
    {
        protected override void OnSetConfiguration(IConfiguration config)
        {
            Debug.Assert(null != config);
            base.OnSetConfiguration(config);
            UpdateConfigInformation((IColumnCompClusterConfig) config);
        }

        protected override void OnUpdateConfiguration(IConfiguration config)
        {
            Debug.Assert(null != config);
            base.OnUpdateConfiguration(config);
            UpdateConfigInformation((IColumnCompClusterConfig) config);
        }

        /// <summary>
        /// Callers cast before calling, so config must implement IColumnCompClusterConfig; the
        /// asserts only run in debug builds.
        /// </summary>
        private void UpdateConfigInformation(IColumnCompClusterConfig config)
        {
            Debug.Assert(null != SubModuleDescriptions);
            Debug.Assert(null != config);

            IColumnCompClusterConfig compCluConfig = config;

            SubModuleDescriptions.SetDescriptions(
                SubModuleViewModel.GetSubModuleDescriptions(compCluConfig.SubModules));
           
        }
        
    }
}
