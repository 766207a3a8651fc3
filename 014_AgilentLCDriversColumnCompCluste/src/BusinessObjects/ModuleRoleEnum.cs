#pragma warning disable 1591

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects {
    
    
    /// <summary>
    /// There are no comments for ModuleRoleEnum in the schema.
    /// </summary>
    public enum ModuleRoleEnum {
        
        /// <summary>
        /// There are no comments for ModuleRoleEnum::Undefined in the schema.
        /// </summary>
        Undefined,
        
        /// <summary>
        /// There are no comments for ModuleRoleEnum::Inlet in the schema.
        /// </summary>
        Inlet,
        
        /// <summary>
        /// There are no comments for ModuleRoleEnum::Outlet in the schema.
        /// </summary>
        Outlet,
        // The name the cluster's valve position combination uses for a module without role.
        NotUsed = Undefined,
    }
}

#pragma warning restore 1591
