// Stand-in for the offline method access contract IMethodFileContent.
namespace Agilent.ChemStation.OfflineMethodAccess.Interface
{
    public interface IMethodFileContent
    {
    }
}
