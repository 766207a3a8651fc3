/*
 * Transfers between repository and working copy locations, each call returning a string; the force
 * flag goes with both directions, and a comment and upload user only with the longer Upload.
 */
namespace Agilent.ClientServices.Storage
{
    public interface IUpDownloadService
    {
        ServiceInfo ServiceInfo { get; }

        string Download(string repositoryLocation, string workingCopyLocation, bool force);

        string Upload(string workingCopyLocation, string repositoryLocation, bool force);

        /// <summary>
        /// Longer Upload overload, adding a comment and an upload user to the shorter one's
        /// arguments.
        /// </summary>
        string Upload(string workingCopyLocation, string repositoryLocation, string comment, string uploadUser, bool force);
    }
}
