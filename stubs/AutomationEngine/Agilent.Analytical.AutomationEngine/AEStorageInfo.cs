// Stand-in for an item of the host's storage: the name shown and the locator (a path) the host finds it by.
namespace Agilent.Analytical.AutomationEngine
{
    public class AEStorageInfo
    {
        public AEStorageInfo()
            : this(string.Empty, string.Empty)
        {
        }

        public AEStorageInfo(string storageLocator)
            : this(storageLocator, storageLocator)
        {
        }

        public AEStorageInfo(string name, string storageLocator)
        {
            Name = name ?? string.Empty;
            StorageLocator = storageLocator ?? string.Empty;
        }

        public string Name { get; private set; }

        public string StorageLocator { get; private set; }

        public bool HasStorageLocator
        {
            get { return StorageLocator.Length > 0; }
        }
    }
}
