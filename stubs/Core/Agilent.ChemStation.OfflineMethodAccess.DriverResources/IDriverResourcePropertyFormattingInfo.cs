// Stand-in for the offline method access driver resource contract IDriverResourcePropertyFormattingInfo.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyFormattingInfo
    {
    }
}
