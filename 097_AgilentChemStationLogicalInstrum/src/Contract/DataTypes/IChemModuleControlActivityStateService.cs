namespace Agilent.ChemStation.LogicalInstrument.Contract.DataTypes
{
    /// <summary>
    /// Switches one module on and off.
    /// </summary>
    public interface IChemModuleControlActivityStateService
    {
        void TurnOff();

        void TurnOn();
    }
}
