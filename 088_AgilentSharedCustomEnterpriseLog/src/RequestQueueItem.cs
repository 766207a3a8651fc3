/*
 * Pairs a WaitCallback with an optional state object, both read-only, so a holder can later invoke
 * Callback with Data; the one-argument constructor leaves Data null.
 */
using System;
using System.Threading;

namespace Agilent.Shared.CustomEnterpriseLogging
{
    public class RequestQueueItem
    {
        private System.Threading.WaitCallback m_Callback = null;
        private Object m_Data = null;

        public RequestQueueItem( System.Threading.WaitCallback wcb )
        {
            m_Callback = wcb;
        }

        /// <summary>
        /// Neither constructor checks its arguments, so Callback may be null.
        /// </summary>
        public RequestQueueItem( System.Threading.WaitCallback wcb, Object data )
        {
            m_Callback = wcb;
            m_Data = data;
        }

        public System.Threading.WaitCallback Callback
        {
            get
            {
                return m_Callback;
            }
        }

        public Object Data
        {
            get
            {
                return m_Data;
            }
        }
    }
}
