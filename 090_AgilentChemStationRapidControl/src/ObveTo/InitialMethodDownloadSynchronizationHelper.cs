namespace Agilent.ChemStation.RapidControl.ObveTo
{
    using Agilent.ChemStation.RapidControl.DriverAddon;
    using Agilent.ChemStation.RapidControl.DriverAddon.MethodCrossCheck;
    using Agilent.ChemStation.RapidControl.Registration;
    using Agilent.ChemStation.RapidControl.Common;
    using System;
    using System.Collections.Generic;
    using System.Threading;

    /// <summary>
    /// This singleton implements a small helper to compare the initial
    /// method transferred out of the method dot-Net assembly with all other
    /// methods received from all other modules.
    /// </summary>
    /// <remarks>
    /// Since modules could control by DriverRequest, the order of registration
    /// is not known. So, it could happen, that a module is faster with respond to the
    /// method download than others. Since the initial method has to be compared 
    /// with all other method, this helper implements a synchronization mechanism to
    /// wait for all modules to register. Then start assembly specific extension to
    /// compare these methods and prepare a resulting method XML.
    /// </remarks>
    internal class InitialMethodDownloadSynchronizationHelper
    {
        /// <summary>
        /// The only instance; all modules of one startup meet in this object, so its counters and
        /// events are shared by every calling thread.
        /// </summary>
        private static readonly InitialMethodDownloadSynchronizationHelper m_Instance = new InitialMethodDownloadSynchronizationHelper();

        private readonly object m_ThisLock = new object();
        private bool m_bPrepared = false;
        private int m_RegisteredModulesCount = 0;
        /// <summary>
        /// Negative means not yet known; it is read once from the module manager and is not cleared
        /// by Reset, so later rounds keep the first count.
        /// </summary>
        private int m_ExpectedModulesCount = -1;

        private readonly ManualResetEvent m_AllModulesRegisteredEvent = new ManualResetEvent(false);
        private readonly ManualResetEvent m_SynchronizationDoneEvent = new ManualResetEvent(false);

        private readonly Dictionary<ModuleInfo, IMethodCrossCheckArgs> m_Mapping = new Dictionary<ModuleInfo, IMethodCrossCheckArgs>();
        private readonly List<IMethodCrossCheckArgs> m_MethodCrossCheckItems = new List<IMethodCrossCheckArgs>();

        private InitialMethodDownloadSynchronizationHelper()
        {
        }

        public static InitialMethodDownloadSynchronizationHelper getInstance()
        {
            return InitialMethodDownloadSynchronizationHelper.m_Instance;
        }

        public bool HandleInitialMethodDownload(ModuleInfo module, string strMethodName, string xmlConfig, string xmlActiveMethod, string xmlLoadedMethod, out string xmlResultingMethod)
        {
            bool bFirst = false;
            bool bRetVal = false;

            // Only the first caller after construction or Reset gets bFirst and so runs the
            // cross-check; the others only add their arguments and wait.
            lock (this.m_ThisLock)
            {
                // prepare only once
                if (false == this.m_bPrepared)
                {
                    lock (this.m_MethodCrossCheckItems)
                    {
                        this.m_MethodCrossCheckItems.Clear();
                    }
                    lock (this.m_Mapping)
                    {
                        this.m_Mapping.Clear();
                    }
                    this.m_bPrepared = true;
                    bFirst = true;
                }
            }

            lock (this.m_MethodCrossCheckItems)
            {
                MethodCrossCheckArgsHelper arg = new MethodCrossCheckArgsHelper();
                arg.ActiveMethodXML = xmlActiveMethod;
                arg.LoadedMethodXML = xmlLoadedMethod;
                arg.ConfigXML = xmlConfig;
                arg.ModuleIdentification = 
                    new ModuleIdentificationHelper(
                        module.ModuleID, 
                        (int)module.ModuleInstanceNumber,
                        module.RCModuleRegistration.UniqueModuleID);

                // Items and mapping are filled under the same outer lock so that every argument in
                // the list also has its module entry.
                this.m_MethodCrossCheckItems.Add(arg);
                lock (this.m_Mapping)
                {
                    // Dictionary.Add throws if the same module calls twice in one round without a
                    // Reset in between.
                    this.m_Mapping.Add(module, arg);
                }
            }

            // wait until all modules registered
            this.WaitUntilRegistered();

            // only one is allowed to execute the method cross check
            if (true == bFirst)
            {
                // The finally block must always set the done event, or every other waiting module
                // would block forever.
                try
                {
                    // get list of all assembly names
                    Dictionary<string, DotNETInterface> list = new Dictionary<string, DotNETInterface>();

                    // Read without a lock: by now all expected modules have registered, so no
                    // other thread adds entries until Reset.
                    foreach (var entry in this.m_Mapping)
                    {
                        if (null != entry.Key.RCInstrumentRegistration &&
                            null != entry.Key.RCInstrumentRegistration.MethodCrossCheck &&
                            null != entry.Key.RCInstrumentRegistration.MethodCrossCheck.MethodCrossCheckPlugIn &&
                            false == string.IsNullOrEmpty(entry.Key.RCInstrumentRegistration.MethodCrossCheck.MethodCrossCheckPlugIn.Assembly) &&
                            false == string.IsNullOrEmpty(entry.Key.RCInstrumentRegistration.MethodCrossCheck.MethodCrossCheckPlugIn.Class))
                        {
                            // Key is assembly plus class, so several modules naming the same
                            // add-on run it only once, with all arguments.
                            string strKey =
                                entry.Key.RCInstrumentRegistration.MethodCrossCheck.MethodCrossCheckPlugIn.Assembly +
                                "." +
                                entry.Key.RCInstrumentRegistration.MethodCrossCheck.MethodCrossCheckPlugIn.Class;

                            if (false == list.ContainsKey(strKey))
                            {
                                list.Add(strKey, entry.Key.RCInstrumentRegistration.MethodCrossCheck.MethodCrossCheckPlugIn);
                            }
                        }
                    }

                    // get argument list
                    IMethodCrossCheckArgs[] args;
                    lock (this.m_MethodCrossCheckItems)
                    {
                        args = this.m_MethodCrossCheckItems.ToArray();
                    }

                    // run crosscheck for each registered class
                    foreach (KeyValuePair<string, DotNETInterface> item in list)
                    {
                        // Each add-on runs in its own try so one failing add-on does not stop the
                        // others or skip setting the done event.
                        try
                        {
                            // get full path
                            string strAssemblyPath = System.IO.Path.Combine(
                                RCNetEnvironment.GetRCNetDriverPath(),
                                item.Value.Assembly);

                            // get instance
                            IMethodCrossCheck instance = (IMethodCrossCheck)AppDomain.CurrentDomain.CreateInstanceFromAndUnwrap(strAssemblyPath, item.Value.Class);

                            // call
                            instance.ExecuteMethodCrossCheck(
                                ELoadReason.InitialMethodDownload,
                                strMethodName,
                                args);
                        }
                        catch (System.Exception)
                        {
                            // make sure that theses unexpected exceptions do not bring chemstation down
                        }
                    }
                }
                finally
                {
                    this.m_SynchronizationDoneEvent.Set();
                }
            }

            // wait until finished
            this.m_SynchronizationDoneEvent.WaitOne();

            // The add-on signals a replacement through ResultingMethodXMLAvailable; without it the
            // loaded method is returned unchanged and the result is false.
            if (true == this.m_Mapping[module].ResultingMethodXMLAvailable)
            {
                xmlResultingMethod = this.m_Mapping[module].ResultingMethodXML;
                bRetVal = true;
            }
            else
            {
                xmlResultingMethod = xmlLoadedMethod;
            }
            return bRetVal;
        }

        /// <summary>
        /// Must be called before the next startup round; otherwise both events stay set and later
        /// callers would not wait at all.
        /// </summary>
        public void Reset()
        {
            lock (this.m_ThisLock)
            {
                this.m_RegisteredModulesCount = 0;
                lock (this.m_MethodCrossCheckItems)
                {
                    this.m_MethodCrossCheckItems.Clear();
                }
                lock (this.m_Mapping)
                {
                    this.m_Mapping.Clear();
                }
                this.m_AllModulesRegisteredEvent.Reset();
                this.m_SynchronizationDoneEvent.Reset();
                this.m_bPrepared = false;
            }
        }

        /// <summary>
        /// Each call counts one module. With three expected modules, the first two block here and
        /// the third sets the event and releases all three.
        /// </summary>
        public void WaitUntilRegistered()
        {
            lock (this.m_ThisLock)
            {
                ++this.m_RegisteredModulesCount;

                // get number of module which should be involved (scan)
                if (0 > this.m_ExpectedModulesCount)
                {
                    this.m_ExpectedModulesCount = ModuleManager.GetInstance().GetModuleList().Count;
                }

                // do we have enough clients?
                if (this.m_ExpectedModulesCount <= this.m_RegisteredModulesCount)
                {
                    this.m_AllModulesRegisteredEvent.Set();
                }
            }

            // wait until all are here
            this.m_AllModulesRegisteredEvent.WaitOne();
        }
    }
}
