// Stand-in for the offline method access contract IMethodFile.
namespace Agilent.ChemStation.OfflineMethodAccess.Interface
{
    public interface IMethodFile
    {
    }
}
