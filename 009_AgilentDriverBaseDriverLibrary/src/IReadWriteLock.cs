/*
 * Declares paired enter and exit calls for separate reader and writer locking.
 */
namespace Agilent.DriverBase.DriverLibrary
{
    public interface IReadWriteLock
    {
        void EnterReaderLock();
        void EnterWriterLock();
        void ExitReaderLock();
        void ExitWriterLock();

    }
}
