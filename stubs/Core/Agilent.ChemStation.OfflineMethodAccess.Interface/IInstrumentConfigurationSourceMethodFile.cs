// Stand-in for the offline method access contract IInstrumentConfigurationSourceMethodFile.
namespace Agilent.ChemStation.OfflineMethodAccess.Interface
{
    public interface IInstrumentConfigurationSourceMethodFile : IInstrumentConfigurationSource
    {
        string FilePath { get; }

        bool ForceReconstruction { get; }

        bool AllowReconstruction { get; }
    }
}
