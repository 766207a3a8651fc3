// Stand-in for a storage repository.
namespace Agilent.OpenLab.Storage
{
    public class StorageRepository
    {
        public StorageRepositoryType Type { get; set; }
    }
}
