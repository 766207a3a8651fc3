// Stand-in for the ECM document storage (server and client): the repository is a folder of this machine ([PCS] EcmRepository of the core's ini, else Ecm beside the ini) in which each repository folder is a folder and each version of an item a package (zip) named item;version; a working copy's link lies beside it (name.vcs).
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using Agilent.ChemStation.Instrument.Utils.ChemStationIni;
using Agilent.ChemStation.IO;
using Agilent.ClientServices;
using Agilent.ClientServices.Storage;

namespace Agilent.ChemStation.Ecm
{
    public class EcmStorage : IVcsService
    {
        private readonly string repository;

        public EcmStorage()
        {
            var ini = Util.netutil.FileSystem.GetChemIniFile();
            repository = new IniSection(ini, "PCS").ReadValue("EcmRepository");
            if (string.IsNullOrEmpty(repository))
            {
                repository = Path.Combine(Path.GetDirectoryName(ini), "Ecm");
            }
            repository = Path.GetFullPath(repository);
            Directory.CreateDirectory(repository);
        }

        public event EventHandler<IsAttachedChangeEventArgs> IsAttachedChanged { add { } remove { } }

        public event EventHandler<VcsInfoChangedEventArgs> VcsInfoChanged { add { } remove { } }

        public IVcsPath VcsPath
        {
            get { return new EcmPath(); }
        }

        /// <summary>The repository folder as the server's address.</summary>
        public ServiceInfo ServiceInfo
        {
            get { return new ServiceInfo { Name = "ECM", ServiceUri = new Uri(repository) }; }
        }

        /// <summary>The working copy's item; a missing working copy is exported first, an unattached one attached.</summary>
        public IVcsWorkingCopyItem Get(string repositoryLocation, string workingCopyLocation)
        {
            if (!File.Exists(workingCopyLocation) && !Directory.Exists(workingCopyLocation))
            {
                Export(repositoryLocation, workingCopyLocation);
            }
            return IsAttached(workingCopyLocation) ? GetVcsInfo(workingCopyLocation) : Attach(workingCopyLocation, repositoryLocation);
        }

        public void Export(string repositoryLocation, string workingCopyLocation)
        {
            Unpack(Package(repositoryLocation, LatestVersion(repositoryLocation)), workingCopyLocation);
        }

        public IVcsWorkingCopyItem Import(string workingCopyLocation, string repositoryLocation, string comment)
        {
            if (LatestVersion(repositoryLocation) > 0)
            {
                throw new DocumentAlreadyExistsException(repositoryLocation);
            }
            CheckNotAttached(workingCopyLocation);
            return Store(workingCopyLocation, repositoryLocation, 1);
        }

        public IVcsWorkingCopyItem Import(string workingCopyLocation, string repositoryLocation, string comment, string uploadUser, string uploadPath)
        {
            throw new NotSupportedException();
        }

        /// <summary>Links the working copy to the latest version of the item.</summary>
        public IVcsWorkingCopyItem Attach(string workingCopyLocation, string repositoryLocation)
        {
            CheckNotAttached(workingCopyLocation);
            var version = LatestVersion(repositoryLocation);
            Package(repositoryLocation, version);
            return WriteLink(workingCopyLocation, repositoryLocation, version);
        }

        public void Unattach(string workingCopyLocation)
        {
            GetVcsInfo(workingCopyLocation);
            File.Delete(LinkFile(workingCopyLocation));
        }

        public bool IsAttached(string workingCopyLocation)
        {
            return File.Exists(LinkFile(workingCopyLocation));
        }

        public IVcsWorkingCopyItem GetVcsInfo(string workingCopyLocation)
        {
            if (!IsAttached(workingCopyLocation))
            {
                throw new NotAttachedException(workingCopyLocation);
            }
            var link = XElement.Load(LinkFile(workingCopyLocation));
            return new EcmWorkingCopyItem(FullPath(workingCopyLocation), (string)link.Attribute("RepositoryLocation"), (int)link.Attribute("Version"), new DateTime((long)link.Attribute("LastWriteTime"), DateTimeKind.Utc));
        }

