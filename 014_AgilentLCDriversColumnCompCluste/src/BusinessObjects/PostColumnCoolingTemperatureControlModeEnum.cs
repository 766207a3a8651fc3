#pragma warning disable 1591

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects {
    
    
    /// <summary>
    /// There are no comments for PostColumnCoolingTemperatureControlModeEnum in the schema.
    /// </summary>
    public enum PostColumnCoolingTemperatureControlModeEnum {
        
        /// <summary>
        /// There are no comments for PostColumnCoolingTemperatureControlModeEnum::NotControlled in the schema.
        /// </summary>
        NotControlled,
        
        /// <summary>
        /// There are no comments for PostColumnCoolingTemperatureControlModeEnum::TemperatureSet in the schema.
        /// </summary>
        TemperatureSet,
        
        /// <summary>
        /// There are no comments for PostColumnCoolingTemperatureControlModeEnum::AsDetectorCell in the schema.
        /// </summary>
        AsDetectorCell,
    }
}

#pragma warning restore 1591
