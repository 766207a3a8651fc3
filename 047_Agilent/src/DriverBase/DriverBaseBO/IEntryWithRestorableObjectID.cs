/*
 * Entry with a settable object ID plus a read-only type ID and content hash.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
    public interface IEntryWithRestorableObjectID
    {
        string ObjectID { get; set; }
        string TypeID { get; }
        string ContentHash { get; }
    }
}
