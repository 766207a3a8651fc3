using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;

namespace PumpClusters.Tests
{
    /// <summary>
    /// The pump valve cluster business objects as its driver creates them through the part's
    /// Services.Service factory: the cluster of the binary pump G1312A and, where a test asks for
    /// it, the 12 position selection valve G1160A.
    /// </summary>
    internal static class PumpValveCluster
    {
        public static PumpValveClusterConfigBO CreateConfigBO(bool withValve = false)
        {
            var configBO = (PumpValveClusterConfigBO)((IConfigBOService)Services.Service).Create(ClusterServices.Create());
            if (withValve)
            {
                configBO.Config.AddValveModule("G1160A");
            }
            return configBO;
        }

        public static PumpValveClusterMethodBO CreateMethodBO(PumpValveClusterConfig config)
        {
            return (PumpValveClusterMethodBO)((IMethodBOService)Services.Service).Create(config);
        }
    }
}
