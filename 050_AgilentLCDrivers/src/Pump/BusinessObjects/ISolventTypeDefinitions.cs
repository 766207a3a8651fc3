#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverLibrary;
    
    
    /// <summary>
    /// There are no comments for BusinessObjects.ISolventTypeDefinitions in the schema.
    /// </summary>
    public partial interface ISolventTypeDefinitions : Agilent.DriverBase.DriverBaseBO.IBusinessObject
    {
        /// <summary>
        /// There are no comments for SolventTypeDefinitions.SolventTypeArray in the schema.
        /// </summary>
        IReadOnlyBindingList<ISolventTypeDefinition> SolventTypeArray
        {
            // Read-only list; changes to the definitions go through ISolventTypeDefinitionsService
            // rather than this property.
            get;
        }
    }
}

#pragma warning restore 1591
