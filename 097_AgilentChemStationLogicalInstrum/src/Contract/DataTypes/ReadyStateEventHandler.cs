namespace Agilent.ChemStation.LogicalInstrument.Contract.DataTypes
{
    /// <summary>The sender is the module whose ready state changed.</summary>
    public delegate void ReadyStateEventHandler(object sender, ModuleReadyStateEventArgs eventArgs);
}
