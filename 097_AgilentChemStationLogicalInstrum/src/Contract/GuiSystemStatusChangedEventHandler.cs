/*
 * A delegate type for events that deliver a GuiSystemStatusEventArgs with the changed status.
 */
namespace Agilent.ChemStation.LogicalInstrument.Contract
{
    using Agilent.ChemStation.LogicalInstrument.Contract.DataTypes;

    public delegate void GuiSystemStatusChangedEventHandler(object sender, GuiSystemStatusEventArgs eventArgs);
}
