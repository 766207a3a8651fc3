namespace Agilent.ChemStation.LogicalInstrument.Contract.DataTypes
{
    /// <summary>
    /// The status of the logical instrument. The instrument takes the highest status of its
    /// modules, so the values rise with the weight of the status: a module that is offline
    /// outweighs one in error, an error outweighs not ready, and not ready outweighs the run states.
    /// </summary>
    public enum InstrumentStates
    {
        NOTINITIALIZED = 0,
        IDLE = 1,
        STANDBY = 2,
        POSTRUN = 3,
        PRERUN = 4,
        RUN = 5,
        INJECT = 6,
        NOTREADY = 7,
        ERROR = 8,
        OFFLINE = 9,
    }
}
