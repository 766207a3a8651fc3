#pragma warning disable 1591

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects {
    
    
    /// <summary>
    /// There are no comments for ModuleIdEnum in the schema.
    /// </summary>
    public enum ModuleIdEnum {
        
        /// <summary>
        /// There are no comments for ModuleIdEnum::None in the schema.
        /// </summary>
        None,
        
        /// <summary>
        /// There are no comments for ModuleIdEnum::TCC1 in the schema.
        /// </summary>
        TCC1,
        
        /// <summary>
        /// There are no comments for ModuleIdEnum::TCC2 in the schema.
        /// </summary>
        TCC2,
        
        /// <summary>
        /// There are no comments for ModuleIdEnum::TCC3 in the schema.
        /// </summary>
        TCC3,
        // The name the cluster's signal buffer uses for no module.
        Invalid = None,
        // The name the cluster driver's visualization uses for no module.
        XT0 = None,
    }
}

#pragma warning restore 1591
