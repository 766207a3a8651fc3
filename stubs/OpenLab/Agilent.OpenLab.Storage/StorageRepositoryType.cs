// Stand-in for the kind of a storage repository.
namespace Agilent.OpenLab.Storage
{
    public class StorageRepositoryType
    {
        public string Id { get; set; }
    }
}
