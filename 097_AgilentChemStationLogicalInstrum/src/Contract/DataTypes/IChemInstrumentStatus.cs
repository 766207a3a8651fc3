/*
 * A read-only pair of an InstrumentStates value and its status text.
 */
namespace Agilent.ChemStation.LogicalInstrument.Contract.DataTypes
{
    public interface IChemInstrumentStatus
    {
        InstrumentStates InstrumentStatus { get; }

        string StatusText { get; }
    }
}
