// Stand-in for the offline method access driver resource contract IDriverResourcePropertyValueCollection.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyValueCollection : IDriverResourcePropertyValue
    {
        IDriverResourcePropertyValue[] Entries { get; }
    }
}
