namespace Agilent.ChemStation.LogicalInstrument.Contract.DataTypes
{
    /// <summary>
    /// The texts that describe why a module is offline, not ready or in error.
    /// </summary>
    public interface IChemDetailedModuleStatesService
    {
        event StateDescriptionEventHandler StateDescriptionChangedEvent;

        string[] ConnectionStateDescription { get; }

        string[] ErrorStateDescription { get; }

        string[] ReadyStateDescription { get; }
    }
}
