/*
 * Stores working copy items per location: read, write, exists and delete, plus CheckAttached and
 * CheckNotAttached guards and events for attachment and info changes. Deletion also has a two-step
 * transactional form: DeleteWorkingCopyTransactional returns a Guid that identifies the
 * transaction for DeleteWorkingCopyCommit or DeleteWorkingCopyRollback.
 */
namespace Agilent.ClientServices.Storage
{
    using System;
    using Agilent.ChemStation.Services.UI;

    public interface IWorkingCopyItemStorage
    {
        event EventHandler<IsAttachedChangeEventArgs> IsAttachedChanged;

        void DeleteWorkingCopyItem(string workingCopyLocation);

        IVcsWorkingCopyItem ReadWorkingCopyItem(string workingCopyPath);

        /// <summary>
        /// Write takes the whole item, so the location to store it under is read from the item
        /// itself.
        /// </summary>
        void WriteWorkingCopyItem(IVcsWorkingCopyItem item);

        bool Exists(string workingCopyPath);

        event EventHandler<VcsInfoChangedEventArgs> VcsInfoChanged;

        /// <summary>
        /// Void guards that return no verdict, for attached and for not attached; Exists is the
        /// bool query form.
        /// </summary>
        void CheckAttached(string workingCopyPath);
        
        void CheckNotAttached(string workingCopyPath);

        Guid DeleteWorkingCopyTransactional(string workingCopyPath);

        void DeleteWorkingCopyCommit(Guid transactionId);

        /// <summary>
        /// Rollback needs the working copy path again alongside the transaction id, while Commit
        /// takes the id alone.
        /// </summary>
        void DeleteWorkingCopyRollback(Guid transactionId, string workingCopyPath);
    }
}
