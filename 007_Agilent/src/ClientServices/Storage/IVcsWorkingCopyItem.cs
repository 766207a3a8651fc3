/*
 * Read-only description of a working copy item: its local path, the repository location, directory
 * and file name, its version, host, tenant key and last write time. Every member is get-only, so
 * callers cannot change an item through this interface.
 */
namespace Agilent.ClientServices.Storage
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    public interface IVcsWorkingCopyItem
    {
        // NO CODE CONTRACTS USED BECAUSE OF READ ONLY

        string WorkingCopyPath { get; }

        /// <summary>
        /// RepositoryLocation is the same kind of value that IVcsService.Get and Attach take as
        /// their repository location.
        /// </summary>
        string RepositoryLocation { get; }

        string RepositoryLocationUI { get; }

        string RepositoryPathDenormalized { get; }

        string RepositoryFileName { get; }

        /// <summary>
        /// Version is the kind of string that Update takes as toVersion.
        /// </summary>
        string Version { get; }

        string VersionUI { get; }

        /// <summary>
        /// HostUrl stays a string; the attribute suppresses the analysis rule asking for a Uri.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1056:UriPropertiesShouldNotBeStrings", Justification = "Keep interface stable for now.")]
        string HostUrl { get; }

        string Host { get; }

        string TenantKey { get; }

        string RepositoryDirectoryDenormalized { get; }

        DateTime LastWriteTime { get; }
    }
}
