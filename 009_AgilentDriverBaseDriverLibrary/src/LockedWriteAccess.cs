using System;

namespace Agilent.DriverBase.DriverLibrary
{
    /// <summary>
    /// Holds the write lock from construction until Dispose, so a using block releases it even when
    /// the body throws.
    /// </summary>
    public class LockedWriteAccess : IDisposable
    {
        #region Member Variables

        IReadWriteLock m_lock;

        #endregion

        #region Constructor
        
        /// <summary>
        /// Constructor -- acquire the write lock
        /// </summary>
        /// <param name="theLock"></param>
        public LockedWriteAccess(IReadWriteLock theLock)
        {
            m_lock = theLock;

            // enter the lock
            m_lock.EnterWriterLock();
        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Implementation of IDisposable -- release the write lock
        /// </summary>
        public void Dispose()
        {
            if (m_lock != null)
            {
                m_lock.ExitWriterLock();
            }

            // Clearing the field makes a second Dispose call a no-op instead of exiting the writer
            // lock twice.
            m_lock = null;
        }
        
        #endregion

    }
}