        /// <summary>Gives the working copy's content as the item's next version.</summary>
        public void Commit(string workingCopyLocation, string comment)
        {
            var item = GetVcsInfo(workingCopyLocation);
            CheckNotLockedByOther(item);
            Store(workingCopyLocation, item.RepositoryLocation, LatestVersion(item.RepositoryLocation) + 1);
        }

        public void Commit(string workingCopyLocation, string comment, string uploadUser, string uploadPath)
        {
            throw new NotSupportedException();
        }

        public void Commit(IVcsWorkingCopyItem item, string comment)
        {
            throw new NotSupportedException();
        }

        public void Commit(IVcsWorkingCopyItem item, string comment, string uploadUser, string uploadPath)
        {
            throw new NotSupportedException();
        }

        /// <summary>Replaces the working copy with the latest version of its item.</summary>
        public void Update(string workingCopyLocation)
        {
            var item = GetVcsInfo(workingCopyLocation);
            var version = LatestVersion(item.RepositoryLocation);
            Unpack(Package(item.RepositoryLocation, version), workingCopyLocation);
            WriteLink(workingCopyLocation, item.RepositoryLocation, version);
        }

        public void Update(string workingCopyLocation, string toVersion)
        {
            throw new NotSupportedException();
        }

        public void Update(IVcsWorkingCopyItem item)
        {
            throw new NotSupportedException();
        }

        public void Update(IVcsWorkingCopyItem item, string toVersion)
        {
            throw new NotSupportedException();
        }

        public void Revert(string workingCopyLocation)
        {
            throw new NotSupportedException();
        }

        public void Revert(IVcsWorkingCopyItem item)
        {
            throw new NotSupportedException();
        }

        /// <summary>Locks the item for this working copy: no other working copy may commit it until it is unlocked.</summary>
        public IVcsWorkingCopyItem Lock(string workingCopyLocation)
        {
            var item = GetVcsInfo(workingCopyLocation);
            CheckNotLockedByOther(item);
            File.WriteAllText(ItemFile(item.RepositoryLocation, "lock"), item.WorkingCopyPath);
            return item;
        }

        public IVcsWorkingCopyItem Unlock(string workingCopyLocation)
        {
            var item = GetVcsInfo(workingCopyLocation);
            CheckNotLockedByOther(item);
            File.Delete(ItemFile(item.RepositoryLocation, "lock"));
            return item;
        }

        public IVcsRepositoryItemInfo GetRepositoryItemInfo(string workingCopyLocation)
        {
            throw new NotSupportedException();
        }

        public IVcsRepositoryItemInfo GetRepositoryItemInfo(string workingCopyLocation, string version)
        {
            throw new NotSupportedException();
        }

        /// <summary>The state of the item's latest version, or of the version the working copy is at.</summary>
        public IVcsRepositoryItemInfo GetRepositoryItemInfo(string workingCopyLocation, bool latestVersion)
        {
            var item = GetVcsInfo(workingCopyLocation);
            var version = latestVersion ? LatestVersion(item.RepositoryLocation) : int.Parse(item.Version);
            var package = ItemFile(item.RepositoryLocation, version.ToString());
            return new EcmRepositoryItemInfo(version, File.Exists(package), File.GetLastWriteTime(package), File.GetLastWriteTime(ItemFile(item.RepositoryLocation, "1")));
        }

        /// <summary>Packs the working copy (a file or a folder, under its own name) as that version and links it.</summary>
        private IVcsWorkingCopyItem Store(string workingCopyLocation, string repositoryLocation, int version)
        {
            var path = FullPath(workingCopyLocation);
            var package = ItemFile(repositoryLocation, version.ToString());
            Directory.CreateDirectory(Path.GetDirectoryName(package));
            if (Directory.Exists(path))
            {
                ZipFile.CreateFromDirectory(path, package, CompressionLevel.Optimal, true);
            }
            else
            {
                using (var zip = ZipFile.Open(package, ZipArchiveMode.Create))
                {
                    zip.CreateEntryFromFile(path, Path.GetFileName(path));
                }
            }
            return WriteLink(workingCopyLocation, repositoryLocation, version);
        }

