/*
 * Bridges IDriverStorageService calls to three events. Request, Store and Unlock each wrap their
 * mode and scope in a DriverDataOptionsHelper and invoke the matching subscribed handler. Each
 * does nothing when no one has subscribed. Request outputs a cookie and the data text, while Store
 * and Unlock take a cookie as a parameter and pass it to the handler unchanged.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.DriverStorageInterfaces;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    public class DriverStorageService : IDriverStorageService
    {
        /// <summary>
        /// Explicit accessors keep each delegate in a private field, so the interface methods below
        /// can invoke it directly.
        /// </summary>
        public event RequestDriverDataEventHandler RequestDriverData
        {
            add
            {
                m_requestDriverDataHandler += value;
            }

            remove
            {
                m_requestDriverDataHandler -= value;
            }
        }
        
        public event StoreDriverDataEventHandler StoreDriverData
        {
            add
            {
                m_storeDriverDataHandler += value;
            }

            remove
            {
                m_storeDriverDataHandler -= value;
            }
        }

        public event UnlockDriverDataEventHandler UnlockDriverData
        {
            add
            {
                m_unlockDriverDataHandler += value;
            }

            remove
            {
                m_unlockDriverDataHandler -= value;
            }
        }

        private RequestDriverDataEventHandler m_requestDriverDataHandler = null;
        private StoreDriverDataEventHandler m_storeDriverDataHandler = null;
        private UnlockDriverDataEventHandler m_unlockDriverDataHandler = null;

        #region IDriverStorageService Members

        void IDriverStorageService.Request(string id, DriverDataMode mode, DriverDataScope scope, out int cookie, out string data)
        {
            // With no subscriber, the caller gets cookie -1 and null data.
            cookie = -1;
            data = null;
            if (m_requestDriverDataHandler != null)
            {
                IRCDriverDataOptions dataOptions = new DriverDataOptionsHelper(mode, scope);
                IRCDriverData driverData = new DriverDataHelper();
                // The handler gets the empty helper and the cookie by ref, so it may fill or
                // replace the helper; whichever object it leaves there is read below.
                m_requestDriverDataHandler(id, dataOptions, ref driverData, ref cookie);
                
                data = driverData.DriverData;
            }
        }

        void IDriverStorageService.Store(string id, string data, int cookie, DriverDataMode mode, DriverDataScope scope)
        {
            if (m_storeDriverDataHandler != null)
            {
                IRCDriverDataOptions dataOptions = new DriverDataOptionsHelper(mode, scope);
                IRCDriverData driverData = new DriverDataHelper();
                // The plain string is wrapped in a DriverDataHelper because the handler takes an
                // IRCDriverData.
                driverData.DriverData = data;

                m_storeDriverDataHandler(id, dataOptions, driverData, cookie);
            }
        }

        void IDriverStorageService.Unlock(string id, int cookie, DriverDataMode mode, DriverDataScope scope)
        {
            if (m_unlockDriverDataHandler != null)
            {
                IRCDriverDataOptions dataOptions = new DriverDataOptionsHelper(mode, scope);

                // Unlock carries no data, only the id, the options and the cookie.
                m_unlockDriverDataHandler(id, dataOptions, cookie);
            }
        }

        #endregion
    }
}
