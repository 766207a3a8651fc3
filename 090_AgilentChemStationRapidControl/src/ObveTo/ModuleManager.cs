/*
 * Process-wide singleton that keeps the list of registered ModuleInfo objects and two keyed
 * tables: unified control masters and unified status managers. Most members lock the collection
 * they read or change. When the application runs as a logical instrument, construction registers
 * the singleton as a provider, so the logical instrument can query it as a service provider and
 * read its modules. Registering, unregistering or clearing modules writes the fraction-collector
 * count into the host data store and raises ModuleConfigurationChanged with a null module.
 * NotifyModuleConfigChanged raises it for one module. Lookups find modules by token, instance ID,
 * GCI number, serial number, type or longest method stop time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Registration;
using Agilent.ChemStation.VersionInfo;
using System.Xml.Serialization;
using Agilent.ChemStation.LogicalInstrument.Contract.Internal;
using Agilent.ChemStation.LogicalInstrument.Contract;
using Agilent.ChemStation.LogicalInstrument.Contract.DataTypes;
using Microsoft.Practices.ServiceLocation;
using Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing;
using Agilent.ChemStation.OfflineMethodAccess.Interface;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
	/// <summary>
	/// Summary description for ModuleManager.
	/// </summary>
    class ModuleManager : IChemLogicalInstrumentModuleProviderService, IServiceProvider, IDisposable
    {
        #region IShutDown Member
        /// <summary>
        /// Guards Dispose, so a second call returns at once.
        /// </summary>
        private bool m_bDisposed = false;

        public void Dispose()
        {
            if (m_bDisposed)
                return;

            // After this the module list and control table are null, so members that lock or read
            // them cannot be used afterwards.
            m_RegisteredModules = null;
            m_UnifiedControlList = null;
            m_bDisposed = true;
            GC.SuppressFinalize(this);
        }
        #endregion

        /// <summary>
        /// Private, so m_Instance is the only object. Provider registration is attempted only in
        /// the logical-instrument context. Any exception there is traced and swallowed, and the
        /// manager still works, just unregistered.
        /// </summary>
        private ModuleManager()
        {
            if (AppContext.getInstance().ApplicationContext == AppContext.EApplicationContext.LogicalInstrument)
            {
                try
                {
                    IChemLogicalInstrumentInternal logicalInstrument = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IChemLogicalInstrument>() as IChemLogicalInstrumentInternal;
                    if (logicalInstrument != null)
                    {
                        // The name passed here is the key the logical instrument files this
                        // provider under; the object itself is passed, so its GetService answers
                        // the instrument's queries.
                        logicalInstrument.RegisterProvider("RapidControlServiceProvider", this);
                    }
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.TraceError(string.Format("Failed to register RapdiControl Adapter for ChemLogicalInstrument. Ex: {0}", ex.Message));
                }
            }
        }

        /// <summary>
        /// Created when the type is initialized, so the constructor's registration runs once,
        /// before the first GetInstance returns.
        /// </summary>
        private static readonly ModuleManager m_Instance = new ModuleManager();
        public static ModuleManager GetInstance()
        { return m_Instance; }

        #region IServiceProvider Member

        /// <summary>
        /// A new offline method editing object is created on every IOfflineMethodAccess request.
        /// Any type other than these two yields null.
        /// </summary>
        public object GetService(Type serviceType)
        {
            if (serviceType == typeof(IChemLogicalInstrumentModuleProviderService))
            {
                return this;
            }
            if (serviceType == typeof(IOfflineMethodAccess))
            {
                return new OfflineMethodEditing.OfflineMethodEditing();
            }
            return null;
        }

        #endregion
        /// <summary>
		/// private member
		/// </summary>
		private List<ModuleInfo> m_RegisteredModules = new List<ModuleInfo>();

        /// <summary>
        /// Key = Identifier
        /// Value = IUnifiedControlMaster
        /// </summary>
        private Dictionary<String, Object> m_UnifiedControlList = new Dictionary<String, Object>();

        /// <summary>
        /// Key = Identifier
        /// Value = IUnifiedStatusManager
        /// </summary>
        private readonly Dictionary<String, Object> m_UnifiedStatusList = new Dictionary<string, Object>();

        /// <summary>
        /// Get the single RCRegistration class
        /// </summary>
        /// <param name="UniqueRCModuleID"></param>
        /// <param name="module"></param>
        /// <param name="inst"></param>
        /// <returns></returns>
        public static bool GetModuleInfoFromRCRegistration(String UniqueRCModuleID, out Registration.Module module, out Registration.Instrument inst)
        {
            // A global module fills only module and leaves inst null. An instrument module fills
            // both the parent instrument and the module looked up under that instrument's ID. If
            // the ID is neither, both outs stay null and false is returned.
            bool result = false;

            Registration.RCNetRegistrationHelper RCNetReg = RCNetEnvironment.GetRCNetModuleRegistration();
            module = null;
            inst = null;

            if (RCNetReg.IsGlobalModule(UniqueRCModuleID))
            {
                module = RCNetReg.GetGlobalModule(UniqueRCModuleID);

                result = true;
            }
            else if (RCNetReg.IsInstrumentModule(UniqueRCModuleID))
            {
                inst = RCNetReg.GetParentInstrument(UniqueRCModuleID);
                module = RCNetReg.GetInstrumentModule(inst.UniqueInstID, UniqueRCModuleID);

                result = true;
            }

            return result;
        }

        /// <summary>
        /// Null and uninstalled modules are disabled. If the module names a minimum product
        /// version, it is disabled when the running version compares lower. An empty or missing
        /// minimum means no limit.
        /// </summary>
        public static bool IsModuleEnabled(Registration.Module module)
        {
            if (module == null)
                return false;

            if (!module.IsInstalled)
                return false;

            //Check the min chemstation version for compatibility
            if (module.AppFilter != null)
            {
                if (!String.IsNullOrEmpty(module.AppFilter.MinimumProductVersion))
                    if (ModuleVersionInfo.Compare(ModuleVersionInfo.ChemstationVersion, module.AppFilter.MinimumProductVersion) < 0)
                        return false;
            }

            return true;
        }
        /// <summary>
        /// Case-insensitive match on the untrimmed registration token, so every instance of one
        /// module type is returned. A new list comes back even when nothing matches.
        /// </summary>
        public List<ModuleInfo> FindAllModulesWithID(String ModuleID)
		{
            lock (m_RegisteredModules)
            {
                List<ModuleInfo> modules = new List<ModuleInfo>();

                foreach (ModuleInfo module in m_RegisteredModules)
                {
                    if (module == null)
                        continue;

                    if (String.Compare(module.ModuleID, ModuleID, true) == 0)
                        modules.Add(module);
                }
                return modules;
            }
        }

        /// <summary>
        /// The first pass needs an exact case-insensitive match on the trimmed-token-plus-number
        /// ID. Only if nothing matches does the second pass append "1", so "PUMP" finds the module
        /// whose ID is "PUMP1".
        /// </summary>
        public ModuleInfo FindModule(String ModuleInstanceID)
        {
            lock (m_RegisteredModules)
            {
                foreach (ModuleInfo module in m_RegisteredModules)
                {
                    if (module == null)
                        continue;

                    if (String.Compare(module.ModuleInstanceID, ModuleInstanceID, true) == 0)
                        return module;
                }

                //Fallback, non-systematic bug in ChemStation where the first module instance is sometimes added
                //twice to the chemstation configuration, first time without instance number and then 
                //with instance number 1
                foreach (ModuleInfo module in m_RegisteredModules)
                {
                    if (module == null)
                        continue;

                    if (String.Compare(module.ModuleInstanceID, ModuleInstanceID + "1", true) == 0)
                        return module;
                }
            }
            return null;
        }

        public ModuleInfo FindGCIModule(String strGCIModuleID)
        {
            lock (m_RegisteredModules)
            {
                // The lock is reentrant for the same thread, so the nested overload taking it
                // again does not block.
                int nGCIInstanceNumber = GetGCIInstanceNumber(strGCIModuleID);
                if (nGCIInstanceNumber == -1)
                    return null;

                return FindGCIModule(nGCIInstanceNumber);
            }
        }

        /// <summary>
        /// Parses case-insensitively and ignores spaces. "gci" and "G C I" give 1, "GCI 3" gives 3,
        /// "GCI01" gives 1, and a bare "5" gives 5. Null, empty, or text that is not an integer
        /// once every "GCI" is removed gives -1.
        /// </summary>
        private int GetGCIInstanceNumber(String strGCIModuleID)
        {
            if (String.IsNullOrEmpty(strGCIModuleID))
                return -1;

            int nGCIInstanceNumber = -1;
            strGCIModuleID = strGCIModuleID.ToUpper();
            strGCIModuleID = strGCIModuleID.Replace(" ", String.Empty);

            //Check for only gci, this is regular gci1
            if (String.Compare(strGCIModuleID, "GCI") == 0)
            {
                // A bare name without a number counts as the first instance, so it is answered
                // before the digits are stripped and parsed.
                return 1;
            }
            
            strGCIModuleID = strGCIModuleID.Replace("GCI", String.Empty);
            int nResult = -1;

            if (Int32.TryParse(strGCIModuleID, out nResult))
            {
                nGCIInstanceNumber = nResult;
            }
            return nGCIInstanceNumber;
        }

        /// <summary>
        /// Scans in registration order and returns the first module whose GCIInstanceNumber equals
        /// the number, or null.
        /// </summary>
        public ModuleInfo FindGCIModule(int nGCIInstanceNumber)
        {
            lock (m_RegisteredModules)
            {
                foreach (ModuleInfo module in m_RegisteredModules)
                {
                    if (module == null)
                        continue;

                    if (module.GCIInstanceNumber == nGCIInstanceNumber)
                        return module;
                }
            }
            return null;
        }

        /// <summary>
        /// The match is decided by each module's ConfigModuleInfo.IsModule, so every registered
        /// module needs its adapter set before this is called.
        /// </summary>
        public ModuleInfo FindModule(String moduleID, String serialNumber)
        {
            foreach (ModuleInfo module in m_RegisteredModules)
            {
                if (module == null)
                    continue;

                if (module.ConfigModuleInfo.IsModule(moduleID, serialNumber))
                    return module;
            }
            return null;
        }

        /// <summary>
        /// Compares the module type from each registration. The result is a snapshot array, empty
        /// when nothing matches.
        /// </summary>
        public ModuleInfo[] FindModuleTypes(EModuleType moduleType)
		{
            lock (m_RegisteredModules)
            {
                List<ModuleInfo> modules = new List<ModuleInfo>();

                foreach (ModuleInfo module in m_RegisteredModules)
                {
                    if (module == null)
                        continue;

                    if (module.RCModuleRegistration.ModuleType == moduleType)
                        modules.Add(module);
                }
                return modules.ToArray();
            }
		}

        /// <summary>
        /// First fraction collector in registration order, or null when there is none.
        /// </summary>
        public ModuleInfo GetActiveFractionCollector()
        {
            ModuleInfo[] fracCollectors = FindModuleTypes(EModuleType.ePreparativeFractionCollector);
            if (fracCollectors.Length > 0)
                return fracCollectors[0];
            return null;
        }

        /// <summary>
        /// Picks the module whose data adapter reports the largest method stop time. Only modules
        /// whose adapter supports that value and returns true from GetMethodMasterStoptime are
        /// considered. A strictly larger value is needed to replace the current pick, so stop times
        /// 10, 15, 15 select the second module. Returns null when no module reports a time.
        /// </summary>
        public ModuleInfo GetRuntimeMaster()
        {
            lock (m_RegisteredModules)
            {
                ModuleInfo runtimeMasterModule = null;
                // Starting at the lowest double lets any reported time, even a negative one,
                // become the first pick.
                double dHighestValue = Double.MinValue;
                foreach (ModuleInfo module in m_RegisteredModules)
                {
                    if (module == null)
                        continue;

                    bool bMethodMasterStoptimeSupported = false;
                    if (module.ModuleAdapterInstance != null && module.ModuleAdapterInstance.DataAdapter != null)
                        bMethodMasterStoptimeSupported = module.ModuleAdapterInstance.DataAdapter.MethodMasterStoptimeSupported();

                    String runtimeMasterName;
                    double runtimeMaster;
                    if (bMethodMasterStoptimeSupported
                        && module.ModuleAdapterInstance.DataAdapter.GetMethodMasterStoptime(out runtimeMaster, out runtimeMasterName))
                    {
                        if (runtimeMaster > dHighestValue)
                        {
                            dHighestValue = runtimeMaster;
                            runtimeMasterModule = module;
                        }
                    }
                }
                return runtimeMasterModule;
            }
		}

        /// <summary>
        /// A copy taken under the lock, so callers can iterate it while modules are added or
        /// removed.
        /// </summary>
        public List<ModuleInfo> GetModuleList()
        {
            lock (m_RegisteredModules)
            {
                return new List<ModuleInfo>(m_RegisteredModules);
            }
        }

		/// <summary>
		/// A null or already-listed module is ignored without any notification. A new module
		/// triggers OnUpdateModuleList while the lock is still held.
		/// </summary>
		public void RegisterModule(ModuleInfo module)
		{
            lock (m_RegisteredModules)
            {
                if (module != null)
                {
                    if (!m_RegisteredModules.Contains(module))
                    {
                        m_RegisteredModules.Add(module);
                        //Update databridge
                        OnUpdateModuleList();
                    }
                }
            }
		}

		/// <summary>
		/// Only a module that is actually listed causes removal and a notification.
		/// </summary>
		public void UnregisterModule(ModuleInfo module)
		{
            lock (m_RegisteredModules)
            {
                if (module != null)
                {
                    if (m_RegisteredModules.Contains(module))
                    {
                        m_RegisteredModules.Remove(module);
                        //Update databridge
                        OnUpdateModuleList();
                    }
                }
            }
		}

		/// <summary>
		/// Notifies even when the list was already empty.
		/// </summary>
		public void ClearRegisteredModules()
		{
            lock (m_RegisteredModules)
            {
                m_RegisteredModules.Clear();
                OnUpdateModuleList();

            }
		}


        #region IRCIFAccess Members

        public bool IsUnifiedStatusRegistered(string UnifiedStatusIdentifier)
        {
            lock (m_UnifiedStatusList)
            {
                return m_UnifiedStatusList.ContainsKey(UnifiedStatusIdentifier);
            }
        }

        public bool IsUnifiedControlRegistered(String UnifiedControlIdentifier)
        {
            lock (m_UnifiedControlList)
            {
                return m_UnifiedControlList.ContainsKey(UnifiedControlIdentifier);
            }
        }

        /// <summary>
        /// An identifier already present keeps its first manager; a later one is silently dropped.
        /// The same applies to RegisterUnifiedControl.
        /// </summary>
        public void RegisterUnifiedStatus(String UnifiedStatusIdentifier, IUnifiedStatusManager UnifiedStatusManager)
        {
            lock (m_UnifiedStatusList)
            {
                if (m_UnifiedStatusList.ContainsKey(UnifiedStatusIdentifier) == false)
                    m_UnifiedStatusList.Add(UnifiedStatusIdentifier, UnifiedStatusManager);
            }
        }

        /// <summary>
        /// Removing an unknown identifier does nothing.
        /// </summary>
        public void UnregisterUnifiedStatus(String UnifiedStatusIdentifier)
        {
            lock (m_UnifiedStatusList)
            {
                if (m_UnifiedStatusList.ContainsKey(UnifiedStatusIdentifier) == true)
                    m_UnifiedStatusList.Remove(UnifiedStatusIdentifier);
            }
        }

        /// <summary>
        /// Null when the identifier is unknown. The stored object is cast back to
        /// IUnifiedControlMaster.
        /// </summary>
        public IUnifiedControlMaster GetUnifiedControlMaster(String UnifiedControlIdentifier)
        {
            lock (m_UnifiedControlList)
            {
                IUnifiedControlMaster result = null;

                if (m_UnifiedControlList.ContainsKey(UnifiedControlIdentifier))
                    result = (IUnifiedControlMaster)m_UnifiedControlList[UnifiedControlIdentifier];

                return result;
            }
        }

        public IUnifiedStatusManager GetUnifiedStatusManager(String UnifiedStatusIdentifier)
        {
            lock (m_UnifiedStatusList)
            {
                IUnifiedStatusManager result = null;

                if (m_UnifiedStatusList.ContainsKey(UnifiedStatusIdentifier))
                    result = (IUnifiedStatusManager)m_UnifiedStatusList[UnifiedStatusIdentifier];

                return result;
            }
        }

        public IUnifiedStatusManager[] GetUnifiedStatusManagers()
        {
            lock (m_UnifiedStatusList)
            {
                // A snapshot array, usable after the lock is released, even if managers are added
                // or removed meanwhile.
                IUnifiedStatusManager[] result = new IUnifiedStatusManager[m_UnifiedStatusList.Values.Count];
                m_UnifiedStatusList.Values.CopyTo(result, 0);
                return result;
            }
        }

        public void RegisterUnifiedControl(String UnifiedControlIdentifier, IUnifiedControlMaster Master)
        {
            lock (m_UnifiedControlList)
            {
                if (m_UnifiedControlList.ContainsKey(UnifiedControlIdentifier) == false)
                    m_UnifiedControlList.Add(UnifiedControlIdentifier, Master);
            }
        }

        public void UnregisterUnifiedControl(String UnifiedControlIdentifier)
        {
            lock (m_UnifiedControlList)
            {
                if (m_UnifiedControlList.ContainsKey(UnifiedControlIdentifier) == true)
                    m_UnifiedControlList.Remove(UnifiedControlIdentifier);
            }
        }

        public void ClearUnifiedStatusItems()
        {
            lock (m_UnifiedStatusList)
            {
                m_UnifiedStatusList.Clear();
            }
        }

        public void ClearUnifiedControlItems()
        {
            lock (m_UnifiedControlList)
            {
                m_UnifiedControlList.Clear();
            }
        }

        #endregion

        /// <summary>
        /// The next number is the lowest instance number, starting at 1, that no registered
        /// instance of the module uses. With instances 1 and 3 registered, this returns 2.
        /// </summary>
        public long GetNextFreeModuleInstanceNumber(String ModuleID)
        {
            // Only currently registered instances count, so a number freed by UnregisterModule is
            // handed out again.
            long nextInstance = 1;
            List<ModuleInfo> Instances = FindAllModulesWithID(ModuleID);
            if (Instances != null)
                while (Instances.Exists(m => m.ModuleInstanceNumber == nextInstance))
                    nextInstance++;
            return nextInstance;
        }


        /// <summary>
        /// Runs under the module-list lock when called from the register methods. FindModuleTypes
        /// takes that lock again on the same thread.
        /// </summary>
        public void OnUpdateModuleList()
        {
            // The accessor is bound to the host's main handle, obtained from the hpcoreApi
            // singleton.
            ChemDataAccessor da = new ChemDataAccessor(hpcoreApi.HpCore.getInstance().hCpMain.ToInt32());

            //Frac collector visibility is controlled by flag, to have Prep fracion collector visible in ChemStation.
            //Assume there is only 1 frac collector, if not we need set flag to true, once one is present
            ModuleInfo[] fracCollectors = FindModuleTypes(EModuleType.ePreparativeFractionCollector);
            // Writes the count, not a yes/no value: 0 with none, 2 with two collectors.
            da.SetValueInt("RCModFraColl", fracCollectors.Length);

            // A null module tells listeners that the whole module list changed.
            Fire_ModuleConfigurationChangedToLI(null);
        }


        #region IChemLogicalInstrumentModuleProviderService Members

        /// <summary>
        /// A new array is built from the live list on every read.
        /// </summary>
        IChemModule[] IChemLogicalInstrumentModuleProviderService.Modules
        {
            get { return m_RegisteredModules.ToArray(); }
        }

        public event ModuleConfigurationChangedEventHandler ModuleConfigurationChanged;

        /// <summary>
        /// Exceptions from a handler are logged and swallowed, so module registration continues.
        /// Handlers after the failing one in the invocation list are not called.
        /// </summary>
        private void Fire_ModuleConfigurationChangedToLI(IChemModule chemModule)
        {
            try
            {
                if (this.ModuleConfigurationChanged != null)
                {
                    ModuleConfigurationChanged(chemModule);
                }
            }
            catch (Exception ex)
            {
                AppContext.getInstance().LogException(ex);
            }
        }

        /// <summary>
        /// Unlike the list updates, this passes the single changed module to listeners.
        /// </summary>
        public void NotifyModuleConfigChanged(ModuleInfo module)
        {
            Fire_ModuleConfigurationChangedToLI(module);
        }

        #endregion
    }
}
