namespace Agilent.ChemStation.LogicalInstrument.Contract.DataTypes
{
    /// <summary>The sender is the module whose connection state changed.</summary>
    public delegate void ConnectionStateEventHandler(object sender, ModuleConnectionStateEventArgs eventArgs);
}
