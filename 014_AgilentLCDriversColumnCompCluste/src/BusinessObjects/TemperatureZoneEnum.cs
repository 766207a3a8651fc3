#pragma warning disable 1591

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects {
    
    
    /// <summary>
    /// There are no comments for TemperatureZoneEnum in the schema.
    /// </summary>
    public enum TemperatureZoneEnum {
        
        /// <summary>
        /// There are no comments for TemperatureZoneEnum::Left in the schema.
        /// </summary>
        Left,
        
        /// <summary>
        /// There are no comments for TemperatureZoneEnum::Right in the schema.
        /// </summary>
        Right,
        
        /// <summary>
        /// There are no comments for TemperatureZoneEnum::All in the schema.
        /// </summary>
        All,
        // The names the cluster's module access and signal buffer use.
        LeftColumnCompartment = Left, RightColumnCompartment = Right, Column2 = Right,
        // The names the cluster dashboard uses: a column across both zones, and the right (post-column) zone.
        ColumnZone = All, PostColumn = Right,
    }
}

#pragma warning restore 1591
