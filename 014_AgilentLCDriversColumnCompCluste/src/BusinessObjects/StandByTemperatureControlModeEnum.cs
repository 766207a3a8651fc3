#pragma warning disable 1591

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects {
    
    
    /// <summary>
    /// There are no comments for StandByTemperatureControlModeEnum in the schema.
    /// </summary>
    public enum StandByTemperatureControlModeEnum {
        
        /// <summary>
        /// There are no comments for StandByTemperatureControlModeEnum::NotControlled in the schema.
        /// </summary>
        NotControlled,
        
        /// <summary>
        /// There are no comments for StandByTemperatureControlModeEnum::TemperatureSet in the schema.
        /// </summary>
        TemperatureSet,
        
        // The name the cluster driver's standby temperature control uses for a set temperature.
        SetValue = TemperatureSet,
    }
}

#pragma warning restore 1591
