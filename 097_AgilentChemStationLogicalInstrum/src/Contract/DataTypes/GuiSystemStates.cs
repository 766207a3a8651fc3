namespace Agilent.ChemStation.LogicalInstrument.Contract.DataTypes
{
    /// <summary>
    /// The first field of the GUI's status string: 0 while the instrument is not connected, above
    /// 0 once it is.
    /// </summary>
    public enum GuiSystemStates
    {
        NotConnected = 0,
        Connected = 1,
    }
}
