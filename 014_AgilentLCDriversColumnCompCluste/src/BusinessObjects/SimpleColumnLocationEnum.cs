#pragma warning disable 1591

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects {
    
    
    /// <summary>
    /// There are no comments for SimpleColumnLocationEnum in the schema.
    /// </summary>
    public enum SimpleColumnLocationEnum {
        
        /// <summary>
        /// There are no comments for SimpleColumnLocationEnum::none in the schema.
        /// </summary>
        none,
        
        /// <summary>
        /// There are no comments for SimpleColumnLocationEnum::Upper in the schema.
        /// </summary>
        Upper,
        
        /// <summary>
        /// There are no comments for SimpleColumnLocationEnum::Middle in the schema.
        /// </summary>
        Middle,
        
        /// <summary>
        /// There are no comments for SimpleColumnLocationEnum::Lower in the schema.
        /// </summary>
        Lower,
    }
}

#pragma warning restore 1591
