namespace Agilent.ChemStation.LogicalInstrument.Contract.DataTypes
{
    /// <summary>The sender is the module whose error state changed.</summary>
    public delegate void ErrorStateEventHandler(object sender, ModuleErrorStateEventArgs eventArgs);
}
