/*
 * Collects a module's default method, pretreatment and configuration XML, its current
 * configuration XML, migration name, method paths and storage name once at construction. It fails
 * with RapidControlAdapterException when a required value comes back empty, and exposes the values
 * as read-only properties. Consistency checks are passed straight to the module's data adapter.
 * The resolution methods choose automatic or manual resolution by consistency value. Manual
 * resolution shows a modal editor while holding the shared ResolveSync mutex, and the shared
 * bIsResolveCancelled flag makes callers already waiting return false after a cancel.
 */
using System;
using System.Diagnostics;

using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.ObveTo.Properties;
using Agilent.ChemStation.RapidControl.Registration;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.RapidControl.ProcessInterfaces;

using EConsistentMethod = Agilent.RapidControl.ProcessInterfaces.EConsistentMethod;
using EConsistentPretreat = Agilent.RapidControl.ProcessInterfaces.EConsistentPretreat;


namespace Agilent.ChemStation.RapidControl.ObveTo
{
    public class MethodHandlerData : IRCMethodHandlerData
    {
        public enum EPerformMethodResolutionReason
        {
            eMethodChanged,
            eConfigChanged
        }

        /// <summary>
        /// All data is gathered here and never refreshed afterwards.
        /// </summary>
        internal MethodHandlerData(ModuleInfo moduleInfo)
        {
            using (new ScopeTracer(m_TraceSource, "MethodHandlerData::MethodHandlerData"))
            {
                if (moduleInfo == null)
                {
                    // A null module info is rejected before any adapter call.
                    throw new ArgumentNullException("moduleInfo");
                }
                m_moduleInfo = moduleInfo;

                // Defaults are empty strings, so values for unsupported interfaces or a missing
                // registration stay empty rather than null.
                m_DefaultMethodXML    = string.Empty;
                m_DefaultPretreatXML  = string.Empty;
                m_DefaultConfigXML    = string.Empty;
                m_ConfigXML           = string.Empty;
                m_bPretreatConfigOptionEnabled = false;
                m_strMethodMigrationName = string.Empty;
                m_strMethodConfigPath = string.Empty;
                m_strMethodSubDirectory = string.Empty;
                m_strMethodStorageName = string.Empty;

                //  get interface specific Data
                //
                string xmlString;
                // Default method XML is required only when the adapter supports the method
                // interface. Support with an empty result throws, while no support leaves the
                // value empty; the pretreatment and configuration blocks below follow the same
                // pattern.
                if (moduleInfo.ModuleAdapterInstance.DataAdapter.ProcessIF.IsIRCProcessIFMethodSupported())
                {
                    xmlString = xmlString = string.Empty;
                    moduleInfo.ModuleAdapterInstance.DataAdapter.ProcessIF.IRCProcessIFMethod_GetDefaultMethodSettings(out xmlString);

                    if (!string.IsNullOrEmpty(xmlString))
                    {
                        m_DefaultMethodXML = xmlString;
                    }
                    else
                    {
                        throw new RapidControlAdapterException("Failed getting DefaultMethodXML");
                    }
                }

                if (moduleInfo.ModuleAdapterInstance.DataAdapter.ProcessIF.IsIRCProcessIFPretreatSupported())
                {
                    xmlString = string.Empty;
                    moduleInfo.ModuleAdapterInstance.DataAdapter.ProcessIF.IRCProcessIFPretreat_GetDefaultPretreatSettings(out xmlString);

                    if (!string.IsNullOrEmpty(xmlString))
                    {
                        m_DefaultPretreatXML = xmlString;
                    }
                    else
                    {
                        throw new RapidControlAdapterException("Failed getting DefaultPretreatXML");
                    }
                }

                if (moduleInfo.ModuleAdapterInstance.DataAdapter.ConfigIF.IsIRCConfigIFBaseSupported())
                {
                    xmlString = string.Empty;
                    moduleInfo.ModuleAdapterInstance.DataAdapter.ConfigIF.IRCConfigIFBase_GetDefaultConfigSettings(out xmlString);

                    if (!string.IsNullOrEmpty(xmlString))
                    {
                        m_DefaultConfigXML = xmlString;
                    }
                    else
                    {
                        throw new RapidControlAdapterException("Failed getting DefaultConfigXML");
                    }
                }

                // The current configuration XML is required from every adapter, whatever
                // interfaces it supports.
                xmlString = moduleInfo.ModuleAdapterInstance.DataAdapter.ConfigXML;
                if (!string.IsNullOrEmpty(xmlString))
                {
                    m_ConfigXML = xmlString;
                }
                else
                {
                    throw new RapidControlAdapterException("Failed getting ConfigXML");
                }

                //  check Pretreat IF support
                m_bPretreatConfigOptionEnabled = moduleInfo.ModuleAdapterInstance.DataAdapter.PretreatSupported;

                // get MethodMigration
                if (moduleInfo.RCModuleRegistration != null)
                {
                    // The migration name is taken only when the registration, its MethodMigration
                    // and a non-empty FixedMethodName are all present.
                    if (moduleInfo.RCModuleRegistration.MethodMigration != null)
                    {
                        if (!string.IsNullOrEmpty(moduleInfo.RCModuleRegistration.MethodMigration.FixedMethodName))
                        {
                            m_strMethodMigrationName = moduleInfo.RCModuleRegistration.MethodMigration.FixedMethodName;
                        }
                    }
                }

                // get Methods config path
                m_strMethodConfigPath = AppContext.getInstance().Method.ConfigMethodPath;

                // get Methods sub dir
                if (moduleInfo.RCModuleRegistration != null)
                {
                    // Taken exactly as the registration provides it. Without a registration the
                    // value stays empty.
                    m_strMethodSubDirectory = moduleInfo.RCModuleRegistration.NLSVendorName;
                }

                // get Method Storage File Name
                xmlString = string.Empty;
                int Reserved;
                // Only the returned name is kept; the out string and the reserved integer are
                // discarded.
                m_strMethodStorageName = moduleInfo.ModuleAdapterInstance.DataAdapter.GetMethodStorageName(out xmlString, out Reserved);
                if (string.IsNullOrEmpty(m_strMethodStorageName))
                {
                    throw new RapidControlAdapterException("Failed getting MethodStorageName");
                }
            }
        }


