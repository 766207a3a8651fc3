// Stand-in for the ECM storage's state of a version of an item in the repository.
using System;
using Agilent.ClientServices.Storage;

namespace Agilent.ChemStation.Ecm
{
    public class EcmRepositoryItemInfo : IVcsRepositoryItemInfo
    {
        public EcmRepositoryItemInfo(int version, bool exists, DateTime lastWriteTime, DateTime creationTime)
        {
            Version = version.ToString();
            Exists = exists;
            LastWriteTime = lastWriteTime;
            CreationTime = creationTime;
        }

        public string Version { get; private set; }

        public string VersionUI
        {
            get { return Version; }
        }

        public DateTime LastWriteTime { get; private set; }

        public DateTime CreationTime { get; private set; }

        public bool Exists { get; private set; }
    }
}
