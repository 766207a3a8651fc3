#pragma warning disable 1591

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects {
    
    
    /// <summary>
    /// There are no comments for LocationInColumnCompEnum in the schema.
    /// </summary>
    public enum LocationInColumnCompEnum {
        
        /// <summary>
        /// There are no comments for LocationInColumnCompEnum::Undefined in the schema.
        /// </summary>
        Undefined,
        
        /// <summary>
        /// There are no comments for LocationInColumnCompEnum::UpperLeft in the schema.
        /// </summary>
        UpperLeft,
        
        /// <summary>
        /// There are no comments for LocationInColumnCompEnum::UpperRight in the schema.
        /// </summary>
        UpperRight,
        
        /// <summary>
        /// There are no comments for LocationInColumnCompEnum::MiddleLeft in the schema.
        /// </summary>
        MiddleLeft,
        
        /// <summary>
        /// There are no comments for LocationInColumnCompEnum::MiddleRight in the schema.
        /// </summary>
        MiddleRight,
        
        /// <summary>
        /// There are no comments for LocationInColumnCompEnum::LowerLeft in the schema.
        /// </summary>
        LowerLeft,
        
        /// <summary>
        /// There are no comments for LocationInColumnCompEnum::LowerRight in the schema.
        /// </summary>
        LowerRight,
        
        /// <summary>
        /// There are no comments for LocationInColumnCompEnum::UpperLeftRight in the schema.
        /// </summary>
        UpperLeftRight,
        
        /// <summary>
        /// There are no comments for LocationInColumnCompEnum::MiddleLeftRight in the schema.
        /// </summary>
        MiddleLeftRight,
        
        /// <summary>
        /// There are no comments for LocationInColumnCompEnum::LowerLeftRight in the schema.
        /// </summary>
        LowerLeftRight,
        
        // The names the configuration and the cluster driver use for a column without location.
        UndefinedLocationInColumnComp = Undefined,
        
        None = Undefined,
        
        Unknown = Undefined,
        
        // The names the cluster dashboard uses for the main column place of each zone (the upper one).
        PrecoolerMainLeftColumn = UpperLeft, PrecoolerMainRightColumn = UpperRight,
    }
}

#pragma warning restore 1591
