/*
 * Keeps one process-wide AdapterApi that is created lazily under a lock and published in two
 * places: the HpCore object keeper hashtable under a fixed key, and AdapterSingleton.Instance.
 * ReleaseInstance clears both, so the next read of Instance builds and registers a fresh object.
 */
using System.Collections;

using Agilent.ChemStation.hpcoreApi;
using Agilent.RapidControl.ResourceInterfaces;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    internal class AdapterApiSingleton
    {
        public static AdapterApi Instance
        {
            get
            {
                if (instanceAdapterApi == null)
                {
                    CreateInstance();
                }
                return instanceAdapterApi;
            }
        }

        public static void CreateInstance()
        {
            if (instanceAdapterApi == null)
            {
                lock (staticLock)
                {
                    // The second check inside the lock stops two threads that both saw null from
                    // each creating and registering an instance, where Hashtable.Add would throw
                    // on the repeated key.
                    if (instanceAdapterApi == null)
                    {
                        instanceAdapterApi = new Agilent.ChemStation.RapidControl.ObveTo.AdapterApi();
                        ((Hashtable)Agilent.ChemStation.hpcoreApi.HpCore.getInstance().GetObjectKeeper()).Add(cObjectKeeperID, instanceAdapterApi);
                        Agilent.ChemStation.RapidControl.AdapterApi.AdapterSingleton.Instance = instanceAdapterApi;
                    }
                }
            }
        }

        public static void ReleaseInstance()
        {
            lock (staticLock)
            {
                try
                {
                    if (((Hashtable)Agilent.ChemStation.hpcoreApi.HpCore.getInstance().GetObjectKeeper()).Contains(cObjectKeeperID))
                    {
                        ((Hashtable)Agilent.ChemStation.hpcoreApi.HpCore.getInstance().GetObjectKeeper()).Remove(cObjectKeeperID);
                    }
                }
                finally
                {
                    // Cleared in finally so both cached references are dropped even when the
                    // keeper lookup or removal throws.
                    instanceAdapterApi = null;
                    Agilent.ChemStation.RapidControl.AdapterApi.AdapterSingleton.Instance = null;
                }
            }
        }

        const string cObjectKeeperID = "RcNetAdapterApi";
        private static readonly object staticLock = new object();
        /// <summary>
        /// Marked volatile so the unlocked null checks see the reference written under the lock.
        /// </summary>
        private static volatile Agilent.ChemStation.RapidControl.ObveTo.AdapterApi instanceAdapterApi = null;
    }
}
