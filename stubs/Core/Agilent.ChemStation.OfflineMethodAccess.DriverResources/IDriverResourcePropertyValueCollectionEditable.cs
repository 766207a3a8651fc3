// Stand-in for the offline method access driver resource contract IDriverResourcePropertyValueCollectionEditable.
namespace Agilent.ChemStation.OfflineMethodAccess.DriverResources
{
    public interface IDriverResourcePropertyValueCollectionEditable : IDriverResourcePropertyValueCollection, IDriverResourcePropertyValueEditable
    {
        new IDriverResourcePropertyValueEditable[] Entries { get; }

        IDriverResourcePropertyValueEditable Add(IDriverResourcePropertyValue source);

        IDriverResourcePropertyValueEditable AddNewEntry(string id);

        void Clear();

        IDriverResourcePropertyValueEditable InsertAt(int index, IDriverResourcePropertyValue source);

        IDriverResourcePropertyValueEditable InsertNewEntry(int index, string id);

        IDriverResourcePropertyValueEditable[] Remove(string id);

        IDriverResourcePropertyValueEditable RemoveAt(int index);
    }
}
