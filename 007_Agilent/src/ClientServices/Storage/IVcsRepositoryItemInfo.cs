/*
 * Read-only state of one repository item: its version in two forms, its write and creation times,
 * and whether it exists.
 */
namespace Agilent.ClientServices.Storage
{
    using System;

    public interface IVcsRepositoryItemInfo
    {
        string Version { get; }

        string VersionUI { get; }

        DateTime LastWriteTime { get; }

        DateTime CreationTime { get; }

        bool Exists { get; }
    }
}
