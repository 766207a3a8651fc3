// Stand-in for the offline method access driver resource contract IDriverResourcePropertyUnit.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyUnit : IDriverResourcePropertyFormattingInfo
    {
        string Unit { get; }
    }
}
