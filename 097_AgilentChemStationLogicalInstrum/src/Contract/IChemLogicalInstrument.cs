namespace Agilent.ChemStation.LogicalInstrument.Contract
{
    /// <summary>
    /// The logical instrument as its clients see it: its modules, its status and the events that
    /// tell of their changes. Served as IChemLogicalInstrument by the program's service locator.
    /// </summary>
    public interface IChemLogicalInstrument : IChemLogicalInstrumentConfiguration, IChemLogicalInstrumentStatus
    {
    }
}
