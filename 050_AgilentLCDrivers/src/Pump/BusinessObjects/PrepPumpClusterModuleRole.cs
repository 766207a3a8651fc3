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

        // Names the module access uses for these values.
        Primary = ClusterMaster, Secondary = ClusterSlave, None = NotClustered, NotApplicable = NotClustered
    }
}

#pragma warning restore 1591
