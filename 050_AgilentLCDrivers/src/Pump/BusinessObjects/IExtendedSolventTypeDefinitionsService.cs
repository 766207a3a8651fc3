namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Interface IExtendedSolventTypeDefinitionsService
    /// </summary>
    public interface IExtendedSolventTypeDefinitionsService
    {
        /// <summary>
        /// Determines whether the solvent with the specified CRC is user defined.
        /// </summary>
        /// <param name="crc">The CRC.</param>
        /// <returns><c>true</c> if the solvent is user defined; otherwise, <c>false</c>.</returns>
        bool IsUserDefined(int crc);

        /// <summary>
        /// Reloads this instance.
        /// </summary>
        void Reload();

        /// <summary>Gets the XML solvent object.
        /// </summary>
        /// <value>
        /// The solvent types.
        /// </value>
        ExtendedSolventTypeDefinitions SolventTypes { get; }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        /// <returns><c>true</c> if the user defined solvents have been saved; otherwise, <c>false</c>.</returns>
        bool Save();

        /// <summary>
        /// Imports the XML.
        /// </summary>
        /// <param name="newSolventTypeXml">The new solvent type XML.</param>
        /// <param name="solventTypesCurrent">The solvent types current.</param>
        /// <returns>ExtendedSolventTypeDefinitions.</returns>
        ExtendedSolventTypeDefinitions ImportXml(string newSolventTypeXml, ExtendedSolventTypeDefinitions solventTypesCurrent);

        /// <summary>
        /// Exports the XML.
        /// </summary>
        /// <param name="xmlSolventFile">The XML solvent file.</param>
        /// <param name="solvents">The solvent types.</param>
        void ExportXml(string xmlSolventFile, ExtendedSolventTypeDefinitions solvents);
    }
}
