// Stand-in for the offline method access driver resource contract IDriverResourcePropertyPrecision.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyPrecision : IDriverResourcePropertyFormattingInfo
    {
        int DecimalPlaces { get; }
    }
}
