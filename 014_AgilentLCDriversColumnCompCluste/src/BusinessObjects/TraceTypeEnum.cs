#pragma warning disable 1591

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects {
    
    
    /// <summary>
    /// There are no comments for TraceTypeEnum in the schema.
    /// </summary>
    public enum TraceTypeEnum {
        
        /// <summary>
        /// There are no comments for TraceTypeEnum::AuxTraces in the schema.
        /// </summary>
        AuxTraces,
        
        /// <summary>
        /// There are no comments for TraceTypeEnum::MonitorTraces in the schema.
        /// </summary>
        MonitorTraces,
        
        /// <summary>
        /// There are no comments for TraceTypeEnum::ChromTraces in the schema.
        /// </summary>
        ChromTraces,
        // The names the cluster's signal buffer uses.
        MonitorTrace = MonitorTraces, AuxiliaryTrace = AuxTraces,
    }
}
#pragma warning restore 1591
