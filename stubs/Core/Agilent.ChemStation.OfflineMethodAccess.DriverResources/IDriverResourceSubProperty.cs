// Stand-in for the offline method access driver resource contract IDriverResourceSubProperty.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourceSubProperty
    {
        bool Optional { get; }

        bool Unique { get; }
    }
}
