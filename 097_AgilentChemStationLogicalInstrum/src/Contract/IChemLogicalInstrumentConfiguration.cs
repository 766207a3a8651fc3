namespace Agilent.ChemStation.LogicalInstrument.Contract
{
    using Agilent.ChemStation.LogicalInstrument.Contract.DataTypes;

    /// <summary>
    /// The modules of the logical instrument, collected from all module providers.
    /// </summary>
    public interface IChemLogicalInstrumentConfiguration
    {
        /// <summary>Raised after the module list was rebuilt or a provider was removed.</summary>
        event InstrumentConfigurationChangedEventHandler InstrumentConfigurationChanged;

        IChemModule[] Modules { get; }
    }
}
