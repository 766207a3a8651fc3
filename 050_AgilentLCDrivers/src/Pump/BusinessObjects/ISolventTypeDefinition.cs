#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using System.Collections.Generic;

    /// <summary>
    /// Definition of a solvent type.
    /// </summary>
    public partial interface ISolventTypeDefinition : Agilent.DriverBase.DriverBaseBO.IBusinessObject
    {
        /// <summary>
        /// The solvent id
        /// </summary>
        int SolventTypeID { get; set;}

        /// <summary>
        /// The solvent name
        /// </summary>
        string SolventName { get; set;}

        /// <summary>
        /// The vaporization array
        /// </summary>
        IEnumerable<int> CompressValues { get; }
                
        /// <summary>
        /// V500/V500PP: thermal expansion parameters
        /// </summary>
        IThermalExpansion ThermalExpansion { get; }
                
        /// <summary>
        /// Context of creation (operator, module type and serial, time, comment)
        /// </summary>
        ICreateContext Context { get; }
    }
}

#pragma warning restore 1591