        public EConsistentMethod CheckMethodConsistency(string configXML, string methodXML, out string strInconsistencies)
        {
            using (new ScopeTracer(m_TraceSource, "MethodHandlerData::CheckMethodConsistency"))
            {
                // Forwards the call unchanged; the strInconsistencies returned here is what the
                // resolution methods below receive.
                return m_moduleInfo.ModuleAdapterInstance.DataAdapter.CheckMethodConsistency(configXML, methodXML, out strInconsistencies);
            }
        }

        public EConsistentPretreat CheckPretreatConsistency(string configXML, string pretreatXML, out string strInconsistencies)
        {
            using (new ScopeTracer(m_TraceSource, "MethodHandlerData::CheckMethodConsistency"))
            {
                return m_moduleInfo.ModuleAdapterInstance.DataAdapter.CheckPretreatConsistency(configXML, pretreatXML, out strInconsistencies);
            }
        }

        public bool PerformMethodResolution(string configXML, string methodXML, EConsistentMethod consistency, string strInconsistencies, bool bPreventResolutionDialog, out string resolvedMethodXML)
        {
            using (new ScopeTracer(m_TraceSource, "MethodHandlerData::PerformMethodResolution"))
            {
                bool bRetVal = false;
                // Stays null unless a resolver assigns it, so a consistent method returns false
                // with no XML.
                resolvedMethodXML = null;

                // Example: ICM_NEED_AUTO_RESOLVE and ICM_NEED_AUTO_RESOLVE_AFTER_PROMPT both go to
                // AutoResolveMethod with no dialog. ICM_NEED_MANUAL_RESOLVE opens the editor, and
                // any other value returns false.
                if (consistency == EConsistentMethod.ICM_NEED_AUTO_RESOLVE)
                {   // do AutoResolve
                    bRetVal = m_moduleInfo.ModuleAdapterInstance.DataAdapter.AutoResolveMethod(configXML, methodXML, out resolvedMethodXML);
                }
                else if (consistency == EConsistentMethod.ICM_NEED_MANUAL_RESOLVE)
                {   // do Manual Resolve
                    // With the dialog suppressed, a manual case returns false without resolving
                    // anything.
                    if (!bPreventResolutionDialog)
                    {
                        if (!AppContext.getInstance().Instrument.IsPermitted(InstrumentContext.EPermissions.eInstrumentSetupEdit))
                        {
                            AppContext.ShowInfoMessage(Resources.STR_RESOLVEMETHOD_REQUIRED_NOT_PERMITTED, Resources.STR_RESOLVEMETHOD_CAPTION);
                        }
                        else
                        {
                            // A 1 ms try shows whether this caller found the mutex free. If it
                            // did, it starts a fresh round and clears the cancel flag; otherwise
                            // it blocks until the current editor closes and keeps that editor's
                            // outcome.
                            if (AppContext.getInstance().ResolveSync.WaitOne(1, true) == true)
                            {
                                AppContext.getInstance().bIsResolveCancelled = false;
                            }
                            else
                            {
                                AppContext.getInstance().ResolveSync.WaitOne();
                            }

                            // Example: two modules need manual resolution at once. The first takes
                            // the mutex, the user cancels its editor and the flag becomes true.
                            // The second, already waiting, then gets the mutex, sees true and
                            // returns false without an editor. A caller arriving after the release
                            // would clear the flag instead.
                            if (AppContext.getInstance().bIsResolveCancelled == true)
                            {
                                AppContext.getInstance().ResolveSync.ReleaseMutex();
                                return false;
                            }

                            EMethodResolutionCancelAction OldCancelAction = m_moduleInfo.MethodResolutionCancelAction;
                            bRetVal = m_moduleInfo.ModuleAdapterInstance.UserInterfaceAdapter.ShowModalResolveMethodEditor(configXML,
                                                                                                                           methodXML,
                                                                                                                           strInconsistencies,
                                                                                                                           OldCancelAction,
                                                                                                                           out resolvedMethodXML);
                            // A false editor result sets the shared flag only on non-GC
                            // instruments. On GC instruments, a cancel never stops the resolutions
                            // still waiting.
                            if (bRetVal == false)
                            {
                                // for instrument independant modules we never cancel the run in case user press cancel button!
                                if (AppContext.getInstance().Instrument.IsGCInstrument() == false)
                                {
                                    AppContext.getInstance().bIsResolveCancelled = true;
                                }
                            }
                            // Released here after the editor, just as on the early cancelled
                            // return above, so the next waiting caller can proceed.
                            AppContext.getInstance().ResolveSync.ReleaseMutex();
                        }
                    }

                }
                else if (consistency == EConsistentMethod.ICM_NEED_AUTO_RESOLVE_AFTER_PROMPT)
                {   // Needs AutoResolve after propmt of WARNING message, no Resolve Method dialog,
                    // following a RUNTIMEERROR - "auto resolve" always
                    bRetVal = m_moduleInfo.ModuleAdapterInstance.DataAdapter.AutoResolveMethod(configXML, methodXML, out resolvedMethodXML);
                }
                else
                {   // ICM_IS_CONSISTENT
                    // nothing to do
                }

                // True only when an automatic resolver or the editor reported success.
                return bRetVal;
            }
        }