        /// <summary>Puts the package's file or folder in the working copy's place.</summary>
        private static void Unpack(string package, string workingCopyLocation)
        {
            var path = FullPath(workingCopyLocation);
            var unpacked = path + "." + Guid.NewGuid().ToString("N");
            ZipFile.ExtractToDirectory(package, unpacked);
            var content = Directory.GetFileSystemEntries(unpacked).Single();
            if (Directory.Exists(path))
            {
                Directory.Delete(path, true);
            }
            File.Delete(path);
            if (Directory.Exists(content))
            {
                Directory.Move(content, path);
            }
            else
            {
                File.Move(content, path);
            }
            Directory.Delete(unpacked);
        }

        private IVcsWorkingCopyItem WriteLink(string workingCopyLocation, string repositoryLocation, int version)
        {
            var path = FullPath(workingCopyLocation);
            var lastWrite = LastWriteTimeUtc(path);
            new XElement("WorkingCopy",
                new XAttribute("RepositoryLocation", repositoryLocation),
                new XAttribute("Version", version),
                new XAttribute("LastWriteTime", lastWrite.Ticks)).Save(LinkFile(path));
            return new EcmWorkingCopyItem(path, repositoryLocation, version, lastWrite);
        }

        private void CheckNotAttached(string workingCopyLocation)
        {
            if (IsAttached(workingCopyLocation))
            {
                throw new AlreadyAttachedException(workingCopyLocation);
            }
        }

        private string Package(string repositoryLocation, int version)
        {
            var package = ItemFile(repositoryLocation, version.ToString());
            if (!File.Exists(package))
            {
                throw new FileNotFoundException("The repository holds no such item.", repositoryLocation);
            }
            return package;
        }

        /// <summary>Throws when another working copy holds the item's lock.</summary>
        private void CheckNotLockedByOther(IVcsWorkingCopyItem item)
        {
            var file = ItemFile(item.RepositoryLocation, "lock");
            if (File.Exists(file) && File.ReadAllText(file) != item.WorkingCopyPath)
            {
                throw new AlreadyLockedException(item.RepositoryLocation);
            }
        }

        /// <summary>The highest version of the item, 0 when the repository does not hold it.</summary>
        private int LatestVersion(string repositoryLocation)
        {
            var prefix = ItemFile(repositoryLocation, string.Empty);
            var folder = Path.GetDirectoryName(prefix);
            int version;
            return Directory.Exists(folder)
                ? Directory.GetFiles(folder, Path.GetFileName(prefix) + "*").Select(f => int.TryParse(f.Substring(prefix.Length), out version) ? version : 0).DefaultIfEmpty(0).Max()
                : 0;
        }

        /// <summary>The repository file of the item: name;suffix in the folder of its location.</summary>
        private string ItemFile(string repositoryLocation, string suffix)
        {
            var segments = repositoryLocation.Split(new[] { EcmPath.Separator }, StringSplitOptions.RemoveEmptyEntries);
            return Path.Combine(repository, Path.Combine(segments)) + ";" + suffix;
        }

        private static string LinkFile(string workingCopyLocation)
        {
            return FullPath(workingCopyLocation) + ".vcs";
        }

        private static string FullPath(string workingCopyLocation)
        {
            return Path.GetFullPath(workingCopyLocation).TrimEnd(Path.DirectorySeparatorChar);
        }

        /// <summary>The newest write time of the file, or of the folder and the files in it.</summary>
        private static DateTime LastWriteTimeUtc(string path)
        {
            return Directory.Exists(path) ? new CSMethodDocumentInfo(path).LastWriteTimeUtc : File.GetLastWriteTimeUtc(path);
        }
    }
}
