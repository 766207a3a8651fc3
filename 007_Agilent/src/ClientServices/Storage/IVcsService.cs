/*
 * Version-control contract linking local working copy locations to repository locations. Get,
 * Import, Attach, Lock and Unlock return an IVcsWorkingCopyItem, and Update, Commit and Revert
 * take either such an item or a plain working copy location. Export copies from the repository
 * without returning an item, and Unattach drops the link to the repository. IsAttachedChanged and
 * VcsInfoChanged let callers follow changes to attachment and item details instead of polling
 * IsAttached and GetVcsInfo. Repository-side state is read through GetRepositoryItemInfo, and path
 * rules come from VcsPath.
 */
namespace Agilent.ClientServices.Storage
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    public interface IVcsService
    {
        /// <summary>
        /// Returns the item of the working copy defined by the local location.
        /// If the local location does not exist, remote location location is exported.
        /// </summary>
        /// <remarks>
        /// Replaced method Attach.
        /// </remarks>
        [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Get", Justification = "Keep interface stable for now.")]
        IVcsWorkingCopyItem Get(string repositoryLocation, string workingCopyLocation);

        // Working copy operation

        void Update(IVcsWorkingCopyItem item);

        /// <summary>
        /// Path overload of Update, for callers holding a location instead of an item.
        /// </summary>
        void Update(string workingCopyLocation);

        /// <summary>
        /// toVersion names the version to update to; the overloads without it take no version at
        /// all.
        /// </summary>
        void Update(IVcsWorkingCopyItem item, string toVersion);

        void Update(string workingCopyLocation, string toVersion);

        /// <summary>
        /// Commit pairs the item with a comment text.
        /// </summary>
        void Commit(IVcsWorkingCopyItem item, string comment);

        /// <summary>
        /// Longer Commit overloads add an upload user and upload path alongside the comment.
        /// </summary>
        void Commit(IVcsWorkingCopyItem item, string comment, string uploadUser, string uploadPath);

        void Commit(string workingCopyLocation, string comment);

        void Commit(string workingCopyLocation, string comment, string uploadUser, string uploadPath);

        void Revert(IVcsWorkingCopyItem item);

        /// <summary>
        /// Path overload of Revert, matching the path overloads of Update and Commit.
        /// </summary>
        void Revert(string workingCopyLocation);

        // Repository and Working Copy operations

        void Export(string repositoryLocation, string workingCopyLocation);

        /// <summary>
        /// Import, like Attach, takes the working copy location first and the repository location
        /// second, the reverse of Get and Export.
        /// </summary>
        IVcsWorkingCopyItem Import(string workingCopyLocation, string repositoryLocation, string comment);

        /// <summary>
        /// Longer Import overload, adding the same upload user and upload path as the longer
        /// Commit.
        /// </summary>
        IVcsWorkingCopyItem Import(string workingCopyLocation, string repositoryLocation, string comment, string uploadUser, string uploadPath);
        
        /// <summary>
        /// Attach returns the working copy item for the pair of locations it links.
        /// </summary>
        IVcsWorkingCopyItem Attach(string workingCopyLocation, string repositoryLocation);

        /// <summary>
        /// Unattach returns nothing; the IsAttachedChanged event is how attachment changes are
        /// reported.
        /// </summary>
        void Unattach(string workingCopyLocation);

        /// <summary>
        /// Unlock and Lock both take a working copy location and return its item.
        /// </summary>
        IVcsWorkingCopyItem Unlock(string workingCopyLocation);

        IVcsWorkingCopyItem Lock(string workingCopyLocation);

        // changed by CacheService and UI
        bool IsAttached(string workingCopyLocation);
        /// <summary>
        /// Returns the item for a location, the same type that Get and Attach return.
        /// </summary>
        IVcsWorkingCopyItem GetVcsInfo(string workingCopyLocation);

        event EventHandler<IsAttachedChangeEventArgs> IsAttachedChanged;
        
        event EventHandler<VcsInfoChangedEventArgs> VcsInfoChanged;

        // remote operation
        IVcsRepositoryItemInfo GetRepositoryItemInfo(string workingCopyLocation);

        /// <summary>
        /// Overloads choose the repository version: none given, a named version string, or a
        /// latestVersion flag.
        /// </summary>
        IVcsRepositoryItemInfo GetRepositoryItemInfo(string workingCopyLocation, string version);

        IVcsRepositoryItemInfo GetRepositoryItemInfo(string workingCopyLocation, bool latestVersion);

        // VcsTrustedPath
        IVcsPath VcsPath { get; }

        /// <summary>
        /// Describes the service, like the same-named property on the license and up/download
        /// services.
        /// </summary>
        ServiceInfo ServiceInfo { get; }
    }
}
