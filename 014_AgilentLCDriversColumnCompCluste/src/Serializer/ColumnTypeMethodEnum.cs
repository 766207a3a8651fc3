#pragma warning disable 1591

namespace Agilent.LCDrivers.ColumnCompCluster.Serializer {
    
    
    /// <summary>
    /// There are no comments for ColumnTypeMethodEnum in the schema.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    public enum ColumnTypeMethodEnum {
        
        /// <summary>
        /// There are no comments for ColumnTypeMethodEnum::Column in the schema.
        /// </summary>
        Column,
        
        /// <summary>
        /// There are no comments for ColumnTypeMethodEnum::Bypass in the schema.
        /// </summary>
        Bypass,
        
        /// <summary>
        /// There are no comments for ColumnTypeMethodEnum::Waste in the schema.
        /// </summary>
        Waste,
        
        /// <summary>
        /// There are no comments for ColumnTypeMethodEnum::None in the schema.
        /// </summary>
        None,
    }
}

#pragma warning restore 1591
