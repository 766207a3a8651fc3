// Stand-in for the offline method access contract IInstrumentConfigurationSourceFile.
namespace Agilent.ChemStation.OfflineMethodAccess.Interface
{
    public interface IInstrumentConfigurationSourceFile : IInstrumentConfigurationSource
    {
        string FilePath { get; }
    }
}
