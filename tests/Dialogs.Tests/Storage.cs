using System;
using System.Collections.Generic;
using System.IO;
using Agilent.ChemStation.Facades;
using Agilent.ClientServices;
using Agilent.ClientServices.Storage;

namespace Dialogs.Tests
{
    /// <summary>
    /// The document storage as the ECM services hand it to the dialogs, kept by the test: the items
    /// attached to it with their local and stored versions, and what the dialogs did to them.
    /// </summary>
    public sealed class Storage : IServiceProvider, IVcsService, IVcsFacade
    {
        private readonly Dictionary<string, Item> items = new Dictionary<string, Item>(StringComparer.OrdinalIgnoreCase);

        public readonly List<string> Calls = new List<string>();

        public void Attach(string path, int localVersion, int storedVersion, bool changed)
        {
            items[Path.GetFullPath(path)] = new Item { Local = localVersion, Stored = storedVersion, Changed = changed };
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(IVcsService) || serviceType == typeof(IVcsFacade) ? this : null;
        }

        public bool IsAttached(string workingCopyLocation)
        {
            return items.ContainsKey(Path.GetFullPath(workingCopyLocation));
        }

        public IVcsWorkingCopyItem GetVcsInfo(string workingCopyLocation)
        {
            var item = items[Path.GetFullPath(workingCopyLocation)];
            return new Info { RepositoryLocationUI = "/ecm/" + Path.GetFileName(workingCopyLocation), VersionUI = item.Local.ToString() };
        }

        public IVcsRepositoryItemInfo GetRepositoryItemInfo(string workingCopyLocation, bool latestVersion)
        {
            return new Info { VersionUI = items[Path.GetFullPath(workingCopyLocation)].Stored.ToString() };
        }

        public bool IsLocallyChanged(string workingCopyLocation)
        {
            return items[Path.GetFullPath(workingCopyLocation)].Changed;
        }

        public void Update(string workingCopyLocation)
        {
            Calls.Add("Update " + Path.GetFileName(workingCopyLocation));
        }

        public IVcsWorkingCopyItem Unlock(string workingCopyLocation)
        {
            Calls.Add("Unlock " + Path.GetFileName(workingCopyLocation));
            return null;
        }

        public void Unattach(string workingCopyLocation)
        {
            Calls.Add("Unattach " + Path.GetFileName(workingCopyLocation));
        }

        public IVcsWorkingCopyItem Get(string repositoryLocation, string workingCopyLocation) { throw new NotSupportedException(); }
        public void Update(IVcsWorkingCopyItem item) { throw new NotSupportedException(); }
        public void Update(IVcsWorkingCopyItem item, string toVersion) { throw new NotSupportedException(); }
        public void Update(string workingCopyLocation, string toVersion) { throw new NotSupportedException(); }
        public void Commit(IVcsWorkingCopyItem item, string comment) { throw new NotSupportedException(); }
        public void Commit(IVcsWorkingCopyItem item, string comment, string uploadUser, string uploadPath) { throw new NotSupportedException(); }
        public void Commit(string workingCopyLocation, string comment) { throw new NotSupportedException(); }
        public void Commit(string workingCopyLocation, string comment, string uploadUser, string uploadPath) { throw new NotSupportedException(); }
        public void Revert(IVcsWorkingCopyItem item) { throw new NotSupportedException(); }
        public void Revert(string workingCopyLocation) { throw new NotSupportedException(); }
        public void Export(string repositoryLocation, string workingCopyLocation) { throw new NotSupportedException(); }
        public IVcsWorkingCopyItem Import(string workingCopyLocation, string repositoryLocation, string comment) { throw new NotSupportedException(); }
        public IVcsWorkingCopyItem Import(string workingCopyLocation, string repositoryLocation, string comment, string uploadUser, string uploadPath) { throw new NotSupportedException(); }
        public IVcsWorkingCopyItem Attach(string workingCopyLocation, string repositoryLocation) { throw new NotSupportedException(); }
        public IVcsWorkingCopyItem Lock(string workingCopyLocation) { throw new NotSupportedException(); }
        public IVcsRepositoryItemInfo GetRepositoryItemInfo(string workingCopyLocation) { throw new NotSupportedException(); }
        public IVcsRepositoryItemInfo GetRepositoryItemInfo(string workingCopyLocation, string version) { throw new NotSupportedException(); }
        public IEnumerable<string> LeafFolders { get { throw new NotSupportedException(); } }
        public IVcsPath VcsPath { get { throw new NotSupportedException(); } }
        public ServiceInfo ServiceInfo { get { throw new NotSupportedException(); } }
        public event EventHandler<IsAttachedChangeEventArgs> IsAttachedChanged { add { } remove { } }
        public event EventHandler<VcsInfoChangedEventArgs> VcsInfoChanged { add { } remove { } }

        private sealed class Item
        {
            public int Local;
            public int Stored;
            public bool Changed;
        }

        private sealed class Info : IVcsWorkingCopyItem, IVcsRepositoryItemInfo
        {
            public string RepositoryLocationUI { get; set; }
            public string VersionUI { get; set; }
            public string WorkingCopyPath { get { return null; } }
            public string RepositoryLocation { get { return null; } }
            public string RepositoryPathDenormalized { get { return null; } }
            public string RepositoryFileName { get { return null; } }
            public string Version { get { return VersionUI; } }
            public string HostUrl { get { return null; } }
            public string Host { get { return null; } }
            public string TenantKey { get { return null; } }
            public string RepositoryDirectoryDenormalized { get { return null; } }
            public DateTime LastWriteTime { get { return DateTime.Now; } }
            public DateTime CreationTime { get { return DateTime.Now; } }
            public bool Exists { get { return true; } }
        }
    }
}
