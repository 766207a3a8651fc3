// Stand-in for the offline method access driver resource contract IDriverResourcePropertyDefault.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyDefault
    {
        IDriverResourcePropertyValueEditable CreateDefaultValue();
    }
}
