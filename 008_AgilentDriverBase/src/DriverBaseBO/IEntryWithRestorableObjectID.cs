/*
 * Exposes a settable object ID together with a type ID and content hash.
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
