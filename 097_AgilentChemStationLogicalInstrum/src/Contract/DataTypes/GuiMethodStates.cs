namespace Agilent.ChemStation.LogicalInstrument.Contract.DataTypes
{
    /// <summary>
    /// The second field of the GUI's status string: whether a method is running.
    /// </summary>
    public enum GuiMethodStates
    {
        Idle = 0,
        Running = 1,
    }
}
