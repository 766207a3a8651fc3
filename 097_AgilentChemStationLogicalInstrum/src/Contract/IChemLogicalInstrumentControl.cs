namespace Agilent.ChemStation.LogicalInstrument.Contract
{
    /// <summary>
    /// Switches the whole instrument on and off.
    /// </summary>
    public interface IChemLogicalInstrumentControl
    {
        void TurnOff();

        void TurnOn();
    }
}
