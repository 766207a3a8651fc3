// Stand-in for the offline method access contract IInstrumentConfigurationSource.
namespace Agilent.ChemStation.OfflineMethodAccess.Interface
{
    public interface IInstrumentConfigurationSource
    {
    }
}
