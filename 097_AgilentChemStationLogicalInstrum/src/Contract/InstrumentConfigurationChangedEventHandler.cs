/*
 * A delegate for configuration-change events that passes only the sender and no event data.
 */
namespace Agilent.ChemStation.LogicalInstrument.Contract
{
    public delegate void InstrumentConfigurationChangedEventHandler(object sender);
}
