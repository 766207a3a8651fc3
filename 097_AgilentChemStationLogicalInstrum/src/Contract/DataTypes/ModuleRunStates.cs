namespace Agilent.ChemStation.LogicalInstrument.Contract.DataTypes
{
    /// <summary>
    /// The run state of a module: not yet initialized, not prepared (standby), preparing a run,
    /// prepared (idle, waiting for a run), injecting, running, post-run.
    /// </summary>
    public enum ModuleRunStates
    {
        Undefined = 0,
        AwaitingInitialize = 1,
        NotPrepared = 2,
        PreRunning = 3,
        PreRun = 4,
        Injecting = 5,
        Running = 6,
        PostRun = 7,
    }
}
