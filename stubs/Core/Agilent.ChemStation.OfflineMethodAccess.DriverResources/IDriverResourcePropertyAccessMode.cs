// Stand-in for the offline method access driver resource contract IDriverResourcePropertyAccessMode.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyAccessMode
    {
        bool CanRead { get; }

        bool CanWrite { get; }
    }
}
