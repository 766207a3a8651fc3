namespace Agilent.ChemStation.LogicalInstrument.Contract.Internal
{
    /// <summary>The sender is the module that changed, or null when the whole configuration did.</summary>
    public delegate void ModuleConfigurationChangedEventHandler(object sender);
}
