#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public enum PrepPumpClusterModuleRole
    {
        
        /// <summary>
        /// NotClustered is the stand-alone case.
        /// </summary>
        ClusterMaster,
        
        ClusterSlave,
        
        NotClustered,
    }
}

#pragma warning restore 1591
