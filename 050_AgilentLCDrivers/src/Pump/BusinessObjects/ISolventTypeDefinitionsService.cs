using System;
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Service to retrieve the SolventTypeDefinitions binding object
    /// </summary>
    public interface ISolventTypeDefinitionsService
    {
        /// <summary>
        /// reloads the solvent type change from the file system.
        /// </summary>
        void Reload();
    
        /// <summary>
        /// The Solvent types instance
        /// </summary>
        SolventTypeDefinitions SolventTypes { get; }

        /// <summary>
        /// Saves all Solvent type changes to share memory
        /// </summary>
        bool Save();

        /// <summary>
        /// Imports an xml file to the solvent types business object in memory. This will not
        /// be updated to shared memory and only applied imported into the displayed gui solvent type grid
        /// This method will replace the contents of the current SolventTypesdefinitions object.
        /// </summary>
        /// <param name="newSolventTypeXml">Full path and filename of solvent type xml file</param>
        /// <param name="solventTypesCurrent">Business Object for resulting Solvent type definitions binding</param>
        /// <returns>Business object with the imported values</returns>
        SolventTypeDefinitions ImportXml(string newSolventTypeXml, SolventTypeDefinitions solventTypesCurrent);

        /// <summary>
        /// Exports an xml file from the solvent type business object in memory. This will read the local version from
        /// memory and not from shared memory or the disk based file.
        /// </summary>
        /// <param name="xmlSolventFile">Full path and filename of solvent type xml file.</param>
        /// <param name="solvents">current solvents</param>
        void ExportXml(string xmlSolventFile, SolventTypeDefinitions solvents);

        /// <summary>
        /// Occurs when [SolventTypes is changed].
        /// </summary>
        event EventHandler SolventTypesChanged;
    }
}
