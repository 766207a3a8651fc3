#pragma warning disable 1591

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects {
    
    
    /// <summary>
    /// There are no comments for TemperatureControlModeStatusEnum in the schema.
    /// </summary>
    public enum TemperatureControlModeStatusEnum {
        
        /// <summary>
        /// There are no comments for TemperatureControlModeStatusEnum::NotControlled in the schema.
        /// </summary>
        NotControlled,
        
        /// <summary>
        /// There are no comments for TemperatureControlModeStatusEnum::TemperatureSet in the schema.
        /// </summary>
        TemperatureSet,
    }
}

#pragma warning restore 1591
