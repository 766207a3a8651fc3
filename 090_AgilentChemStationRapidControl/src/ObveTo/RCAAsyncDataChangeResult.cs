/*
 * Tracks one pending data-change answer as an IAsyncResult. It starts with result code Unspecified
 * and an unset ManualResetEvent. One of the SetResult methods records the code and optional text
 * and then signals the event, after which IsCompleted turns true and waiters on AsyncWaitHandle
 * are released.
 */
using System;
using System.Threading;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    public class RCAAsyncDataChangeResult : IAsyncResult, IDisposable
    {
        #region Constructors & Destructors

        public RCAAsyncDataChangeResult()
        {
            // Created unsignalled and manual-reset, so once it is set it stays set and every
            // waiter passes, including one that starts waiting late.
            m_WaitHandle = new ManualResetEvent(false);
            m_ResultCode = EDataChangeResultCode.Unspecified;
            m_Data = null;
        }

        #endregion

        #region IAsyncResult Members

        /// <summary>
        /// Returns the current result code rather than a caller-supplied state object.
        /// </summary>
        public object AsyncState
        {
            get
            {
                lock (thisLock)
                {
                    return m_ResultCode;
                }
            }
        }

        public WaitHandle AsyncWaitHandle
        {
            get
            {
                return m_WaitHandle;
            }
        }

        public bool CompletedSynchronously
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Holds the resolved data after DataResolved, the error message after Error, and null
        /// after DataAccepted or DataRejected.
        /// </summary>
        public string Data
        {
            get
            {
                return m_Data;
            }
        }

        public bool IsCompleted
        {
            get
            {
                lock (thisLock)
                {
                    // Unspecified marks the pending state, so the result counts as complete after
                    // any SetResult call.
                    return !(m_ResultCode == EDataChangeResultCode.Unspecified);
                }
            }
        }

        public EDataChangeResultCode Result
        {
            get
            {
                return m_ResultCode;
            }
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            if (m_WaitHandle != null)
            {
                m_WaitHandle.Close();
            }
        }

        #endregion

        #region Public Methods

        public void SetResultDataAccepted()
        {
            SetResult(EDataChangeResultCode.DataAccepted, null);
        }

        public void SetResultDataRejected()
        {
            SetResult(EDataChangeResultCode.DataRejected, null);
        }

        public void SetResultDataResolved(string newData)
        {
            SetResult(EDataChangeResultCode.DataResolved, newData);
        }

        public void SetResultError(string strErrorMessage)
        {
            SetResult(EDataChangeResultCode.Error, strErrorMessage);
        }

        #endregion

        #region Private/Protected Methods and Properties

        /// <summary>
        /// The code and data are written and the event is set under one lock, so a reader that
        /// takes the lock sees both together. A later call overwrites the earlier result, and the
        /// event stays set.
        /// </summary>
        protected void SetResult(EDataChangeResultCode resultCode, string data)
        {
            lock (thisLock)
            {
                m_ResultCode = resultCode;
                m_Data = data;
                m_WaitHandle.Set();
            }
        }

        #endregion

        #region Private/Protected Members

        private readonly EventWaitHandle m_WaitHandle;
        private string m_Data;
        private EDataChangeResultCode m_ResultCode;
        private readonly object thisLock = new object();

        #endregion
    }
}
