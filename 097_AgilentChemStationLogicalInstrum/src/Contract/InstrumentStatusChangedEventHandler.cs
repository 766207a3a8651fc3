/*
 * A delegate for events delivering an InstrumentStatusEventArgs that carries an
 * IChemInstrumentStatus.
 */
namespace Agilent.ChemStation.LogicalInstrument.Contract
{
    using Agilent.ChemStation.LogicalInstrument.Contract.DataTypes;

    public delegate void InstrumentStatusChangedEventHandler(object sender, InstrumentStatusEventArgs eventArgs);
}
