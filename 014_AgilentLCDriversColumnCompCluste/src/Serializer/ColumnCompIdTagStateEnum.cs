#pragma warning disable 1591

namespace Agilent.LCDrivers.ColumnCompCluster.Serializer {
    
    
    /// <summary>
    /// There are no comments for ColumnCompIdTagStateEnum in the schema.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    public enum ColumnCompIdTagStateEnum {
        
        /// <summary>
        /// There are no comments for ColumnCompIdTagStateEnum::NotPresent in the schema.
        /// </summary>
        NotPresent,
        
        /// <summary>
        /// There are no comments for ColumnCompIdTagStateEnum::Inserted in the schema.
        /// </summary>
        Inserted,
        
        /// <summary>
        /// There are no comments for ColumnCompIdTagStateEnum::ReadingData in the schema.
        /// </summary>
        ReadingData,
        
        /// <summary>
        /// There are no comments for ColumnCompIdTagStateEnum::Undefined in the schema.
        /// </summary>
        Undefined,
    }
}

#pragma warning restore 1591
