using System.Diagnostics.CodeAnalysis;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverLibrary;

    /// <summary>
    /// Solvent blending import, comprising the solvents and a timetable.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1716")]
    public partial interface ISolventBlendingImport
    {
        /// <summary>
        /// The solvents including empty ones
        /// </summary>
        ISolventBlendingImportSolvents Solvents { get; }

        /// <summary>
        /// Solvent composition of the solvents
        /// </summary>
        IReadOnlyBindingList<IEntryType> Timetable { get; }
    }

    /// <summary>
    /// Solvent , comprising of 4 solvent type properties.
    /// </summary>
    public partial interface ISolventBlendingImportSolvents
    {
        /// <summary>
        /// SolventBlendingImportSolvents.Solvent_A
        /// </summary>
        ISolventType Solvent_A { get; }

        /// <summary>
        /// SolventBlendingImportSolvents.Solvent_B
        /// </summary>
        ISolventType Solvent_B { get; }

        /// <summary>
        /// SolventBlendingImportSolvents.Solvent_C
        /// </summary>
        ISolventType Solvent_C { get; }

        /// <summary>
        /// SolventBlendingImportSolvents.Solvent_D
        /// </summary>
        ISolventType Solvent_D { get; }

        /// <summary>
        /// Solvent_A specified
        /// </summary>
        bool Solvent_ASpecified { get; }

        /// <summary>
        /// Solvent_B specified
        /// </summary>
        bool Solvent_BSpecified { get; }

        /// <summary>
        /// Solvent_C specified
        /// </summary>
        bool Solvent_CSpecified { get; }

        /// <summary>
        /// Solvent_D specified
        /// </summary>
        bool Solvent_DSpecified { get; }

    }

    /// <summary>
    /// Defines a solvent type in a blending process
    /// </summary>
    public partial interface ISolventType
    {
        /// <summary>
        /// The name of the solvent type
        /// </summary>
        string Name
        {
            // Percentage belongs to this blend entry, not to the solvent definition itself.
            get;
        }

        /// <summary>
        /// The percentage of the solvent type in blending 
        /// </summary>
        double Percentage
        {
            get;
        }
    }
}
