namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using System;

    /// <summary>
    /// Interface IISET1SystemDescriptionsService
    /// </summary>
    public interface IISET1SystemDescriptionsService
    {
        /// <summary>
        /// Determines whether the characterization is user defined.
        /// </summary>
        /// <param name="descID">The description ID.</param>
        /// <param name="characterization">The characterization.</param>
        /// <returns><c>true</c> if the specified Device Description ID is User Defined; otherwise, <c>false</c>.</returns>
        bool IsUserDefinedCharacterization(DescriptionID descID, BaseCharacterization characterization);

        /// <summary>
        /// Reloads this instance.
        /// </summary>
        void Reload();

        /// <summary>
        /// Saves this instance.
        /// </summary>
        bool Save();

        /// <summary>Gets the ISET1 system descriptions.
        /// </summary>
        /// <value>
        /// The ISET1 system descriptions.
        /// </value>
        ISET1SystemDescriptions ISET1SystemDescriptions { get; }

        /// <summary>
        /// Imports the XML.
        /// </summary>
        /// <param name="newISET1SystemDescriptionsXml">The new iset1 system descriptions XML.</param>
        /// <param name="currentISET1SystemDescriptions">The current iset1 system descriptions.</param>
        /// <returns>The imported iset1 system descriptions.</returns>
        ISET1SystemDescriptions ImportXml(string newISET1SystemDescriptionsXml, ISET1SystemDescriptions currentISET1SystemDescriptions);

        /// <summary>
        /// Exports the XML.
        /// </summary>
        /// <param name="xmlISET1SystemDescriptionsFile">The XML iset1 system descriptions file.</param>
        /// <param name="iSET1SystemDescriptions">The i set1 system descriptions.</param>
        void ExportXml(string xmlISET1SystemDescriptionsFile, ISET1SystemDescriptions iSET1SystemDescriptions);

        /// <summary>
        /// Raised when the system descriptions change, so holders of descriptions obtained earlier
        /// can pick up the new set.
        /// </summary>
        event EventHandler ISET1SystemDescriptionsChanged;
    }
}
