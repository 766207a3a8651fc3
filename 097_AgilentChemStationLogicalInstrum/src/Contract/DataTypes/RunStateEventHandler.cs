namespace Agilent.ChemStation.LogicalInstrument.Contract.DataTypes
{
    /// <summary>The sender is the module whose run state changed.</summary>
    public delegate void RunStateEventHandler(object sender, ModuleRunStateEventArgs eventArgs);
}
