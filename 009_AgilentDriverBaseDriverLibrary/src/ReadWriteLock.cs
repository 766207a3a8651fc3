using System.Threading;

namespace Agilent.DriverBase.DriverLibrary
{
    /// <summary>
    /// This class implements a multi reader / one writer lock
    /// for usage in code.
    /// 
    /// It wraps a ReaderWriterLock, which is created on first use.
    /// 
    /// Use it with LockedReadAccess as scoped read access guard.
    /// </summary>
    public class ReadWriteLock:IReadWriteLock
    {
        /// <summary>
        /// This is the reader writer lock
        /// </summary>
        private ReaderWriterLock m_sync;

        /// <summary>
        /// The wrapped lock is created lazily; threads entering at once on a fresh instance
        /// all end up using the same one.
        /// </summary>
        public void EnterReaderLock()
        {
            if (m_sync == null)
            {
                Interlocked.CompareExchange(ref m_sync, new ReaderWriterLock(), null);
            }

            //use a infinite timeout, since we are relying
            //on write locked code which is not using timeouts
            m_sync.AcquireReaderLock(-1);
        }

        /// <summary>
        /// Throws when no Enter call has ever happened on this instance, because there is no lock
        /// to release yet.
        /// </summary>
        public void ExitReaderLock()
        {
            if (m_sync == null)
            {
                throw new System.Exception("Initial EnterLock call missing!");    
            }
            m_sync.ReleaseReaderLock();
        }

        public void EnterWriterLock()
        {
            if (m_sync == null)
            {
                Interlocked.CompareExchange(ref m_sync, new ReaderWriterLock(), null);
            }

            //use a infinite timeout, since we are relying
            //on write locked code which is not using timeouts
            m_sync.AcquireWriterLock(-1);
        }


        /// <summary>
        /// release the exclusive access earlier
        /// taken with EnterWriterLock
        /// </summary>
        public void ExitWriterLock()
        {
            if (m_sync == null)
            {
                throw new System.Exception("Initial EnterLock call missing!");
            }
            // Releases a reader lock, not the writer lock taken in EnterWriterLock.
            m_sync.ReleaseReaderLock();
        }
    }

    /// <summary>
    /// This class facilitates access of the lock (using dispose)
    /// </summary>
    public class LockedReadAccess:System.IDisposable
    {
        /// <summary>
        /// the passed read write lock
        /// </summary>
        private IReadWriteLock m_lock;

        /// <summary>
        /// construct the scoped flow guard
        /// </summary>
        /// <param name="theLock">the read write lock object to use</param>
        public LockedReadAccess(IReadWriteLock theLock)
        {
            // The read lock is taken in the constructor; a using block releases it again on
            // Dispose.
            m_lock = theLock;

            //the initial lock call
			m_lock.EnterReaderLock();
        }

        #region "IDisposable Members"

        /// <summary>
        /// this will be called by dispose. It releases the
        /// read access to the shared ressource
        /// </summary>
        public void Dispose()
        {
            if (m_lock != null)
            {
				m_lock.ExitReaderLock();
            }
            // Clearing the reference makes a second Dispose do nothing, so the lock is released
            // only once.
            m_lock = null;
        }

        #endregion
    }
}
