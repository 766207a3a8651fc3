namespace Agilent.ChemStation.LogicalInstrument.Contract.DataTypes
{
    /// <summary>
    /// The basic states of a module; each change is raised with the module as sender.
    /// </summary>
    public interface IChemModuleStatesService
    {
        event ConnectionStateEventHandler ConnectionStateChangedEvent;

        event ErrorStateEventHandler ErrorStateChangedEvent;

        event ReadyStateEventHandler ReadyStateChangedEvent;

        event RunStateEventHandler RunStateChangedEvent;

        ModuleConnectionStates ConnectionState { get; }

        ModuleErrorStates ErrorState { get; }

        ModuleReadyStates ReadyState { get; }

        ModuleRunStates RunState { get; }
    }
}
