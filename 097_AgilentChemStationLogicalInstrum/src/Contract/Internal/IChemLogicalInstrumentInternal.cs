namespace Agilent.ChemStation.LogicalInstrument.Contract.Internal
{
    /// <summary>
    /// The side of the logical instrument that module providers use to join it.
    /// </summary>
    public interface IChemLogicalInstrumentInternal : IChemLogicalInstrumentInternalRegisterServiceProvider
    {
    }
}
