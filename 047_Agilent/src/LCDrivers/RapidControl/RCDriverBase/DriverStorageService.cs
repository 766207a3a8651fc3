/*
 * Turns IDriverStorageService calls into three events that the host subscribes to. Request, Store
 * and Unlock each wrap mode and scope in a DriverDataOptionsHelper and raise the matching event
 * with the id. With no subscriber they do nothing, and Request then returns cookie -1 and null
 * data. Request gets its cookie and data back from the handler through ref parameters. Store and
 * Unlock pass the cookie they are given on to their handlers unchanged.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.DriverStorageInterfaces;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    public class DriverStorageService : IDriverStorageService
    {
        #region IDriverStorageService Members

        void IDriverStorageService.Request(
            string id, DriverDataMode mode, DriverDataScope scope, out int cookie, out string data)
        {
            // These defaults are what the caller sees when no handler is attached: cookie -1, data
            // null.
            cookie = -1;
            data = null;

            if (m_requestDriverDataHandler != null)
            {
                var options = new DriverDataOptionsHelper(mode, scope);
                IRCDriverData driverData = new DriverDataHelper();

                // With several subscribers, each runs in turn on the same ref variables, so the
                // last one to write cookie or driverData decides the result. Data is read from
                // whatever object driverData refers to afterwards, so a handler may fill the given
                // object or substitute its own.
                m_requestDriverDataHandler(id, options, ref driverData, ref cookie);
                data = driverData.DriverData;
            }
        }

        void IDriverStorageService.Store(string id, string data, int cookie, DriverDataMode mode, DriverDataScope scope)
        {
            if (m_storeDriverDataHandler != null)
            {
                var options = new DriverDataOptionsHelper(mode, scope);

                IRCDriverData driverData = new DriverDataHelper();
                // The string is wrapped in a fresh helper object; handlers receive the wrapper,
                // not the raw string.
                driverData.DriverData = data;

                m_storeDriverDataHandler(id, options, driverData, cookie);
            }
        }

        void IDriverStorageService.Unlock(string id, int cookie, DriverDataMode mode, DriverDataScope scope)
        {
            if (m_unlockDriverDataHandler != null)
            {
                var options = new DriverDataOptionsHelper(mode, scope);
                m_unlockDriverDataHandler(id, options, cookie);
            }
        }

        /// <summary>
        /// The accessors keep the combined delegate in a private field so the interface methods
        /// above can invoke it directly and test it for null.
        /// </summary>
        public event RequestDriverDataEventHandler RequestDriverData
        {
            add { m_requestDriverDataHandler += value; }
            remove { m_requestDriverDataHandler -= value; }
        }

        public event StoreDriverDataEventHandler StoreDriverData
        {
            add { m_storeDriverDataHandler += value; }
            remove { m_storeDriverDataHandler -= value; }
        }

        public event UnlockDriverDataEventHandler UnlockDriverData
        {
            add { m_unlockDriverDataHandler += value; }
            remove { m_unlockDriverDataHandler -= value; }
        }
        #endregion IDriverStorageService Members

        private RequestDriverDataEventHandler m_requestDriverDataHandler;
        private StoreDriverDataEventHandler m_storeDriverDataHandler;
        private UnlockDriverDataEventHandler m_unlockDriverDataHandler;
    }
}
