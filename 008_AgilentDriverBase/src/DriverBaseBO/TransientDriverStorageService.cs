using System.Collections.Generic;
using System.Security;

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// StorageServive that keeps the driver data in memory using a Dictionary. There is no persistent storage involved. 
    /// If an application restart occurs, the storage will be empty again.
    /// </summary>
    public class TransientDriverStorageService : IDriverStorageService
    {
        private int m_nextCookie = 1;
        private readonly Dictionary<string, string> m_data = new Dictionary<string, string>();

        void IDriverStorageService.Request(string id, DriverDataMode mode, DriverDataScope scope, out int cookie, out string data)
        {
            // Each Request gets a fresh cookie, but Store and Unlock ignore it, so the cookie
            // never guards a stored value and no lock is held between calls.
            cookie = m_nextCookie;
            m_nextCookie++;
            data = null;
            // An unknown id yields null data rather than an exception, so a first Request for any
            // id returns null.
            if (m_data.ContainsKey(id))
            {
                data = m_data[id];
            }
        }

        void IDriverStorageService.Store(string id, string data, int cookie, DriverDataMode mode, DriverDataScope scope)
        {
            // Last Store wins; mode and scope are ignored, so the same id shares one value across
            // all modes and scopes.
            m_data[id] = data;
        }

        void IDriverStorageService.Unlock(string id, int cookie, DriverDataMode mode, DriverDataScope scope)
        {
            // nothing to do
        }
    }
}
