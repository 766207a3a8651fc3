namespace Agilent.ChemStation.LogicalInstrument.Contract.Internal
{
    using Agilent.ChemStation.LogicalInstrument.Contract.DataTypes;

    /// <summary>
    /// Gives the modules of one provider and tells when they change.
    /// </summary>
    public interface IChemLogicalInstrumentModuleProviderService
    {
        event ModuleConfigurationChangedEventHandler ModuleConfigurationChanged;

        IChemModule[] Modules { get; }
    }
}
