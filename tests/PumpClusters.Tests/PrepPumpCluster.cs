using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;

namespace PumpClusters.Tests
{
    /// <summary>
    /// The prep pump cluster business objects as its driver creates them through the part's
    /// Services.Service factory: the cluster of two preparative pumps G1361A, the first the master.
    /// </summary>
    internal static class PrepPumpCluster
    {
        public static PrepPumpClusterConfigBO CreateConfigBO()
        {
            var configBO = (PrepPumpClusterConfigBO)((IConfigBOService)Services.Service).Create(ClusterServices.Create());
            configBO.Config.PumpSubConfigs.AddModule("G1361A");
            configBO.Config.PumpSubConfigs.AddModule("G1361A");
            return configBO;
        }

        public static PrepPumpClusterMethodBO CreateMethodBO(PrepPumpClusterConfig config)
        {
            return (PrepPumpClusterMethodBO)((IMethodBOService)Services.Service).Create(config);
        }
    }
}
