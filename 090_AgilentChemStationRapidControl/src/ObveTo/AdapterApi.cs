/*
 * Exposes the modules known to the ModuleManager singleton to adapter clients. It lists module
 * IDs, returns per-module identity details, collects offline, error and not-ready messages, and
 * forwards the XML report requests to MultiModuleHelper. Module lookups and state queries run
 * under one per-instance lock, and GetEntireModuleStateInfo calls GetModuleStateInfo for each
 * listed module while already holding it. State changes reach subscribers through
 * Fire_ModuleStateInfoChanged, which code in this assembly calls with a module ID.
 */
using System;
using System.Collections.Generic;
using Agilent.ChemStation.RapidControl.AdapterApi;
using Agilent.ChemStation.RapidControl.Common;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    class AdapterApi : IRcNetAdapter, IRcNetAdapterModuleStateInfo, IRcNetAdapterXmlReporting
    {
        #region IRcNetAdapterModuleStateInfo メンバ
        /// <summary>
        /// Guards module list access and the invoker settings; C# locks are reentrant, so the
        /// nested lock taken when GetEntireModuleStateInfo calls GetModuleStateInfo on the same
        /// thread does not deadlock.
        /// </summary>
        private readonly object thisLock = new object();
        public event ModuleStateInfoChangedDelegate ModuleStateInfoChanged;

        /// <summary>
        /// The three report methods pass straight through to MultiModuleHelper without taking
        /// thisLock.
        /// </summary>
        public void GetEntireConfigReportXml(out IRcNetAdapterModuleReport[] moduleReports)
        {
            MultiModuleHelper.GetEntireConfigReportXml(out moduleReports);
        }
        public void GetEntireMethodReportXml(out IRcNetAdapterModuleReport[] moduleReports)
        {
            MultiModuleHelper.GetEntireMethodReportXml(out moduleReports);
        }

        /// <summary>
        /// Builds a text report grouped by kind rather than by module. Offline, error and not-ready
        /// lines go into separate buffers, each line formatted from the module display name and one
        /// message through STR_ENTIRESTATE_ITEM_FMT. The flags only choose which kinds are
        /// gathered; all three lists are still fetched for every module.
        /// </summary>
        public string GetEntireModuleStateInfo(bool bUseOfflineInfo, bool bUseErrorInfo, bool bUseNotReadyInfo)
        {
            lock (thisLock)
            {
                System.Text.StringBuilder strTemp = new System.Text.StringBuilder();
                System.Text.StringBuilder strOffline = new System.Text.StringBuilder();
                System.Text.StringBuilder strError = new System.Text.StringBuilder();
                System.Text.StringBuilder strNotRdy = new System.Text.StringBuilder();
                List<ModuleInfo> moduleList = ModuleManager.GetInstance().GetModuleList();
                foreach (ModuleInfo moduleInfo in moduleList)
                {
                    // Get the information from the respective module
                    string[] arstrOffline;
                    string[] arstrError;
                    string[] arstrNotRdy;
                    // Throws if a listed module cannot be found again by its ID; otherwise yields
                    // empty arrays rather than null, so the loops below need no null checks.
                    GetModuleStateInfo(moduleInfo.ModuleInstanceID, out arstrOffline, out arstrError, out arstrNotRdy);
                    // Do the creation of the data
                    if (bUseOfflineInfo)
                    {
                        foreach (string strLogEntry in arstrOffline)
                        {
                            strOffline.AppendLine(string.Format(Properties.Resources.STR_ENTIRESTATE_ITEM_FMT, moduleInfo.ConfigModuleInfo.ModuleDisplayName, strLogEntry));
                        }
                    }
                    if (bUseErrorInfo)
                    {
                        foreach (string strErrLogEntry in arstrError)
                        {
                            strError.AppendLine(string.Format(Properties.Resources.STR_ENTIRESTATE_ITEM_FMT, moduleInfo.ConfigModuleInfo.ModuleDisplayName, strErrLogEntry));
                        }
                    }
                    if (bUseNotReadyInfo)
                    {
                        foreach (string strNotRdyLogEntry in arstrNotRdy)
                        {
                            strNotRdy.AppendLine(string.Format(Properties.Resources.STR_ENTIRESTATE_ITEM_FMT, moduleInfo.ConfigModuleInfo.ModuleDisplayName, strNotRdyLogEntry));
                        }
                    } 
                }
                // Collect the data and generate output
                if (strOffline.Length > 0)
                {
                    strTemp.AppendLine(Properties.Resources.STR_ENTIRESTATE_OFFLINE_HEAD);
                    strTemp.Append(strOffline.ToString());
                    strTemp.AppendLine();
                }
                if (strError.Length > 0)
                {
                    strTemp.AppendLine(Properties.Resources.STR_ENTIRESTATE_ERROR_HEAD);
                    strTemp.Append(strError.ToString());
                    strTemp.AppendLine();
                }
                if (strNotRdy.Length > 0)
                {
                    strTemp.AppendLine(Properties.Resources.STR_ENTIRESTATE_NOTRDY_HEAD);
                    strTemp.Append(strNotRdy.ToString());
                    strTemp.AppendLine();
                }
            
                return strTemp.ToString();
            }
        }

        public void GetEntirePretreatReportXml(out IRcNetAdapterModuleReport[] moduleReports)
        {
            MultiModuleHelper.GetEntirePretreatReportXml(out moduleReports);
        }

        /// <summary>
        /// Returns a snapshot of the instance IDs in module list order; later changes to the list
        /// do not affect the returned array.
        /// </summary>
        public string[] GetModuleIDs()
        {
            lock (thisLock)
            {
                List<string> strIDList = new List<string>();
                List<ModuleInfo> moduleList = ModuleManager.GetInstance().GetModuleList();
                foreach (ModuleInfo moduleInfo in moduleList)
                {
                    strIDList.Add(moduleInfo.ModuleInstanceID);
                }
                return strIDList.ToArray();
            }
        }

        /// <summary>
        /// Returns null for an unknown ID, unlike GetModuleStateInfo, which throws; the result
        /// copies the module's values at call time.
        /// </summary>
        public IRcNetAdapterModuleInfo GetModuleInfo(string moduleID)
        {
            lock (thisLock)
            {
                ModuleInfo moduleInfo = ModuleManager.GetInstance().FindModule(moduleID);
                if (moduleInfo != null)
                {
                    return new AdapterApiModuleInfo(moduleInfo);
                }
                return null;
            }
        }

        #region IRcNetAdapter メンバ

        public void GetModuleStateInfo(string moduleID, out string[] offlineInfo, out string[] errorInfo, out string[] notReadyInfo)
        {
            lock (thisLock)
            {
                ModuleInfo moduleInfo = ModuleManager.GetInstance().FindModule(moduleID);
                if (moduleInfo == null)
                {
                    throw new RapidControlAdapterException("Module not found: " + moduleID);
                }
                // Outputs start null, so an adapter that is unavailable or not initialized ends
                // with the empty arrays set below.
                offlineInfo = null;
                errorInfo   = null;
                notReadyInfo = null;
                //
                try
                {
                    // Both conditions are checked in order, so ControlAdapter is only touched when
                    // ControlAdapterAvailable is true.
                    if ((moduleInfo.ModuleAdapterInstance.ControlAdapterAvailable) && (moduleInfo.ModuleAdapterInstance.ControlAdapter.IsControlInitialized()))                              
                    {
                        moduleInfo.ModuleAdapterInstance.ControlAdapter.GetBasicStateInfos(out offlineInfo, out errorInfo, out notReadyInfo);
                    }
                }
                catch (Exception ex)
                {
                    // A failing query is logged and swallowed so one faulty module does not abort
                    // the whole report; any list it left null becomes empty below.
                    AppContext.getInstance().LogException(ex);
                }
                if (offlineInfo == null)
                {
                    offlineInfo = new string[0];
                }
                if (errorInfo == null)
                {
                    errorInfo = new string[0];
                }
                if (notReadyInfo == null)
                {
                    notReadyInfo = new string[0];
                }
            }
        }

        #endregion

        public void SetDefaultInvoker(
            System.ComponentModel.ISynchronizeInvoke coreInvoker,
            System.ComponentModel.ISynchronizeInvoke uiInvoker)
        {
            lock (thisLock)
            {
                // The invokers are stored on AppContext through its type rather than on this
                // object, so every reader of DefaultCoreInvoker and DefaultUIInvoker sees them.
                AppContext.DefaultCoreInvoker = coreInvoker;
                AppContext.DefaultUIInvoker = uiInvoker;
            }
        }

        #endregion

        #region Event firing

        /// <summary>
        /// Does nothing without subscribers; otherwise hands the delegate and the module ID to
        /// AsyncEventHelper.FireAndForget, without taking thisLock.
        /// </summary>
        internal void Fire_ModuleStateInfoChanged(string moduleID)
        {
            if (ModuleStateInfoChanged != null)
            {
                AsyncEventHelper.FireAndForget(ModuleStateInfoChanged, moduleID);
            }
        }

        #endregion
    }
}
