/*
 * Audit trail contract with two entry kinds: system-wide entries, and entries tied to a working
 * copy location, each with a description and a reason.
 */
namespace Agilent.ClientServices.AuditTrail
{
    public interface IAuditTrailService
    {
        void AddSystemEntry(string description, string reason);

        void AddDocumentEntry(string workingCopyLocation, string description, string reason);
    }
}