        public bool PerformPretreatResolution(string configXML, string pretreatXML, EConsistentPretreat consistency, string strInconsistencies, bool bPreventResolutionDialog, out string resolvedPretreatXML)
        {
            using (new ScopeTracer(m_TraceSource, "MethodHandlerData::PerformPretreatResolution"))
            {
                bool bRetVal = false;
                resolvedPretreatXML = null;

                // Unlike method resolution, the permission check comes first. Without setup-edit
                // permission nothing is resolved, automatic cases included, and the message
                // appears for any consistency value, even a consistent one.
                if (!AppContext.getInstance().Instrument.IsPermitted(InstrumentContext.EPermissions.eInstrumentSetupEdit))
                {
                    AppContext.ShowInfoMessage(Resources.STR_RESOLVEMETHOD_REQUIRED_NOT_PERMITTED, Resources.STR_RESOLVEMETHOD_CAPTION);
                }
                else if (consistency == EConsistentPretreat.ICPT_NEED_AUTO_RESOLVE)
                {   // do AutoResolve
                    bRetVal = m_moduleInfo.ModuleAdapterInstance.DataAdapter.AutoResolvePretreat(configXML, pretreatXML, out resolvedPretreatXML);
                }
                else if (consistency == EConsistentPretreat.ICPT_NEED_MANUAL_RESOLVE)
                {   // do Manual Resolve
                    if (!bPreventResolutionDialog)
                    {
                        // Same mutex and cancel-flag handling as manual method resolution: a
                        // cancel seen after waiting returns false without showing an editor.
                        if (AppContext.getInstance().ResolveSync.WaitOne(1, true) == true)
                        {
                            AppContext.getInstance().bIsResolveCancelled = false;
                        }
                        else
                        {
                            AppContext.getInstance().ResolveSync.WaitOne();
                        }

                        if (AppContext.getInstance().bIsResolveCancelled == true)
                        {
                            AppContext.getInstance().ResolveSync.ReleaseMutex();
                            return false;
                        }

                        bRetVal = m_moduleInfo.ModuleAdapterInstance.UserInterfaceAdapter.ShowModalResolvePretreatEditor(configXML,
                                                                                                                         pretreatXML,
                                                                                                                         strInconsistencies,
                                                                                                                         m_moduleInfo.MethodResolutionCancelAction,
                                                                                                                         out resolvedPretreatXML);
                        // As with methods, only non-GC instruments turn an editor cancel into a
                        // shared cancel.
                        if (bRetVal == false)
                        {
                            // for instrument independant modules we never cancel the run in case user press cancel button!
                            if (AppContext.getInstance().Instrument.IsGCInstrument() == false)
                            {
                                AppContext.getInstance().bIsResolveCancelled = true;
                            }
                        }
                        AppContext.getInstance().ResolveSync.ReleaseMutex();
                    }
                }
                else if (consistency == EConsistentPretreat.ICPT_NEED_AUTO_RESOLVE_AFTER_PROMPT)
                {   // Needs AutoResolve after propmt of WARNING message, no Resolve Method dialog
                    // following a RUNTIMEERROR - "auto resolve" always
                    bRetVal = m_moduleInfo.ModuleAdapterInstance.DataAdapter.AutoResolvePretreat(configXML, pretreatXML, out resolvedPretreatXML);
                }
                else
                {   // ICPT_IS_CONSISTENT
                    // nothing to do
                }

                return bRetVal;
            }
        }


