// Stand-in for the offline method access driver resource contract IDriverResourcePropertyIncrement.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyIncrement : IDriverResourcePropertyFormattingInfo
    {
    }
}
