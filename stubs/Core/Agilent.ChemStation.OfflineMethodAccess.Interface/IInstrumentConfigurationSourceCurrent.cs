// Stand-in for the offline method access contract IInstrumentConfigurationSourceCurrent.
namespace Agilent.ChemStation.OfflineMethodAccess.Interface
{
    public interface IInstrumentConfigurationSourceCurrent : IInstrumentConfigurationSource
    {
    }
}