        /// <summary>
        /// Each property returns a value captured in the constructor; none of them queries the
        /// adapter again.
        /// </summary>
        public string ConfigXML
        {
            get { return m_ConfigXML; }
        }

        public string DefaultConfigXML
        {
            get { return m_DefaultConfigXML; }
        }

        public string DefaultMethodXML 
        {
            get { return m_DefaultMethodXML; }
        }

        public string DefaultPretreatXML
        {
            get { return m_DefaultPretreatXML; }
        }

        public string MethodConfigPath
        {
            get { return m_strMethodConfigPath; }
        }

        public string MethodMigrationName
        {
            get { return m_strMethodMigrationName; }
        }

        public string MethodStorageName
        {
             get { return m_strMethodStorageName; }
        }

        public string MethodSubDirectory
        {
            get { return m_strMethodSubDirectory; }
        }

        public bool PretreatConfigOptionEnabled
        {
             get { return  m_bPretreatConfigOptionEnabled; }
        }

        // internal data
        private readonly string m_ConfigXML;
        private readonly string m_DefaultConfigXML;
        private readonly string m_DefaultMethodXML;
        private readonly string m_DefaultPretreatXML;
        private readonly bool   m_bPretreatConfigOptionEnabled;

        /// <summary>
        /// Kept so that the consistency and resolution calls reach the same module adapter that
        /// supplied the defaults.
        /// </summary>
        private readonly ModuleInfo m_moduleInfo;
        private readonly string m_strMethodConfigPath;
        private readonly string m_strMethodMigrationName;
        private readonly string m_strMethodStorageName;
        private readonly string m_strMethodSubDirectory;

        /// <summary>
        /// One trace source shared by all instances; each public method and the constructor wrap
        /// their work in a ScopeTracer on it.
        /// </summary>
        protected static TraceSource m_TraceSource = new TraceSource("ObveTo.RapidControlAdapter");
    }
}
