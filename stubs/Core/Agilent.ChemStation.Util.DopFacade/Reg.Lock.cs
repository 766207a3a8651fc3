// Stand-in for a register of the core (continued): a lock with a time-out.
namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class Reg
    {
        /// <summary>Locks the register for reading or writing within the time-out; 1 when locked, 0 when it timed out.</summary>
        public int Lock(bool forWrite, int timeoutMilliseconds)
        {
            bool locked = forWrite ? registerLock.TryEnterWriteLock(timeoutMilliseconds) : registerLock.TryEnterReadLock(timeoutMilliseconds);
            return locked ? 1 : 0;
        }
    }
}
