namespace Agilent.ChemStation.LogicalInstrument.Contract
{
    using Agilent.ChemStation.LogicalInstrument.Contract.DataTypes;

    /// <summary>
    /// The status of the logical instrument: the one aggregated from its modules and the one the
    /// GUI shows for the system and the method.
    /// </summary>
    public interface IChemLogicalInstrumentStatus
    {
        event GuiSystemStatusChangedEventHandler GuiSystemStatusChanged;

        event InstrumentStatusChangedEventHandler InstrumentStatusChanged;

        IChemGuiSystemStatus GuiSystemStatus { get; }

        IChemInstrumentStatus InstrumentStatus { get; }
    }
}
