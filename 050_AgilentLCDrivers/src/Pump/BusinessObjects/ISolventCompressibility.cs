#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.LCDrivers.Pump.Serializer;
    
    
    /// <summary>
    /// There are no comments for BusinessObjects.ISolventCompressibility in the schema.
    /// </summary>
    public partial interface ISolventCompressibility : Agilent.DriverBase.DriverBaseBO.IBusinessObject
    {
        /// <summary>
        /// There are no comments for SolventCompressibility.SolventName in the schema.
        /// </summary>
        string SolventName
        {
            // CompressTable, ThermalExpansion and Context are read-only sub-objects; the whole
            // record is read-only.
            get;
        }
        
        /// <summary>
        /// There are no comments for SolventCompressibility.CompressTable in the schema.
        /// </summary>
        ISolventCompressibilityCompressTable CompressTable
        {
            get;
        }
        
        /// <summary>
        /// There are no comments for SolventCompressibility.ThermalExpansion in the schema.
        /// </summary>
        ISolventCompressibilityThermalExpansion ThermalExpansion
        {
            get;
        }

        /// <summary>
        /// There are no comments for SolventCompressibility.Context in the schema.
        /// </summary>
        ISolventCompressibilityContext Context
        {
            get;
        }
    }

    /// <summary>
    /// There are no comments for BusinessObjects.ISolventCompressibilityCompressTable in
    /// the schema.
    /// </summary>
    public partial interface ISolventCompressibilityCompressTable : Agilent.DriverBase.DriverBaseBO.IBusinessObject
    {
        /// <summary>
        /// There are no comments for CompressTable.CompressValue.
        /// </summary>
        System.Collections.IEnumerable CompressValue
        {
            // Untyped IEnumerable: callers must cast each element, since no element type is fixed
            // here.
            get;
        }
    }

    /// <summary>
    /// There are no comments for BusinessObjects.ISolventCompressibilityContext in the
    /// schema.
    /// </summary>
    public partial interface ISolventCompressibilityContext : Agilent.DriverBase.DriverBaseBO.IBusinessObject
    {
        /// <summary>
        /// There are no comments for OperatorName in the schema.
        /// </summary>
        string OperatorName
        {
            get;
        }
        
        /// <summary>
        /// There are no comments for CreationTime in the schema.
        /// </summary>
        System.DateTime CreationTime
        {
            // CreationTime is a DateTime here, while ISolventTypeBindingFasade carries it as a
            // string.
            get;
        }
        
        /// <summary>
        /// There are no comments for Context.Comment in the schema.
        /// </summary>
        string Comment
        {
            get;
        }

        /// <summary>
        /// There are no comments for Context.Module in the schema.
        /// </summary>
        ISolventCompressibilityContextModule Module
        {
            // Module identifies the hardware the definition was created on by type, serial and
            // revision.
            get;
        }
    }

    /// <summary>
    /// There are no comments for BusinessObjects.ISolventCompressibilityContextModule
    /// in the schema.
    /// </summary>
    public partial interface ISolventCompressibilityContextModule : Agilent.DriverBase.DriverBaseBO.IBusinessObject
    {
        /// <summary>
        /// There are no comments for Module.Type in the schema.
        /// </summary>
        string Type
        {
            get;
        }
        
        /// <summary>
        /// There are no comments for Module.Serial in the schema.
        /// </summary>
        string Serial
        {
            get;
        }

        /// <summary>
        /// There are no comments for Module.Revision in the schema.
        /// </summary>
        string Revision
        {
            get;
        }
    }

    /// <summary>
    /// Represents the thermal expansion data.
    /// </summary>
    public partial interface ISolventCompressibilityThermalExpansion : Agilent.DriverBase.DriverBaseBO.IBusinessObject
    {
        /// <summary>
        /// Thermal expansion factor
        /// </summary>
        float FRO
        {
            // FRO is a float while FDEL and FDR are integers; keep these types when copying into
            // IThermalExpansion.
            get;
        }
        
        /// <summary>
        /// Initial drift compensation factor
        /// </summary>
        int FDEL
        {
            get;
        }

        /// <summary>
        /// Increase of drift compensation factor
        /// </summary>
        int FDR
        {
            get;
        }
    }
}

#pragma warning restore 1591
