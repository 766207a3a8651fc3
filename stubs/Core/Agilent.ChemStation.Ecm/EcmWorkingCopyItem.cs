// Stand-in for the ECM storage's link of a working copy to its repository item: location, version and the working copy's write time when it was last taken or given.
using System;
using Agilent.ClientServices.Storage;

namespace Agilent.ChemStation.Ecm
{
    public class EcmWorkingCopyItem : IVcsWorkingCopyItem
    {
        public EcmWorkingCopyItem(string workingCopyPath, string repositoryLocation, int version, DateTime lastWriteTime)
        {
            WorkingCopyPath = workingCopyPath;
            RepositoryLocation = repositoryLocation;
            Version = version.ToString();
            LastWriteTime = lastWriteTime;
        }

        public string WorkingCopyPath { get; private set; }

        public string RepositoryLocation { get; private set; }

        public string RepositoryLocationUI
        {
            get { return RepositoryLocation; }
        }

        public string Version { get; private set; }

        public string VersionUI
        {
            get { return Version; }
        }

        public DateTime LastWriteTime { get; private set; }

        public string RepositoryPathDenormalized
        {
            get { throw new NotSupportedException(); }
        }

        public string RepositoryFileName
        {
            get { throw new NotSupportedException(); }
        }

        public string HostUrl
        {
            get { throw new NotSupportedException(); }
        }

        public string Host
        {
            get { throw new NotSupportedException(); }
        }

        public string TenantKey
        {
            get { throw new NotSupportedException(); }
        }

        public string RepositoryDirectoryDenormalized
        {
            get { throw new NotSupportedException(); }
        }
    }
}
