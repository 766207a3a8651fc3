#region assemblies

using System;
using System.Collections.Generic;
using Agilent.ChemStation.Instrument.Utils;
using Agilent.ChemStation.LogicalInstrument.Contract;
using Agilent.ChemStation.RapidControl.ObveTo.Common;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Configuration;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;
using Agilent.ChemStation.RapidControl.MethodConverter;
using Agilent.ChemStation.RapidControl.PersistStorage;
using Agilent.ChemStation.RapidControl.Registration;
using Agilent.RapidControl.ProcessInterfaces;
using Agilent.RapidControl.ResourceInterfaces;
using Agilent.RapidControl.SequenceInterfaces;
using DirectControlEventHandler = Agilent.RapidControl.Types.DirectControlEventHandler;
using DriverRequestEventHandler = Agilent.RapidControl.Types.DriverRequestEventHandler;
using ELogErrorCodes = Agilent.RapidControl.Types.ELogErrorCodes;
using IRCResources = Agilent.RapidControl.ResourceInterfaces.IRCResources;
using LogEntryEventHandler = Agilent.RapidControl.Types.LogEntryEventHandler;
using RequestResponseEventHandler = Agilent.RapidControl.Types.RequestResponseEventHandler;

#endregion

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    //------------------------------------------------------------------
    internal class DataAdapter : AdapterBase, IDisposable
    {
        /// <summary>
        /// Tells UpdateTraces why it runs. Monitor and spectra-monitor traces are refreshed only
        /// for eConfigChanged. Every other trace kind is refreshed for either reason, so a method
        /// change leaves monitor traces as they are.
        /// </summary>
        enum EUpdateReason
        {
            eMethodChanged,
            eConfigChanged
        }

        /// <summary>
        /// Each trace list also serves as its own lock object. The public getters copy a list to an
        /// array under that lock, so callers iterate a snapshot: a later rebuild by InitTraces or a
        /// refresh by UpdateTraces does not change an array that was already returned.
        /// </summary>
        private readonly List<AnalyticalResult> m_AnalyticalResults = new List<AnalyticalResult>();
        private readonly List<AuxTrace> m_AuxTraces = new List<AuxTrace>();
        private readonly List<ChromTrace> m_ChromTraces = new List<ChromTrace>();
        private readonly List<ExpectedTrace> m_ExpectedTraces = new List<ExpectedTrace>();
        private readonly List<MonitorTrace> m_MonitorTraces = new List<MonitorTrace>();
        private readonly List<MonitorUVSpectrumTrace> m_MonitorUVSpectrumTraces = new List<MonitorUVSpectrumTrace>();
        /// <summary>
        /// Audit entries gathered while PreValidateMethod or LoadMethodFileEx replace settings in a
        /// method that is not yet current. They are written only when LoadMethodFromFile takes the
        /// cached method file while m_bPreMethodDirty is set. PreValidateMethod clears the list
        /// each time it starts, so entries from an abandoned pre-validation are not logged later.
        /// </summary>
        private readonly List<AuditTrailEntry> m_PreMethodLoadAuditTrails = new List<AuditTrailEntry>();
        private readonly List<UVSpectrumTrace> m_UVSpectrumTraces = new List<UVSpectrumTrace>();
        /// <summary>
        /// Created by CreateConfigIF during Initialize. Traces, injectors and ConfigModuleInfo all
        /// read from it, so it has to exist before the first configuration change arrives.
        /// </summary>
        protected RCConfigIF m_ConfigIF;
        private ConfigModuleInfo m_ConfigModuleInfo;
        protected ModuleConfig m_ModuleConfig;
        /// <summary>
        /// The in-memory method. HandleDataChange updates it and SaveMethodToFile writes it out.
        /// LoadDefaultMethod replaces it with an empty MethodFile, LoadMethodFromFile replaces it
        /// with the loaded or cached file, and Dispose sets it to null.
        /// </summary>
        protected MethodFile m_MethodFile = new MethodFile();
        private Injectors m_Injectors;
        /// <summary>
        /// Set when the load converter reports converted aux traces for a method whose settings did
        /// not come from the instrument. LoadMethodFromFile then keeps the store flags the
        /// converter produced instead of reading them from the method file. PreValidateMethod
        /// resets the flag before it loads.
        /// </summary>
        private bool m_bAuxTracesLoaded;
        private bool m_bDisposed;
        /// <summary>
        /// Becomes true on the first configuration change. That first change builds the trace lists
        /// and injectors; every later change only refreshes them.
        /// </summary>
        private bool m_bInitialConfigurationLoaded;
        /// <summary>
        /// Becomes true on the first method or pretreat change. Until then traces and injectors are
        /// refreshed from configuration alone, without the process interface. It also decides
        /// whether an unresolved method falls back to defaults (during startup) or fails.
        /// </summary>
        private bool m_bInitialMethodLoaded;
        /// <summary>
        /// Set by PreValidateMethod when a method or pretreat with unassigned settings is met while
        /// a sequence runs. Read through InvalidMethodLoaded.
        /// </summary>
        private bool m_bInvalidMethodLoaded;
        /// <summary>
        /// Marks that the method cached by PreValidateMethod differs from the file on disk, because
        /// instrument settings, resolution or defaults replaced part of it. LoadMethodFromFile then
        /// writes the buffered audit entries and marks the method dirty.
        /// </summary>
        private bool m_bPreMethodDirty;
        /// <summary>
        /// Set when a load converter registered with LoadOnlyIfXMLNotAvailable converted something.
        /// LoadMethodFromFile then runs a host command that sets _IsMigratedRCMethod. Only
        /// PreValidateMethod resets it.
        /// </summary>
        private bool m_bPreMethodMigrated;
        /// <summary>
        /// Method file that PreValidateMethod prepared, paired with m_strPreLoadedMethodPath.
        /// LoadMethodFromFile takes both when it is asked for the same directory and then clears
        /// them, so the cache serves a single load.
        /// </summary>
        protected MethodFile m_PreLoadedMethodFile;
        /// <summary>
        /// Created in Initialize only when the process interface supports full-sequence base,
        /// sequence validation and resource calculation. While it stays null, ValidateSequence
        /// returns eSequenceOK and CalculateResources returns true without calculating anything.
        /// </summary>
        private FullSequenceValidation m_sequenceValidation;
        protected RCProcessIF m_ProcessIF;
        protected string m_strPreLoadedMethodPath;
        /// <summary>
        /// Last status XML that passed through HandleDataChange. It is forwarded to the process
        /// interface when control is supported.
        /// </summary>
        private string m_strCurrentStatus = string.Empty;
        /// <summary>
        /// Raw delegates behind the two public events. OnConfigurationChanged and OnMethodChanged
        /// invoke them directly, once each, on the first change of their kind.
        /// </summary>
        private RCAEvent m_OnInitialConfigurationLoaded;
        private RCAEvent m_OnInitialMethodLoaded;

        // ------------------------------------------------------------------
        public DataAdapter(ModuleInfo ModuleInfo)
            : base(ModuleInfo)
        {
        }

        /// <summary>
        /// Pairs audit-trail XML with the prefix it must be logged under, so that entries buffered
        /// during pre-validation can later be written through the same call a direct audit write
        /// would use.
        /// </summary>
        private class AuditTrailEntry
        {
            public AuditTrailEntry() { }

            public AuditTrailEntry(string auditXml, string prefix)
            {
                AuditXml = auditXml;
                Prefix = prefix;
            }

            public string AuditXml { get; set; }
            public string Prefix { get; set; }
        }
        //========================================================================
#pragma warning disable 67 
        public event RCAEvent OnInitialConfigurationLoaded
        {
            add { m_OnInitialConfigurationLoaded += value; }
            remove { m_OnInitialConfigurationLoaded -= value; }
        }

        //========================================================================
        public event RCAEvent OnInitialMethodLoaded
        {
            add { m_OnInitialMethodLoaded += value; }
            remove { m_OnInitialMethodLoaded -= value; }
        }
#pragma warning restore 67
        //========================================================================
        public AnalyticalResult[] AnalyticalResults
        {
            // Returns a copy taken under the list's lock. The array is empty when the
            // configuration interface reports no analytical results or does not support them.
            get
            {
                lock (m_AnalyticalResults)
                    return m_AnalyticalResults.ToArray();
            }
        }

        //========================================================================
        public AuxTrace[] AuxTraces
        {
            // Snapshot of the aux traces. Their StoreAuxTrace flags are the ones passed to the
            // method converters.
            get
            {
                lock (m_AuxTraces)
                    return m_AuxTraces.ToArray();
            }
        }

        //========================================================================
        public ChromTrace[] ChromTraces
        {
            get
            {
                lock (m_ChromTraces)
                    return m_ChromTraces.ToArray();
            }
        }

        /// <summary>
        /// Provides access to the configuration IF of the current module.
        /// </summary>
        public RCConfigIF ConfigIF { get { return m_ConfigIF; } }

        /// <summary>
        /// Provides access to the ConfigModuleInfo of the current module.
        /// </summary>
        public ConfigModuleInfo ConfigModuleInfo { get { return m_ConfigModuleInfo; } }

        /// <summary>
        /// Null until LoadModuleConfiguration or a configuration change fills ConfigData. Several
        /// methods compare this value with a configuration they are given, to decide whether the
        /// live process interface can answer or a temporary one has to be built.
        /// </summary>
        public string ConfigXML
        {
            get
            {
                if (m_ModuleConfig.ConfigData == null)
                    return null;
                return m_ModuleConfig.ConfigData.Data;
            }
        }

        /// <summary>
        /// False when there is no process interface or it lacks overlap support. Only when both are
        /// present is the interface asked whether its current settings allow overlap.
        /// </summary>
        public bool CurrentSettingsSupportOverlap
        {
            get
            {
                var ret = false;
                if (m_ProcessIF != null && m_ProcessIF.IsIRCProcessIFOverlapSupported())
                {
                    ret = m_ProcessIF.IRCProcessIFOverlap_CurrentSettingsSupportOverlap();
                }
                return ret;
            }
        }

        /// <summary>
        /// Expected traces are refreshed after the aux trace store flags are loaded, as
        /// UpdateTraces notes.
        /// </summary>
        public ExpectedTrace[] ExpectedTraces
        {
            get
            {
                lock (m_ExpectedTraces)
                    return m_ExpectedTraces.ToArray();
            }
        }

        /// <summary>
        /// True once the first configuration change has built traces and injectors.
        /// </summary>
        public bool InitialConfigurationLoaded { get { return m_bInitialConfigurationLoaded; } }

        public bool InitialMethodLoaded { get { return m_bInitialMethodLoaded; } }

        /// <summary>
        /// Provides access to the Injectors of the current module.
        /// </summary>
        public Injectors Injectors
        {
            get { return m_Injectors; }
        }

        /// <summary>
        /// False until the first configuration change creates the injectors, so callers check this
        /// before using Injectors.
        /// </summary>
        public bool InjectorsAvailable
        {
            get { return m_Injectors != null; }
        }

        //========================================================================
        public bool InvalidMethodLoaded { get { return m_bInvalidMethodLoaded; } }

        //========================================================================
        public string MethodXML { get { return m_MethodFile.MethodXML; } }

        /// <summary>
        /// Monitor traces are set up from configuration only; method changes do not refresh them.
        /// </summary>
        public MonitorTrace[] MonitorTraces
        {
            get
            {
                lock (m_MonitorTraces)
                    return m_MonitorTraces.ToArray();
            }
        }

        /// <summary>
        /// Spectra-monitor traces follow the same refresh rule as monitor traces.
        /// </summary>
        public MonitorUVSpectrumTrace[] MonitorUVSpectrumTraces
        {
            get
            {
                lock (m_MonitorUVSpectrumTraces)
                    return m_MonitorUVSpectrumTraces.ToArray();
            }
        }

        /// <summary>
        /// Stored as text in the method file's options rather than in the settings XML.
        /// </summary>
        public bool PretreatAvoidanceEnabled
        {
            get
            {
                bool pretreatAvoidanceEnabled = false, result;
                string strValue;

                // A missing option and text that Boolean.TryParse rejects (for example "yes") both
                // give false, because pretreatAvoidanceEnabled starts false and TryParse sets it
                // to false when parsing fails.
                result = m_MethodFile.GetMethodOption("IsPretreatAvoidanceEnabled", out strValue);
                if (result)
                    result = Boolean.TryParse(strValue, out pretreatAvoidanceEnabled);
                return pretreatAvoidanceEnabled;
            }

            set
            {
                // The old value is read before the write. The option is written on every set, but
                // the method is marked dirty and audited only when the value really changes, so
                // setting true twice logs once.
                var changed = (value != PretreatAvoidanceEnabled);
                var settingsValue = value;
                m_MethodFile.SetMethodOption("IsPretreatAvoidanceEnabled", settingsValue.ToString());
                if (changed)
                {
                    SetMethodDirty();

                    // The module title in the audit text depends on whether the instrument is GC
                    // or not. It is placed in brackets after the STR_RunForUnknownSamplesOnly
                    // text.
                    string moduleType = Properties.Resources.STR_PRETREAT_TITLE_LC;
                    if (AppContext.getInstance().Instrument.IsGCInstrument())
                    {
                        moduleType = Properties.Resources.STR_PRETREAT_TITLE_GC;
                    }

                    var auditTrailMsg = "{0} " + Properties.Resources.STR_RunForUnknownSamplesOnly + " (" + moduleType + ")";

                    // The {0} placeholder receives the enabled or disabled text. The module
                    // display name is passed as well, so the entry names the module it belongs to.
                    AuditTrailHelper.LogAuditTrail(auditTrailMsg,
                        value ? Properties.Resources.STR_Enabled : Properties.Resources.STR_Disabled,
                        string.Empty,
                        m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName);
                }
            }
        }

        //========================================================================
        public bool PretreatEnabled
        {
            // Read from the method options the same way as PretreatAvoidanceEnabled: a missing or
            // unparsable value means false.
            get
            {
                bool pretreatEnabled = false, result;
                string strValue;

                result = m_MethodFile.GetMethodOption("IsPretreatEnabled", out strValue);
                if (result)
                    result = Boolean.TryParse(strValue, out pretreatEnabled);
                return pretreatEnabled;
            }

            set
            {
                // Same change detection as the avoidance setter: unconditional write, but dirty
                // marking and audit only when the value differs.
                var changed = (value != PretreatEnabled);
                var settingsValue = value;
                m_MethodFile.SetMethodOption("IsPretreatEnabled", settingsValue.ToString());
                if (changed)
                {
                    SetMethodDirty();

                    string moduleType = Properties.Resources.STR_PRETREAT_TITLE_LC;
                    if (AppContext.getInstance().Instrument.IsGCInstrument())
                    {
                        moduleType = Properties.Resources.STR_PRETREAT_TITLE_GC;
                    }

                    // The message is the module title alone after the {0} placeholder, which is
                    // filled with the enabled or disabled text.
                    AuditTrailHelper.LogAuditTrail("{0} " + moduleType,
                        value ? Properties.Resources.STR_Enabled : Properties.Resources.STR_Disabled,
                        string.Empty,
                        m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName);
                }
            }
        }

        //========================================================================
        public bool PretreatSupported
        {
            get
            {
                // True only when the pretreat configuration option is not set to False, the
                // process interface supports pretreat, and the current method file actually holds
                // pretreat XML. The file check comes last, so a supported module with no pretreat
                // loaded still reports false.
                return IsPretreatConfigOptionEnabled() && m_ProcessIF.IsIRCProcessIFPretreatSupported() && m_MethodFile.PretreatXMLAvailable;
            }
        }

        //========================================================================
        public string PretreatXML { get { return m_MethodFile.PretreatXML; } }

        /// <summary>
        /// Provides access to the Process IF of the current module.
        /// </summary>
        /// 
        //========================================================================
        public RCProcessIF ProcessIF
        {
            get { return m_ProcessIF; }
        }

        public UVSpectrumTrace[] UVSpectrumTraces
        {
            get
            {
                lock (m_UVSpectrumTraces)
                    return m_UVSpectrumTraces.ToArray();
            }
        }

        /// <summary>
        /// Returns true whenever it returns; the resolved XML comes entirely from the interface.
        /// When the given configuration compares equal to the current one, the live process
        /// interface resolves it. Otherwise a temporary interface is built with that configuration
        /// and method, asked to resolve, and released.
        /// </summary>
        public bool AutoResolveMethod(string strConfigXML, string strMethodXML, out string strResolvedXML)
        {
            using (new ScopeTracer(staticTraceSource, "DataAdapter::AutoResolveMethod"))
            {
                if (string.Compare(ConfigXML, strConfigXML) == 0)
                {
                    m_ProcessIF.IRCProcessIFMethodResolution_AutomaticallyResolveMethod(strMethodXML, out strResolvedXML);
                }
                else
                {
                    RCProcessIF ProcessIF;
                    // The method is loaded into the temporary interface before it is asked to
                    // resolve that same XML, so the interface starts from the settings being
                    // resolved.
                    CreateTemporaryProcessIF(strConfigXML, true, strMethodXML, false, null, out ProcessIF);
                    ProcessIF.IRCProcessIFMethodResolution_AutomaticallyResolveMethod(strMethodXML, out strResolvedXML);
                    ReleaseTemporaryProcessIF(ProcessIF);
                }
                return true;
            }
        }

        /// <summary>
        /// Same pattern as AutoResolveMethod for pretreat settings: live interface when the
        /// configuration matches, otherwise a temporary interface loaded with the configuration and
        /// the pretreat XML.
        /// </summary>
        public bool AutoResolvePretreat(string strConfigXML, string strPretreatXML, out string strResolvedXML)
        {
            using (new ScopeTracer(staticTraceSource, "DataAdapter::AutoResolvePretreat"))
            {
                if (string.Compare(ConfigXML, strConfigXML) == 0)
                {
                    m_ProcessIF.IRCProcessIFPretreatResolution_AutomaticallyResolvePretreat(strPretreatXML, out strResolvedXML);
                }
                else
                {
                    RCProcessIF ProcessIF;
                    CreateTemporaryProcessIF(strConfigXML, false, null, true, strPretreatXML, out ProcessIF);
                    ProcessIF.IRCProcessIFPretreatResolution_AutomaticallyResolvePretreat(strPretreatXML, out strResolvedXML);
                    ReleaseTemporaryProcessIF(ProcessIF);
                }
                return true;
            }
        }

        /// <summary>
        /// Calculates resources through the sequence validation session. Called on its own
        /// (bValidateAndCalculate false), it starts a session first. Called after ValidateSequence
        /// with that flag true, it reuses the session ValidateSequence left open. The session is
        /// ended afterwards in either case. Without support it returns true and strResources stays
        /// empty.
        /// </summary>
        public bool CalculateResources(string strRegName, int nObjNumber, string strTableNamePrefix, bool bValidateAndCalculate, out string strResources)
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::CalculateResources"))
            {
                var bOK = true;
                strResources = string.Empty;
                try
                {
                    if (m_ProcessIF.IsIRCProcessIFResourceCalculationSupported() && m_sequenceValidation != null)
                    {
                        // No module instance ID is passed when the session is started from here.
                        var strModuleInstanceID = (String)null;
                        var bStarted = true;
                        if (!bValidateAndCalculate)
                        {
                            bStarted = m_sequenceValidation.Start(strRegName, nObjNumber, strTableNamePrefix, strModuleInstanceID);
                        }
                        if (bStarted)
                        {
                            // bOK takes the calculator's own result only when a session is
                            // running; if Start refused, the method still reports true with empty
                            // resources.
                            bOK = m_sequenceValidation.CalculateResources(strRegName, nObjNumber, out strResources);
                        }
                        m_sequenceValidation.End();
                    }
                }
                catch (Exception ex)
                {
                    // Any exception is logged, reported as failure, and the session is ended so
                    // that the next validation can start a new one.
                    AppContext.getInstance().LogException(ex);
                    bOK = false;
                    m_sequenceValidation.End();
                }
                return bOK;
            }
        }

        /// <summary>
        /// Without method-resolution support the result stays eConsistency, so an unsupported check
        /// counts as consistent. A matching configuration is checked on the live interface; any
        /// other configuration is checked on a temporary interface that holds only that
        /// configuration.
        /// </summary>
        public EConsistentMethod CheckMethodConsistency(string strConfigXML, string strMethodXML, out string strInconsistencies)
        {
            using (new ScopeTracer(staticTraceSource, "DataAdapter::CheckMethodConsistency"))
            {
                RCProcessIF TempProcessIF = null;
                var enumDummy = EConsistentMethod.eConsistency;
                strInconsistencies = null;
                if (string.Compare(ConfigXML, strConfigXML) == 0)
                {
                    if (m_ProcessIF.IsIRCProcessIFMethodResolutionSupported())
                    {
                        enumDummy = m_ProcessIF.IRCProcessIFMethodResolution_IsConsistentMethod(strMethodXML, out strInconsistencies);
                    }
                    return enumDummy;
                }

                try
                {
                    // The temporary interface receives the configuration alone; the method XML
                    // goes only to the consistency check. The finally block releases the interface
                    // even if the check throws, and release ignores null when creation failed.
                    CreateTemporaryProcessIF(strConfigXML, false, null, false, null, out TempProcessIF);
                    if (TempProcessIF.IsIRCProcessIFMethodResolutionSupported())
                    {
                        enumDummy = TempProcessIF.IRCProcessIFMethodResolution_IsConsistentMethod(strMethodXML, out strInconsistencies);
                    }
                    return enumDummy;
                }
                finally
                {
                    ReleaseTemporaryProcessIF(TempProcessIF);
                }
            }
        }

        /// <summary>
        /// Pretreat counterpart of CheckMethodConsistency. ePretreatConsistency is returned when
        /// pretreat resolution is not supported.
        /// </summary>
        public EConsistentPretreat CheckPretreatConsistency(string strConfigXML, string strPretreatXML, out string strInconsistencies)
        {
            using (new ScopeTracer(staticTraceSource, "DataAdapter::CheckPretreatConsistency"))
            {
                RCProcessIF TempProcessIF = null;
                var enumDummy = EConsistentPretreat.ePretreatConsistency;
                strInconsistencies = null;
                if (string.Compare(ConfigXML, strConfigXML) == 0)
                {
                    if (m_ProcessIF.IsIRCProcessIFPretreatResolutionSupported())
                    {
                        enumDummy = m_ProcessIF.IRCProcessIFPretreatResolution_IsConsistentPretreat(strPretreatXML, out strInconsistencies);
                    }
                    return enumDummy;
                }

                try
                {
                    // Only the configuration is set on the temporary interface; the pretreat XML
                    // is passed to the check itself.
                    CreateTemporaryProcessIF(strConfigXML, false, null, false, null, out TempProcessIF);
                    if (TempProcessIF.IsIRCProcessIFPretreatResolutionSupported())
                    {
                        enumDummy = TempProcessIF.IRCProcessIFPretreatResolution_IsConsistentPretreat(strPretreatXML, out strInconsistencies);
                    }
                    return enumDummy;
                }
                finally
                {
                    ReleaseTemporaryProcessIF(TempProcessIF);
                }
            }
        }

        /// <summary>
        /// Returns eResourceNotLoaded when the feature is missing or the call throws. Otherwise it
        /// returns the interface's result, which is also written with any sequence errors into the
        /// register, under a table named by the prefix plus "ValidationResult" (prefix "Seq" gives
        /// "SeqValidationResult").
        /// </summary>
        public EResourceAvailabilityResult CheckResourceAvailability(string strRegName, int nObjNumber, string strTableNamePrefix, string strModuleInstanceID, string strXMLResources)
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::CheckResourceAvailability"))
            {
                var enumResourceAvailabilityResult = EResourceAvailabilityResult.eResourceNotLoaded;
                try
                {
                    if (m_ProcessIF.IsIRCProcessIFResourceAvailabilitySupported())
                    {
                        IRCSequenceErrors sequenceErrors;
                        enumResourceAvailabilityResult = m_ProcessIF.IRCProcessIFResourceAvailability_CheckResourceAvailability(strXMLResources, out sequenceErrors);
                        // The result enum is written as its name text next to the errors, under
                        // the key "EResourceAvailabilityResult".
                        FullSequence.WriteErrorsIntoRegister(strRegName, nObjNumber, strTableNamePrefix + "ValidationResult", strModuleInstanceID, "EResourceAvailabilityResult", enumResourceAvailabilityResult.ToString(), sequenceErrors);
                    }
                }
                catch (Exception ex)
                {
                    AppContext.getInstance().LogException(ex);
                }
                return enumResourceAvailabilityResult;
            }
        }

        /// <summary>
        /// Compares configuration settings
        /// </summary>
        /// <param name="xmlConfig1">Original settings </param>
        /// <param name="xmlConfig2">New settings</param>
        /// <param name="differences">differences</param>
        /// <returns></returns>
        public bool CompareConfig(string xmlConfig1, string xmlConfig2, out string differences)
        {
            // Reports only whether the two strings differ. No difference text is produced, so
            // differences stays empty.
            differences = string.Empty;
            return string.Compare(xmlConfig1, xmlConfig2) != 0;
        }

        /// <summary>
        /// Uses settings interface to diff XML for audit trail purposes
        /// </summary>
        /// <param name="xmlMethod1">original method</param>
        /// <param name="xmlMethod2">new method</param>
        /// <param name="differences">differences reported</param>
        /// <returns></returns>
        public bool CompareMethod(string xmlMethod1, string xmlMethod2, out string differences)
        {
            // With audit-trail support and both strings non-empty, the interface's difference text
            // decides and non-empty text counts as a change. Otherwise a plain string comparison
            // decides and no text is produced. For example, null against "<m/>" counts as changed
            // with empty differences.
            var moreAvailable = false;

            if (m_ProcessIF.IsIRCProcessIFMethodSettingsAuditTrailSupported()
                && !string.IsNullOrEmpty(xmlMethod1) && !string.IsNullOrEmpty(xmlMethod2))
            {
                // The interface may see the two methods as equal even if the text differs, for
                // example in formatting; then differences is empty and false is returned.
                differences = m_ProcessIF.IRCProcessIFMethodSettingsAuditTrail_GetMethodSettingsAuditTrail(xmlMethod1, xmlMethod2);
                moreAvailable = !string.IsNullOrEmpty(differences);
            }
            else
            {
                moreAvailable = string.Compare(xmlMethod1, xmlMethod2) != 0;
                differences = string.Empty;
            }

            return moreAvailable;
        }

        /// <summary>
        /// Uses settings interface to diff XML for audit trail purposes
        /// </summary>
        /// <param name="xmlPretreat1">original pretreat</param>
        /// <param name="xmlPretreat2">new pretreat</param>
        /// <param name="differences">differences reported</param>
        /// <returns></returns>
        public bool ComparePretreat(string xmlPretreat1, string xmlPretreat2, out string differences)
        {
            // Pretreat version of CompareMethod, with the same fallback to a plain string
            // comparison when support or input is missing.
            var moreAvailable = false;

            if (m_ProcessIF.IsIRCProcessIFPretreatSettingsAuditTrailSupported()
                && !string.IsNullOrEmpty(xmlPretreat1) && !string.IsNullOrEmpty(xmlPretreat2))
            {
                differences = m_ProcessIF.IRCProcessIFPretreatSettingsAuditTrail_GetPretreatSettingsAuditTrail(xmlPretreat1, xmlPretreat2);
                moreAvailable = !string.IsNullOrEmpty(differences);
            }
            else
            {
                moreAvailable = string.Compare(xmlPretreat1, xmlPretreat2) != 0;
                differences = string.Empty;
            }

            return moreAvailable;
        }

        /// <summary>
        /// Compares two RCStatus settings
        /// </summary>
        /// <param name="xmlStatus1">Original status</param>
        /// <param name="xmlStatus2">new status</param>
        /// <param name="differences">differences noted</param>
        /// <returns>are there any differences</returns>
        public bool CompareStatus(string xmlStatus1, string xmlStatus2, out string differences)
        {
            // Plain string comparison only; status differences are never itemised.
            differences = string.Empty;
            return string.Compare(xmlStatus1, xmlStatus2) != 0;
        }

        //========================================================================
        public override void Dispose()
        {
            // Event handlers are removed before each interface is disposed, so no late callback
            // reaches a half-torn-down adapter. The temporary process interfaces still held by the
            // helper are released next. A repeated call returns from inside the tracer scope,
            // before the base disposal.
            using (new ScopeTracer(staticTraceSource, "DataAdapter::Dispose"))
            {
                if (m_bDisposed)
                    return;
                if (m_ConfigIF != null)
                {
                    m_ConfigIF.DriverRequest -= m_ConfigIF_DriverRequest;
                    m_ConfigIF.LogEntry -= m_ConfigIF_LogEntry;
                    m_ConfigIF.Dispose();
                    m_ConfigIF = null;
                }

                if (m_ProcessIF != null)
                {
                    m_ProcessIF.DirectControl -= m_ProcessIF_DirectControl;
                    m_ProcessIF.DriverRequest -= m_ProcessIF_DriverRequest;
                    m_ProcessIF.LogEntry -= m_ProcessIF_LogEntry;
                    m_ProcessIF.RequestResponse -= m_ProcessIF_RequestResponse;
                    m_ProcessIF.Dispose();
                    m_ProcessIF = null;
                }

                // Temporary interfaces that a caller created but did not release are cleaned up
                // here through the helper that registered them.
                TempProcessIFHelper.ReleaseAllInstances();
            }

            m_ModuleConfig = null;
            m_MethodFile = null;

            // The disposed flag is set only after the base class has finished, and finalization is
            // suppressed last.
            base.Dispose();
            m_bDisposed = true;
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Options come from an instrument-scoped setting store keyed by the current instrument
        /// number, not from the module configuration, so all modules of one instrument share the
        /// same option names.
        /// </summary>
        public bool GetConfigOption(string strOptionName, out string strValue)
        {
            using (new ScopeTracer(staticTraceSource, "DataAdapter::GetConfigOption"))
            {
                SettingProvider provider = new InstrumentScopedSettingProvider(AppContext.getInstance().Instrument.InstrumentNumber);
                return provider.Get(strOptionName, out strValue);
            }
        }

        /// <summary>
        /// Returns false and a null report when the configuration interface cannot format its
        /// settings as XML.
        /// </summary>
        public bool GetConfigReportXml(out string strReport)
        {
            using (new ScopeTracer(staticTraceSource, "DataAdapter::GetConfigReportXml"))
            {
                var bOK = false;
                strReport = null;
                if (m_ConfigIF.IsIRCConfigIFFormatConfigSettingsXMLSupported())
                {
                    strReport = m_ConfigIF.IRCConfigIFFormatConfigSettingsXML_FormatConfigSettingsXML();
                    bOK = true;
                }
                return bOK;
            }
        }

        /// <summary>
        /// Plain-text counterpart of GetConfigReportXml. WriteModuleInfoTable appends this report
        /// to the module row.
        /// </summary>
        public bool GetConfigReport(out string report)
        {
            using (new ScopeTracer(staticTraceSource, "DataAdapter::GetConfigReport"))
            {
                var bOK = false;
                report = null;
                if (m_ConfigIF.IsIRCConfigIFFormatConfigSettingsSupported())
                {
                    report = m_ConfigIF.IRCConfigIFFormatConfigSettings_FormatConfigSettings();
                    bOK = true;
                }
                return bOK;
            }
        }

        //========================================================================
        public bool GetMethodMasterStoptime(out Double dMethodStoptime, out String deviceGroupID)
        {
            // Out values start at -1 and empty. Any exception from the interface is swallowed and
            // reported as false, so callers test the return value before they use the stop time.
            bool bRes = false;
            dMethodStoptime = -1;
            deviceGroupID = string.Empty;
            try
            {
                if (m_ProcessIF.IsIRCProcessDeviceGroupRuntimeSupported())
                {
                    m_ProcessIF.IRCProcessDeviceGroupRuntime_GetDeviceRuntime(out dMethodStoptime, out deviceGroupID);
                    bRes = true;
                }
            }
            catch (Exception)
            { }

            return bRes;
        }

        /// <summary>
        /// Options are held by the method file, so they travel with the method when it is saved.
        /// </summary>
        public bool GetMethodOption(string strOptionName, out string strValue)
        {
            using (new ScopeTracer(staticTraceSource, "DataAdapter::GetMethodOption"))
            {
                return m_MethodFile.GetMethodOption(strOptionName, out strValue);
            }
        }

        /// <summary>
        /// Plain-text method report from the process interface; false and null when the interface
        /// cannot format one.
        /// </summary>
        public bool GetMethodReport(out string strReport)
        {
            using (new ScopeTracer(staticTraceSource, "DataAdapter::GetMethodReport"))
            {
                var bOK = false;
                strReport = null;
                if (m_ProcessIF.IsIRCProcessIFFormatMethodSettingsSupported())
                {
                    strReport = m_ProcessIF.IRCProcessIFFormatMethodSettings_FormatMethodSettings();
                    bOK = true;
                }
                return bOK;
            }
        }

        /// <summary>
        /// XML form of the method report, with the same false-and-null result when unsupported.
        /// </summary>
        public bool GetMethodReportXml(out string strXmlReport)
        {
            using (new ScopeTracer(staticTraceSource, "DataAdapter::GetMethodReportXml"))
            {
                var bOK = false;
                strXmlReport = null;
                if (m_ProcessIF.IsIRCProcessIFFormatMethodSettingsXMLSupported())
                {
                    strXmlReport = m_ProcessIF.IRCProcessIFFormatMethodSettingsXML_FormatMethodSettingsXML();
                    bOK = true;
                }
                return bOK;
            }
        }

        /// <summary>
        /// True means the interface supports the call, not that it found differences; auditXML may
        /// still be empty. The audit writers and the pre-load buffering both rely on this return
        /// value.
        /// </summary>
        public bool GetMethodSettingsAuditTrailXML(string settingsOld, string settingsNew, out string auditXML)
        {
            using (new ScopeTracer(staticTraceSource, "DataAdapter::GetMethodSettingsAuditTrailXML"))
            {
                bool ret = false;
                auditXML = null;

                if (m_ProcessIF.IsIRCProcessIFMethodSettingsAuditTrailXMLSupported())
                {
                    auditXML = m_ProcessIF.IRCProcessIFMethodSettingsAuditTrailXML_GetMethodSettingsAuditTrailXML(settingsOld, settingsNew);
                    ret = true;
                }

                return ret;
            }
        }

        /// <summary>
        /// Numbers this module among the modules that share its storage name. The count starts at 1
        /// and goes up for each module listed before this one with the same name, compared without
        /// regard to case. The comment's example applies: Autosampler, MainSampler, MainSampler in
        /// that order, with this module the last one, gives nInstance 2.
        /// </summary>
        public string GetMethodStorageName(out string storageName, out int nInstance)
        {
            using (new ScopeTracer(staticTraceSource, "DataAdapter::SetMethodOption"))
            {
                // for non-configurable modules, the module instance numbers are sometimes messed because there are mutlipale (re)registration with different numbers.
                // e.g. for mainsampler with 2 injectors, GCI is inserted before MainSampler which cause all nonrcconfigurable defaut storage numbers to increment from 0.
                // Although the final storage number for MainSampler is 2, 0 and 1 are also used by other nonrcconfigurable instances, e.g. Autosampler and Contact Closure.
                var moduleMgr = ModuleManager.GetInstance();
                // Order matters: only the modules listed before this module's own entry are
                // counted.
                var moduleList = moduleMgr.GetModuleList();
                storageName = m_ModuleInfo.UniqueStorageName; // defaut storage number is 1.
                nInstance = 1;
                // If this module's instance ID is not found, every module in the list with the
                // same name is counted.
                foreach (var module in moduleList)
                {
                    // The own entry is found by instance ID, ignoring case, and it ends the count.
                    if (0 == string.Compare(module.ModuleInstanceID, m_ModuleInfo.ModuleInstanceID, true)) // find the instance of myself
                    {
                        break;
                    }

                    if (0 == string.Compare(module.UniqueStorageName, storageName, true))
                    {
                        nInstance++;
                    }
                }

                // The number is appended directly, so "MainSampler" with instance 2 becomes
                // "MainSampler2".
                return storageName + nInstance;
            }
        }

        /// <summary>
        /// Succeeds only when the feature is supported and the reported volume is zero or more. A
        /// negative volume such as -1 gives false while dVolume keeps that value. Exceptions are
        /// swallowed and also give false.
        /// </summary>
        public bool GetMethodVolume(string strInjectorID, out Double dVolume)
        {
            bool bRes = false;
            dVolume = 0.0;
            try
            {
                if (m_ProcessIF.IsIRCProcessMethodVolumeSupported())
                {
                    m_ProcessIF.IRCProcessMethodVolume_GetMethodVolume(strInjectorID, out dVolume);
                    if (dVolume >= 0.0)
                    {
                        bRes = true;
                    }
                }
            }
            catch (Exception)
            {
            }

            return bRes;
        }

        /// <summary>
        /// Plain-text pretreat report; false and null when not supported.
        /// </summary>
        public bool GetPretreatReport(out string strReport)
        {
            using (new ScopeTracer(staticTraceSource, "DataAdapter::GetPretreatReport"))
            {
                var bOK = false;
                strReport = null;
                if (m_ProcessIF.IsIRCProcessIFFormatPretreatSettingsSupported())
                {
                    strReport = m_ProcessIF.IRCProcessIFFormatPretreatSettings_FormatPretreatSettings();
                    bOK = true;
                }
                return bOK;
            }
        }

        /// <summary>
        /// XML form of the pretreat report.
        /// </summary>
        public bool GetPretreatReportXml(out string strReport)
        {
            using (new ScopeTracer(staticTraceSource, "DataAdapter::GetPretreatReportXml"))
            {
                bool ret = false;
                strReport = null;
                if (m_ProcessIF.IsIRCProcessIFFormatPretreatSettingsXMLSupported())
                {
                    strReport = m_ProcessIF.IRCProcessIFFormatPretreatSettingsXML_FormatPretreatSettingsXML();
                    ret = true;
                }
                return ret;
            }
        }

        /// <summary>
        /// As with method settings, true only means the interface supports the audit call.
        /// </summary>
        public bool GetPretreatSettingsAuditTrailXML(string settingsOld, string settingsNew, out string auditXML)
        {
            using (new ScopeTracer(staticTraceSource, "DataAdapter::GetPretreatSettingsAuditTrailXML"))
            {
                bool ret = false;
                auditXML = null;

                if (m_ProcessIF.IsIRCProcessIFPretreatSettingsAuditTrailXMLSupported())
                {
                    auditXML = m_ProcessIF.IRCProcessIFPretreatSettingsAuditTrailXML_GetPretreatSettingsAuditTrailXML(settingsOld, settingsNew);
                    ret = true;
                }

                return ret;
            }
        }

        /// <summary>
        /// The return value says whether the autosampler feature exists. Whether the next vial is
        /// valid is reported separately in 'valid', and nextVial is whatever the interface
        /// produced.
        /// </summary>
        public bool IncrementVial(string injectorID, string currentVial, int incrementBy, out bool valid, out string nextVial)
        {
            using (new ScopeTracer(staticTraceSource, "DataAdapter::IncrementVial"))
            {
                valid = false;
                nextVial = string.Empty;
                if (m_ProcessIF.IsIRCProcessIFAutosamplerSupported())
                {
                    valid = m_ProcessIF.IRCProcessIFAutosampler_IncrementVial(injectorID, currentVial, incrementBy, out nextVial);
                    return true;
                }
                return false;
            }
        }

        // ------------------------------------------------------------------
        public override void Initialize()
        {
            // The configuration interface must exist before the process interface, because it also
            // yields ConfigModuleInfo, which other calls read. If the sequence validation object
            // cannot be built, the failure is logged and sequence validation stays disabled.
            using (new ScopeTracer(staticTraceSource, "DataAdapter::Initialize"))
            {
                CreateConfigIF();
                CreateProcessIF();
                try
                {
                    // All three capabilities are required. If any one is missing,
                    // m_sequenceValidation stays null.
                    if (m_ProcessIF.IsIRCProcessIFFullSequenceBaseSupported()
                        && m_ProcessIF.IsIRCProcessIFValidateSequenceSupported()
                        && m_ProcessIF.IsIRCProcessIFResourceCalculationSupported())
                    {
                        m_sequenceValidation = new FullSequenceValidation(m_ProcessIF, m_ModuleInfo);
                    }
                }
                catch (Exception ex)
                {
                    AppContext.getInstance().LogException(ex);
                }
            }
        }

        /// <summary>
        /// Checks whether a device method for this device instance exists. Either the device method
        /// with the unique rc file name or the method using the old file name in the Migration section.
        /// </summary>
        /// <param name="strMethodRootPath"></param>
        /// <returns></returns>
        public bool IsDeviceMethodAvailable(string strMethodRootPath)
        {
            // Checks the current file layout first (storage name plus MethodXML.xml under the
            // root) and, only if that is absent, the migration file name. Exceptions while
            // checking are swallowed and count as "not found".
            using (new ScopeTracer(staticTraceSource, "DataAdapter::IsDeviceMethodAvailable"))
            {
                var methodDirExists = false;

                // The storage name is numbered as in GetMethodStorageName, so a second module with
                // the same name looks in its own folder.
                var newMethodFilePath = RapidControlFileBase.GetFilePath(strMethodRootPath, GetMethodStorageName(), "MethodXML.xml");

                string oldMethodFilePath = null;

                if (m_ModuleInfo.RCModuleRegistration.MethodMigration != null)
                {
                    // A fixed name from the registration is trimmed of spaces; otherwise the old
                    // name is composed from the qualified product string.
                    if (m_ModuleInfo.RCModuleRegistration.MethodMigration.UseFixedMethodName)
                    {
                        oldMethodFilePath = System.IO.Path.Combine(strMethodRootPath,
                            m_ModuleInfo.RCModuleRegistration.MethodMigration.FixedMethodName.Trim());
                    }
                    else
                    {
                        oldMethodFilePath = System.IO.Path.Combine(strMethodRootPath,
                            OldOhanaMethodFile.ComposeMethodFileName(m_ModuleInfo.ChemStationProductWithOrdinal.GetQualifiedString()));
                    }
                }

                try
                {
                    methodDirExists = System.IO.File.Exists(newMethodFilePath);
                }
                catch { }

                if (!methodDirExists)
                {
                    try
                    {
                        // File.Exists returns false for a null path, so when the registration has
                        // no migration info this second check simply fails.
                        methodDirExists = System.IO.File.Exists(oldMethodFilePath);
                    }
                    catch { }
                }

                return methodDirExists;
            }
        }

        /// <summary>
        /// Defaults to true. Only a resource check on the fixed key
        /// "MethodDownloadNotSupportedDuringRun" that answers eResourceNotOk gives false. Errors,
        /// including a missing process interface, are logged and still give true.
        /// </summary>
        public bool IsDownloadSupportedDuringRun()
        {
            try
            {
                // This is an exception, not supported during run currently
                // The error message will be show during method download .
                var resources = this.m_ProcessIF.GetIRCResources();
                if (resources != null)
                {
                    var temp = resources.CheckResource("MethodDownloadNotSupportedDuringRun");
                    if (temp.ResourceResult == EResourceResult.eResourceNotOk)
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                AppContext.getInstance().LogException(ex);
            }

            return true;
        }

        public bool IsMethodVolumeOptionEnabled()
        {
            // Any value other than DeviceOption.False counts as enabled.
            if (m_ConfigModuleInfo.MethodVolumeOption == ConfigModuleInfo.DeviceOption.False)
                return false;
            return true;
        }

        public bool IsTrayUIOptionEnabled()
        {
            // Same rule as the method volume option: only an explicit False disables the tray UI.
            if (m_ConfigModuleInfo.EnableTrayUI == ConfigModuleInfo.DeviceOption.False)
                return false;
            return true;
        }

        //========================================================================
        public void LoadDefaultMethod()
        {
            // Starts from a new, empty MethodFile, so options and aux trace info from the previous
            // method are dropped. Default method settings and, when the option is enabled, default
            // pretreat settings are then pushed with notifications, and the aux trace store flags
            // are reset to their registration defaults.
            using (var tracer = new ScopeTracer(staticTraceSource, "DataAdapter::LoadDefaultMethod"))
            {
                String strMethodSettings;
                String strPretreatSettings;

                m_MethodFile = new MethodFile();

                // HandleDataChange stores the defaults in the new method file, sends them to the
                // process interface and marks the first method as loaded.
                if (LoadDefaultMethodSettings(out strMethodSettings))
                    HandleDataChange(ERapidControlDataType.MethodXml, strMethodSettings, EDataTypeChangeReason.LoadedDefaults, true);

                if (IsPretreatConfigOptionEnabled() && LoadDefaultPretreatSettings(out strPretreatSettings))
                    HandleDataChange(ERapidControlDataType.PretreatXml, strPretreatSettings, EDataTypeChangeReason.LoadedDefaults, true);

                try
                {
                    // A failure here is only logged; the default settings already applied stay in
                    // place.
                    LoadStoreAuxTraceFlagDefault();
                }
                catch (Exception ex)
                {
                    AppContext.getInstance().LogException(ex);
                    tracer.TraceException(ex);
                }
            }
        }

        //========================================================================
        public bool LoadDefaultMethodSettings(out string settings)
        {
            // Returns false with null settings when method support is missing. On an exception it
            // also raises a logged error for the user, then returns false.
            using (var tracer = new ScopeTracer(staticTraceSource, "DataAdapter::LoadDefaultMethodSettings"))
            {
                settings = null;
                try
                {
                    if (m_ProcessIF.IsIRCProcessIFMethodSupported())
                    {
                        m_ProcessIF.IRCProcessIFMethod_GetDefaultMethodSettings(out settings);
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    AppContext.getInstance().LogException(ex);
                    tracer.TraceException(ex);
                    Fire_OnLogError(RCAEventInfo.CreateEvent(this), (ELogErrorCodes)NetDiagnostics.APPLICATION_ERROR, Properties.Resources.STR_ERROR_LOAD_DEFAULT_METHOD, "Failed to load the default method settings");
                }
                return false;
            }
        }

        //========================================================================
        public bool LoadDefaultPretreatSettings(out string settings)
        {
            // Same as LoadDefaultMethodSettings for pretreat; only the wording of the error
            // depends on whether the instrument is GC.
            using (var tracer = new ScopeTracer(staticTraceSource, "DataAdapter::LoadDefaultPretreatSettings"))
            {
                settings = null;
                try
                {
                    if (m_ProcessIF.IsIRCProcessIFPretreatSupported())
                    {
                        m_ProcessIF.IRCProcessIFPretreat_GetDefaultPretreatSettings(out settings);
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    AppContext.getInstance().LogException(ex);
                    tracer.TraceException(ex);

                    if (AppContext.getInstance().Instrument.IsGCInstrument())
                    {
                        Fire_OnLogError(RCAEventInfo.CreateEvent(this), (ELogErrorCodes)NetDiagnostics.APPLICATION_ERROR, Properties.Resources.STR_ERROR_LOAD_DEFAULT_PRETREAT_GC, "Failed to load the default Sample Prep Program settings");
                    }
                    else
                    {
                        Fire_OnLogError(RCAEventInfo.CreateEvent(this), (ELogErrorCodes)NetDiagnostics.APPLICATION_ERROR, Properties.Resources.STR_ERROR_LOAD_DEFAULT_PRETREAT_LC, "Failed to load the default Injector Program settings");
                    }
                }
                return false;
            }
        }

        //========================================================================
        public bool LoadMethodFile(string strMethodDirectory, out MethodFile methodFile)
        {
            // When the registration carries migration info, the old file name (fixed or composed)
            // is passed along with the storage name. Otherwise only the storage-name file is read.
            // The result is whatever MethodFile.LoadMethod reports.
            using (new ScopeTracer(staticTraceSource, "DataAdapter::LoadMethodFile"))
            {
                var bOK = false;
                methodFile = new MethodFile();
                string filename = null;
                if (m_ModuleInfo.RCModuleRegistration.MethodMigration != null)
                {
                    if (m_ModuleInfo.RCModuleRegistration.MethodMigration.UseFixedMethodName)
                    {
                        filename = m_ModuleInfo.RCModuleRegistration.MethodMigration.FixedMethodName;
                    }
                    else
                    {
                        filename = OldOhanaMethodFile.ComposeMethodFileName(m_ModuleInfo.ChemStationProductWithOrdinal.GetQualifiedString());
                    }
                }
                // An empty or missing old name counts as no migration name.
                if (!String.IsNullOrEmpty(filename))
                {
                    bOK = methodFile.LoadMethod(strMethodDirectory, GetMethodStorageName(), filename);
                }
                else
                {
                    bOK = methodFile.LoadMethod(strMethodDirectory, GetMethodStorageName());
                }
                return bOK;
            }
        }

        //========================================================================
        public bool LoadMethodFileEx(string strMethodDirectory, bool bIsPretreatConfigOptionEnabled, out MethodFile methodFile)
        {
            // Builds the method to use by layering sources: the file on disk, then settings from
            // the instrument when a method load option other than eLoadToInstrument is active,
            // then converter output for any part the instrument did not supply, then defaults for
            // parts still missing. bOK ends true if the file loaded or any of those sources
            // supplied settings.
            using (new ScopeTracer(staticTraceSource, "DataAdapter::LoadMethodFileEx"))
            {
                Boolean bOK = false, bInstrumentHasMethodSettings = false, bInstrumentHasPretreatSettings = false;
                bOK = LoadMethodFile(strMethodDirectory, out methodFile);

                // ActiveInstance is null outside the load dialogs (sequences or copy tools, as the
                // log line notes), and then the instrument is not consulted at all.
                if (MethodOptionHandler.ActiveInstance != null)
                {
                    m_ModuleInfo.ModuleLogFile.LogLine("Method Load Option: ConfiguredOption=" + MethodOptionHandler.ConfiguredAction);
                    m_ModuleInfo.ModuleLogFile.LogLine("Method Load Option: SelectedOption=" + MethodOptionHandler.ActiveInstance.SelectedOption);

                    string warnings;
                    if (MethodOptionHandler.ActiveInstance.GetWarnings(out warnings))
                        m_ModuleInfo.ModuleLogFile.LogLine("Method Load Option Warnings:  " + warnings);

                    // With eLoadToInstrument the disk method wins. Any other choice lets settings
                    // read from the instrument replace the disk ones.
                    if (MethodOptionHandler.MethodLoadOptions.eLoadToInstrument != MethodOptionHandler.ActiveInstance.SelectedOption)
                    {
                        String strInstrumentMethodSettings, strInstrumentPretreatSettings;
                        MethodOptionHandler.ActiveInstance.GetModuleInstrumentSettings(m_ModuleInfo.ModuleInstanceID, out strInstrumentMethodSettings, out strInstrumentPretreatSettings);
                        // A null string means the instrument has no method settings for this
                        // module. An empty string is still taken as settings.
                        if (null != strInstrumentMethodSettings)
                        {
                            m_ModuleInfo.ModuleLogFile.LogLine("Method Load Option: Using Method Settings from Instrument");
                            String strMethodSettings;
                            // The audit entry compares against the disk method or, when the file
                            // had none, the defaults, so the log shows what the instrument
                            // changed.
                            if (methodFile.MethodXMLAvailable)
                                strMethodSettings = methodFile.MethodXML;
                            else
                                LoadDefaultMethodSettings(out strMethodSettings);
                            // The entry is buffered, not logged, because this load may still be
                            // discarded before it becomes current.
                            AddPreMethodLoadMethodAuditTrailEntries(strMethodSettings, strInstrumentMethodSettings, m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName);
                            methodFile.MethodXML = strInstrumentMethodSettings;
                            bInstrumentHasMethodSettings = true;
                            bOK = true;
                            m_bPreMethodDirty = true;
                        }
                        // Pretreat from the instrument is handled the same way and marks a
                        // successful, changed load in the same way.
                        if (null != strInstrumentPretreatSettings)
                        {
                            m_ModuleInfo.ModuleLogFile.LogLine("Method Load Option: Using Pretreatment Settings from Instrument");
                            String strPretreatSettings;
                            if (methodFile.PretreatXMLAvailable)
                                strPretreatSettings = methodFile.PretreatXML;
                            else
                                LoadDefaultPretreatSettings(out strPretreatSettings);
                            AddPreMethodLoadPretreatAuditTrailEntries(strPretreatSettings, strInstrumentPretreatSettings, m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName);
                            methodFile.PretreatXML = strInstrumentPretreatSettings;
                            bInstrumentHasPretreatSettings = true;
                            bOK = true;
                            m_bPreMethodDirty = true;
                        }
                    }
                }
                else
                {
                    // may be sequence, System/Method Copy Tool, etc.
                    m_ModuleInfo.ModuleLogFile.LogLine("Method Load Options Inactive");
                }

                // Conversion runs unless the instrument supplied both parts, and its results are
                // applied only to parts the instrument did not supply.
                if (!bInstrumentHasMethodSettings || !bInstrumentHasPretreatSettings)
                {
                    // Settings are passed only when the file loaded and holds them; null tells the
                    // converter that there is nothing on disk for that part.
                    IConversionInfo conversionInfo;
                    // convert method settings
                    String strConvertednMethodSettings = (bOK && methodFile.MethodXMLAvailable) ? methodFile.MethodXML : null;
                    String strConvertedPretreatSettings = (bOK && methodFile.PretreatXMLAvailable) ? methodFile.PretreatXML : null;

                    // The current aux traces are handed in, so the converter can update their
                    // store flags in place.
                    if (InvokeLoadMethodConverter(strMethodDirectory, ConfigXML, ref strConvertednMethodSettings, ref strConvertedPretreatSettings, AuxTraces, out conversionInfo))
                    {
                        // Converted method settings count as a successful load even when the file
                        // itself did not load.
                        if (conversionInfo.MethodConverted && !bInstrumentHasMethodSettings)
                        {
                            m_ModuleInfo.ModuleLogFile.LogLine("Method Load: Method Converted (using converted Method Settings)");
                            methodFile.MethodXML = strConvertednMethodSettings;
                            bOK = true;
                        }

                        if (conversionInfo.PretreatConverted && !bInstrumentHasPretreatSettings)
                        {
                            m_ModuleInfo.ModuleLogFile.LogLine("Method Load: Pretreat Converted (using converted Pretreat Settings)");
                            methodFile.PretreatXML = strConvertedPretreatSettings;
                        }

                        // Aux trace conversion is taken into account only when the method settings
                        // did not come from the instrument.
                        if (conversionInfo.AuxTracesConverted && !bInstrumentHasMethodSettings)
                        {
                            // if there are AuxTraces stored in the method file and at the time that the method file
                            // was written out we knew how to convert those from being Ohana specific to being RC specific
                            // then there is no need to go through the convertion process
                            // the convertion converts from the stored Ohana Specific values into the current RC specific values
                            // this allows a migrated method to contain the values previously stored into the method file
                            // Notice that the convertion returns two parameters in this specific case - a true/false within
                            // the IConversionInfo parameters and a module of AuxTraceStorage that is updated based upon the
                            // conversion result
                            m_bAuxTracesLoaded = true;
                        }

                        // A converted pretreat switches the pretreat option on, even when the
                        // instrument supplied the pretreat itself.
                        if (conversionInfo.PretreatConverted)
                            methodFile.SetMethodOption("IsPretreatEnabled", "True");
                    }
                }

                // Defaults are filled in only after a successful load; a failed load returns its
                // partial file as it is.
                if (bOK)
                {
                    if (!methodFile.MethodXMLAvailable)
                    {
                        // first try the defaults
                        String revisedSettings;
                        // If defaults cannot be loaded, MethodXML is set to null and the load
                        // still counts as successful.
                        if (LoadDefaultMethodSettings(out revisedSettings))
                        {
                            methodFile.MethodXML = revisedSettings;
                            m_ModuleInfo.ModuleLogFile.LogLine("Method Load: Loading Default Method Settings");
                        }
                        else
                        {
                            // defaults unavailable, use blank
                            methodFile.MethodXML = null;
                        }
                    }

                    // Pretreat defaults are tried only when the pretreat configuration option is
                    // enabled; otherwise missing pretreat stays missing.
                    if (!methodFile.PretreatXMLAvailable)
                    {
                        // first try the defaults
                        if (bIsPretreatConfigOptionEnabled)
                        {
                            String revisedSettings;
                            if (LoadDefaultPretreatSettings(out revisedSettings))
                            {
                                m_ModuleInfo.ModuleLogFile.LogLine("Method Load: Loading Default Pretreat Settings");
                                methodFile.PretreatXML = revisedSettings;
                            }
                            else
                            {
                                // defaults unavailable, use blank
                                methodFile.PretreatXML = null;
                            }
                        }
                    }
                }
                return bOK;
            }
        }

        //========================================================================
        public bool LoadMethodFromFile(string strMethodDirectory)
        {
            // Makes a method directory current. It uses the file PreValidateMethod cached for the
            // same directory, or loads it afresh and resolves inconsistencies. It then reports
            // checksum errors, synchronises with the initial method download when registered,
            // pushes the settings into the process interface with notifications, and loads the aux
            // trace store flags.
            using (var tracer = new ScopeTracer(staticTraceSource, "DataAdapter::LoadMethodFromFile"))
            {
                // Initial download synchronisation applies only to the first method load on an
                // online instrument that is not GC, as bInitMethodDownloadRegistered below is
                // computed.
                Boolean bOK = false, bInitMethodDownloadRegistered = false, bInitialMethodDownloadHandled = false, bPreLoaded = false;
                MethodFile methodFile = null;

                // Check online method only when the instrument is online. There is still meaningful to load
                // offline methods when the instrument is offline: the full mehtod (with both settings) downloaded
                // session is encrypted. RapidControl.MethodXML only has the method settings and RapidControl.PreepareProgramXML only
                // have the prepare settings. That is means, we can't always rely on MethodFile like in session.
                bInitMethodDownloadRegistered = !m_bInitialMethodLoaded && IsOnlineInstrument() && !AppContext.getInstance().Instrument.IsGCInstrument();
                try
                {
                    // Another special situation in initial method download session is that the ChemStation instance of
                    // current device might load the full method XML file which has been already loaded by other ChemStation instance.
                    // we use the following cached MethodFile mechisum in session to handle this scenario so our real file IO will be much less.
                    if (null != m_PreLoadedMethodFile)
                    {
                        // Both paths are made full and stripped of trailing backslashes, then
                        // compared case-insensitively, so "C:\M\A.M\" matches "c:\m\a.m".
                        string newFolder = System.IO.Path.GetFullPath(strMethodDirectory).TrimEnd('\\');
                        if (string.Compare(newFolder, System.IO.Path.GetFullPath(m_strPreLoadedMethodPath).TrimEnd('\\'), StringComparison.InvariantCultureIgnoreCase) == 0) // same method file
                        {
                            methodFile = m_PreLoadedMethodFile;
                            m_MethodFile = methodFile;
                            bOK = true;

                            // The entries buffered during pre-validation are written now, and the
                            // method is marked dirty because it no longer matches the file on
                            // disk.
                            if (m_bPreMethodDirty)
                            {
                                if (m_PreMethodLoadAuditTrails != null && m_PreMethodLoadAuditTrails.Count > 0)
                                {
                                    foreach (var trail in m_PreMethodLoadAuditTrails)
                                    {
                                        if (trail != null)
                                        {
                                            AuditTrailHelper.CPLogAuditTrailXML(trail.AuditXml, trail.Prefix);
                                        }
                                    }
                                }
                                SetMethodDirty();
                            }

                            // The cache serves a single load; loading the same directory again
                            // reads from disk.
                            m_PreLoadedMethodFile = null;
                            m_strPreLoadedMethodPath = null;
                            bPreLoaded = true;
                        }
                    }

                    // No cache match: the full layered load runs here, with the current pretreat
                    // option.
                    if (!bPreLoaded)
                    {
                        bOK = LoadMethodFileEx(strMethodDirectory, IsPretreatConfigOptionEnabled(), out methodFile);
                    }
                    if (!bPreLoaded && bOK)
                    {
                        m_MethodFile = methodFile;
                        // A freshly loaded method is checked against the current configuration
                        // here, because only a cached file went through pre-validation.
                        if (m_MethodFile.MethodXMLAvailable)
                        {
                            string strInconsistencies;
                            EConsistentMethod eTest = CheckMethodConsistency(ConfigXML, m_MethodFile.MethodXML, out strInconsistencies);
                            if (eTest != EConsistentMethod.eConsistency)
                            {
                                //
                                // we skipped method resolution during pre-method load validation
                                // in a sequence - that's why we do it now
                                //
                                var strResolvedTemp1 = String.Empty;

                                // Resolution goes through the module adapter and may involve the
                                // user. On success the difference is audited and the resolved
                                // method replaces the loaded one.
                                var bResolved = m_ModuleInfo.ModuleAdapterInstance.PerformMethodResolution(ConfigXML, m_MethodFile.MethodXML, SingleModuleAdapter.EPerformMethodResolutionReason.eMethodChanged, out strResolvedTemp1);

                                if (bResolved)
                                {
                                    WriteMethodAuditTrail(m_MethodFile.MethodXML, strResolvedTemp1, string.Format(Properties.Resources.STR_AUDIT_RESOLUTION_PREFIX, m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName), true);
                                    m_MethodFile.MethodXML = strResolvedTemp1;
                                    SetMethodDirty();
                                }
                                else
                                {
                                    // On failure the method falls back to defaults, or to no
                                    // method settings at all if defaults are unavailable. Only the
                                    // defaults case marks the method dirty.
                                    Fire_OnLogError(RCAEventInfo.CreateEvent(this), (ELogErrorCodes)NetDiagnostics.APPLICATION_WARNING1, Properties.Resources.STR_RESOLVEMETHOD_FAILED, "Resolving inconsistent method cancelled or failed. Loading defaults!");

                                    String strDefaults;
                                    if (LoadDefaultMethodSettings(out strDefaults))
                                    {
                                        SetMethodDirty();
                                        m_MethodFile.MethodXML = strDefaults;
                                    }
                                    else
                                    {
                                        m_MethodFile.MethodXML = null;
                                    }
                                }
                            }
                        }

                        // Pretreat gets the same check, resolution and fallback as the method
                        // settings, with GC or non-GC wording for the warning.
                        if (m_MethodFile.PretreatXMLAvailable)
                        {
                            string strInconsistencies;
                            EConsistentPretreat eTest = CheckPretreatConsistency(ConfigXML, m_MethodFile.PretreatXML, out strInconsistencies);
                            if (eTest != EConsistentPretreat.ePretreatConsistency)
                            {
                                //
                                // we skipped method resolution during pre-method load validation
                                // in a sequence - that's why we do it now
                                //
                                var strResolvedTemp = String.Empty;

                                var bResolved = m_ModuleInfo.ModuleAdapterInstance.PerformPretreatResolution(ConfigXML, m_MethodFile.PretreatXML, SingleModuleAdapter.EPerformPretreatResolutionReason.ePretreatChanged, out strResolvedTemp);

                                if (bResolved)
                                {
                                    WritePretreatAuditTrail(m_MethodFile.PretreatXML, strResolvedTemp, string.Format(Properties.Resources.STR_AUDIT_RESOLUTION_PREFIX, m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName), true);
                                    SetMethodDirty();
                                    m_MethodFile.PretreatXML = strResolvedTemp;
                                }
                                else
                                {
                                    if (AppContext.getInstance().Instrument.IsGCInstrument())
                                    {
                                        Fire_OnLogError(RCAEventInfo.CreateEvent(this), (ELogErrorCodes)NetDiagnostics.APPLICATION_WARNING1, Properties.Resources.STR_RESOLVEPRETREAT_FAILED_GC, "Resolving inconsistent Sample Prep Program cancelled or failed. Loading defaults!");
                                    }
                                    else
                                    {
                                        Fire_OnLogError(RCAEventInfo.CreateEvent(this), (ELogErrorCodes)NetDiagnostics.APPLICATION_WARNING1, Properties.Resources.STR_RESOLVEPRETREAT_FAILED_LC, "Resolving inconsistent Injector Program cancelled or failed. Loading defaults!");
                                    }

                                    String strDefaults;
                                    if (LoadDefaultPretreatSettings(out strDefaults))
                                    {
                                        SetMethodDirty();
                                        m_MethodFile.PretreatXML = strDefaults;
                                    }
                                    else
                                    {
                                        m_MethodFile.PretreatXML = null;
                                    }
                                }
                            }
                        }
                    }

                    if (bOK)
                    {
                        // Checksum errors are only reported as warnings; the loaded method is
                        // still used.
                        if (m_MethodFile.ConfigXMLCRCError)
                        {
                            Fire_OnLogError(RCAEventInfo.CreateEvent(this), (ELogErrorCodes)NetDiagnostics.APPLICATION_WARNING1, Properties.Resources.STR_ERROR_CRC_CONFIG_FILE, "Checksum error: uncontrolled method modification (configuration)");
                        }
                        if (m_MethodFile.MethodXMLCRCError)
                        {
                            Fire_OnLogError(RCAEventInfo.CreateEvent(this), (ELogErrorCodes)NetDiagnostics.APPLICATION_WARNING1, Properties.Resources.STR_ERROR_CRC_METHOD_FILE, "Checksum error: uncontrolled method modification (method)");
                        }
                        if (m_MethodFile.PretreatXMLCRCError)
                        {
                            if (AppContext.getInstance().Instrument.IsGCInstrument())
                            {
                                Fire_OnLogError(RCAEventInfo.CreateEvent(this), (ELogErrorCodes)NetDiagnostics.APPLICATION_WARNING1, Properties.Resources.STR_ERROR_CRC_PRETREAT_FILE_GC, "Checksum error: uncontrolled method modification (sample prep program)");
                            }
                            else
                            {
                                Fire_OnLogError(RCAEventInfo.CreateEvent(this), (ELogErrorCodes)NetDiagnostics.APPLICATION_WARNING1, Properties.Resources.STR_ERROR_CRC_PRETREAT_FILE, "Checksum error: uncontrolled method modification (injector program)");
                            }
                        }

                        // What needs to be done here is that the displayed method must contain the loaded method settings.
                        // So, after having loaded the method (settings+configuration+pretreat) from disk (which might not have
                        // callback funtions, e.g. sampleCount for autolaser) it needs to be updated according to the current settings.
                        // Only if the adapter is in an instrument online state and if not in a sequence.

                        if (bInitMethodDownloadRegistered)
                        {
                            // 1) To handle multiple tab handling of Initial Method Download Synchronization.
                            // 2) Update the startup method to use all current (offline and online) instrument settings. But honours the method settings from
                            // why? when we download the initial method, we cache the method settings xml (auto corrected if the master stop time has been adjusted)
                            // in InitialMethodSynchronization.
                            // The next time other modules downlaod initial method, will update the method settings using the cache method xml, then update
                            // the remaining settings with the online instrument method settings.
                            //
                            // What need to be done here is to retrieve the online method settings and compare it, to see any differences between the changes,
                            // add them to the audit trail.
                            string differences = string.Empty;
                            string onlineMethodSettings;
                            // Without online settings there is no comparison, and the null or
                            // empty value is passed on to the synchronisation helper.
                            bool hasOnlineMethodSettings = GetOnlineMethodSettings(out onlineMethodSettings);
                            if (hasOnlineMethodSettings)
                            {
                                CompareMethod(this.m_MethodFile.MethodXML, onlineMethodSettings, out differences);
                            }

                            string synchronizedMethodSettings;
                            // The helper decides whether synchronised settings replace the loaded
                            // ones. Setting the handled flag right after the call stops the
                            // finally block from waiting for registration.
                            var useOnlineSettings = InitialMethodDownloadSynchronizationHelper.getInstance().HandleInitialMethodDownload(m_ModuleInfo, AppContext.getInstance().Method.MethodFile, this.ConfigXML, onlineMethodSettings, this.m_MethodFile.MethodXML, out synchronizedMethodSettings);
                            // 3) We have read the method settings from disk based. We need to write them into audit trail - handling in sequence. Fix moved to debug instrument - see bug fix BF10176
                            bInitialMethodDownloadHandled = true;

                            if (useOnlineSettings)
                            {
                                // The audit entry records the step from the disk settings to the
                                // synchronised ones before they replace them.
                                WriteMethodAuditTrail(m_MethodFile.MethodXML, synchronizedMethodSettings, m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName, true);
                                m_MethodFile.MethodXML = synchronizedMethodSettings;
                                SetMethodDirty();
                            }
                        }

                        // The settings go to the process interface only now, after every
                        // replacement, so it receives the final version of each part.
                        if (m_MethodFile.MethodXMLAvailable)
                        {
                            HandleDataChange(ERapidControlDataType.MethodXml, m_MethodFile.MethodXML, EDataTypeChangeReason.LoadedFromFile, true);
                        }
                        if (m_MethodFile.PretreatXMLAvailable)
                        {
                            HandleDataChange(ERapidControlDataType.PretreatXml, m_MethodFile.PretreatXML, EDataTypeChangeReason.LoadedFromFile, true);
                        }

                        // Only use the cached value when the aux traces are loaded in LoadMethodFileEx above
                        if (!m_bAuxTracesLoaded)
                        {
                            // Store flags are read from the file unless the converter already set
                            // them during LoadMethodFileEx.
                            LoadStoreAuxTraceFlagFromFile();
                            m_bAuxTracesLoaded = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception fails the load with a warning. Parts of the method may already
                    // have been applied to m_MethodFile by then.
                    AppContext.getInstance().LogException(ex);
                    tracer.TraceException(ex);
                    Fire_OnLogError(RCAEventInfo.CreateEvent(this), (ELogErrorCodes)NetDiagnostics.APPLICATION_WARNING1, Properties.Resources.STR_ERROR_LOAD_METHOD_FILE, "Failed to load device method from file");
                    bOK = false;
                }
                finally
                {
                    // If the load was registered for initial download synchronisation but did not
                    // reach that step, it still waits here until registration completes before
                    // returning.
                    if (bInitMethodDownloadRegistered && !bInitialMethodDownloadHandled)
                    {
                        InitialMethodDownloadSynchronizationHelper.getInstance().WaitUntilRegistered();
                    }
                }

                // The flag stays set from any converter run since the last PreValidateMethod, and
                // the command is sent even when this load failed.
                if (m_bPreMethodMigrated)
                {
                    AppContext.getInstance().ExecuteRCCPCommand("_IsMigratedRCMethod = 1", false);
                }

                return bOK;
            }
        }

        //========================================================================
        public void LoadMethodXML(string newMethod, EDataTypeChangeReason reason)
        {
            // Unlike UpdateRapidControlData, this path fires OnDataChanged as well.
            HandleDataChange(ERapidControlDataType.MethodXml, newMethod, reason, true);
        }

        //========================================================================
        public void LoadModuleConfiguration(ModuleConfig moduleConfig)
        {
            // The given configuration is stored first, so even on failure m_ModuleConfig holds the
            // value passed in, possibly null. A missing configuration or missing configuration
            // data throws.
            using (new ScopeTracer(staticTraceSource, "DataAdapter::LoadModuleConfiguration"))
            {
                Boolean bError = true;
                m_ModuleConfig = moduleConfig;
                if (null != m_ModuleConfig)
                {
                    if (null != m_ModuleConfig.ConfigData)
                    {
                        // When no configuration has been applied yet, this call sends
                        // OnConfigurationChanged down its first-time branch, which builds traces
                        // and injectors.
                        HandleDataChange(ERapidControlDataType.ConfigXml, m_ModuleConfig.ConfigData.Data, EDataTypeChangeReason.LoadedFromFile, true);
                        bError = false;
                    }
                }

                if (bError)
                    throw new Exception("Configuration not loaed for " + m_ModuleInfo.ModuleID);
            }
        }

        //========================================================================
        public void LoadPretreatXML(string newPretreat, EDataTypeChangeReason reason)
        {
            HandleDataChange(ERapidControlDataType.PretreatXml, newPretreat, reason, true);
        }

        //========================================================================
        public Boolean MethodMasterStoptimeSupported()
        {
            // Needs a process interface; it is not checked for null here.
            return m_ProcessIF.IsIRCProcessDeviceGroupRuntimeSupported();
        }

        //========================================================================
        public bool PreValidateMethod(string strMethodDirectory)
        {
            // Loads and checks a method before it becomes current. Flags and buffered audits are
            // reset, and the file is loaded through LoadMethodFileEx. Unassigned inconsistencies
            // are rejected in a sequence or for users without setup-edit permission. Other
            // inconsistencies are resolved, or handled per MethodResolutionCancelAction. A passing
            // result is cached for LoadMethodFromFile; a directory with no method file passes
            // without caching a new file.
            using (new ScopeTracer(staticTraceSource, "DataAdapter::PreValidateMethod"))
            {
                bool bOK = true;
                m_bInvalidMethodLoaded = false;
                m_bPreMethodMigrated = false;
                m_bPreMethodDirty = false;
                // Entries from an earlier pre-validation must not leak into this load's audit
                // trail.
                m_PreMethodLoadAuditTrails.Clear();

                try
                {
                    // For the non-configurable modules and new RC modules,this method might be called at 3.0 instrument configuration beginning,
                    // m_bAuxTracesLoaded is set to TRUE at 3.2 instrument configuration and causes the clear aux trace method info mechanism invalid in LoadMethodFileEx.
                    // so we reset it here.
                    m_bAuxTracesLoaded = false;

                    MethodFile methodFile;
                    // The load works on a local MethodFile; nothing is applied to the current
                    // method until LoadMethodFromFile takes the cache.
                    var bLoaded = LoadMethodFileEx(strMethodDirectory, IsPretreatConfigOptionEnabled(), out methodFile);
                    if (bLoaded)
                    {
                        if (methodFile.MethodXMLAvailable)
                        {
                            string strInconsistencies;
                            EConsistentMethod eTest = CheckMethodConsistency(ConfigXML, methodFile.MethodXML, out strInconsistencies);

                            // eNotAssigned and eNotAssignedAndOtherAssigned cannot be resolved
                            // while a sequence runs. The method is flagged invalid, the load
                            // fails, and two warnings are raised.
                            if (AppContext.getInstance().Instrument.SequenceRunning &&
                                ((eTest == EConsistentMethod.eNotAssigned) ||
                                (eTest == EConsistentMethod.eNotAssignedAndOtherAssigned)))
                            {
                                m_bInvalidMethodLoaded = true;
                                bOK = false;
                                Fire_OnLogError(RCAEventInfo.CreateEvent(this), (ELogErrorCodes)NetDiagnostics.APPLICATION_WARNING1, string.Format(Properties.Resources.STR_METHOD_CANNOT_BE_RESOVLED_IN_SEQUENCE, strMethodDirectory), string.Format("Could not resolve method {0}", strMethodDirectory));
                                Fire_OnLogError(RCAEventInfo.CreateEvent(this), (ELogErrorCodes)NetDiagnostics.APPLICATION_WARNING1, Properties.Resources.STR_METHOD_CANNOT_BE_RESOVLED_IN_SEQUENCE2, "Method setting(s) could not be resolved. Skipping sequence line");
                            }
                            else if ((eTest == EConsistentMethod.eNotAssigned) ||
                                (eTest == EConsistentMethod.eNotAssignedAndOtherAssigned))
                            {
                                // Outside a sequence these results need setup-edit permission.
                                // Without it the load fails, and a message box is shown only when
                                // neither a sequence nor a method is running.
                                if (!AppContext.getInstance().Instrument.IsPermitted(InstrumentContext.EPermissions.eInstrumentSetupEdit))
                                {
                                    bOK = false;

                                    if (!AppContext.getInstance().Instrument.SequenceRunning)
                                    {
                                        if (!AppContext.getInstance().Instrument.SequenceRunning && !AppContext.getInstance().Instrument.MethodRunning)
                                        {
                                            AppContext.ShowWarningMessage(Properties.Resources.STR_RESOLVEMETHOD_REQUIRED_NOT_PERMITTED, m_ConfigModuleInfo.ModuleDisplayName);
                                        }
                                    }
                                    else
                                    {
                                        m_bInvalidMethodLoaded = true;
                                    }

                                    Fire_OnLogError(RCAEventInfo.CreateEvent(this), (ELogErrorCodes)NetDiagnostics.APPLICATION_WARNING1, Properties.Resources.STR_METHOD_CANNOT_BE_RESOLVED_BY_USER, "The method cannot be resolved by the current user.");
                                }
                            }
                        }

                        // Pretreat is checked only if the method part passed this first gate.
                        if (bOK && methodFile.PretreatXMLAvailable)
                        {
                            string strInconsistencies;
                            EConsistentPretreat eTest = CheckPretreatConsistency(ConfigXML, methodFile.PretreatXML, out strInconsistencies);

                            if (AppContext.getInstance().Instrument.SequenceRunning &&
                                ((eTest == EConsistentPretreat.ePretreatNotAssigned) ||
                                (eTest == EConsistentPretreat.ePretreatNotAssignedAndOtherAssigned)))
                            {
                                m_bInvalidMethodLoaded = true;
                                bOK = false;

                                if (AppContext.getInstance().Instrument.IsGCInstrument())
                                {
                                    Fire_OnLogError(RCAEventInfo.CreateEvent(this), (ELogErrorCodes)NetDiagnostics.APPLICATION_WARNING1, string.Format(Properties.Resources.STR_PRETREAT_CANNOT_BE_RESOVLED_IN_SEQUENCE_GC, strMethodDirectory), string.Format("Could not resolve Sample Prep Program in method {0}", strMethodDirectory));
                                }
                                else
                                {
                                    Fire_OnLogError(RCAEventInfo.CreateEvent(this), (ELogErrorCodes)NetDiagnostics.APPLICATION_WARNING1, string.Format(Properties.Resources.STR_PRETREAT_CANNOT_BE_RESOVLED_IN_SEQUENCE_LC, strMethodDirectory), string.Format("Could not resolve Injector Program in method {0}", strMethodDirectory));
                                    Fire_OnLogError(RCAEventInfo.CreateEvent(this), (ELogErrorCodes)NetDiagnostics.APPLICATION_WARNING1, Properties.Resources.STR_PRETREAT_CANNOT_BE_RESOVLED_IN_SEQUENCE2_LC, "Injector Program setting(s) could not be resolved. Skipping sequence line");
                                }
                            }
                            else if ((eTest == EConsistentPretreat.ePretreatNotAssigned) ||
                                (eTest == EConsistentPretreat.ePretreatNotAssignedAndOtherAssigned))
                            {
                                if (!AppContext.getInstance().Instrument.IsPermitted(InstrumentContext.EPermissions.eInstrumentSetupEdit))
                                {
                                    bOK = false;

                                    if (!AppContext.getInstance().Instrument.SequenceRunning)
                                    {
                                        if (!AppContext.getInstance().Instrument.SequenceRunning && !AppContext.getInstance().Instrument.MethodRunning)
                                        {
                                            AppContext.ShowWarningMessage(Properties.Resources.STR_RESOLVEMETHOD_REQUIRED_NOT_PERMITTED, m_ConfigModuleInfo.ModuleDisplayName);
                                        }
                                    }

                                    Fire_OnLogError(RCAEventInfo.CreateEvent(this), (ELogErrorCodes)NetDiagnostics.APPLICATION_WARNING1, Properties.Resources.STR_METHOD_CANNOT_BE_RESOLVED_BY_USER, "The method cannot be resolved by the current user.");
                                }
                            }
                        }

                        // Second pass: the method is checked again, and any remaining
                        // inconsistency, including unassigned ones that passed the permission
                        // gate, goes to resolution.
                        if (bOK && methodFile.MethodXMLAvailable)
                        {
                            string strInconsistencies;
                            EConsistentMethod eTest = CheckMethodConsistency(ConfigXML, methodFile.MethodXML, out strInconsistencies);
                            if (eTest != EConsistentMethod.eConsistency)
                            {
                                string strResolvedTemp;
                                bool bResolved;
                                // The GC and non-GC branches resolve the same way; they differ
                                // only in the offline GC case below.
                                if (AppContext.getInstance().Instrument.IsGCInstrument())
                                {
                                    //
                                    // In GC, always save changes to memory (m_MethodFile)
                                    // 
                                    if (AppContext.getInstance().Instrument.IsOfflineInstrument) // in GC ToqueGC.dll intialize, offilne instrument.
                                    {
                                        // On an offline GC instrument resolution is skipped and
                                        // counted as success, so the method stays unchanged.
                                        bResolved = true; // libdll need to know the method or pretreat settings reloved, so that will ignore an unresolved inconsistent method.
                                    }
                                    else
                                    {
                                        bResolved = m_ModuleInfo.ModuleAdapterInstance.PerformMethodResolution(ConfigXML, methodFile.MethodXML, SingleModuleAdapter.EPerformMethodResolutionReason.eMethodChanged, out strResolvedTemp);
                                        if (bResolved)
                                        {
                                            // to avoid multiple audit trail
                                            AddPreMethodLoadMethodAuditTrailEntries(methodFile.MethodXML, strResolvedTemp, string.Format(Properties.Resources.STR_AUDIT_RESOLUTION_PREFIX, m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName));
                                            // The resolved settings replace only the local file
                                            // object, and the audit entry waits in the buffer
                                            // until LoadMethodFromFile uses this file.
                                            methodFile.MethodXML = strResolvedTemp;
                                            m_bPreMethodDirty = true;
                                        }
                                    }
                                }
                                else
                                {
                                    bResolved = m_ModuleInfo.ModuleAdapterInstance.PerformMethodResolution(ConfigXML, methodFile.MethodXML, SingleModuleAdapter.EPerformMethodResolutionReason.eMethodChanged, out strResolvedTemp);
                                    if (bResolved)
                                    {
                                        // to avoid multiple audit trail
                                        AddPreMethodLoadMethodAuditTrailEntries(methodFile.MethodXML, strResolvedTemp, string.Format(Properties.Resources.STR_AUDIT_RESOLUTION_PREFIX, m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName));
                                        methodFile.MethodXML = strResolvedTemp;
                                        m_bPreMethodDirty = true;
                                    }
                                }

                                // Only reached when resolution failed or was cancelled.
                                if (!bResolved)
                                {
                                    var showNonFatalError = false;
                                    // eIgnore keeps the unresolved method with a warning.
                                    // eReplaceWithDefaults falls back to defaults during startup
                                    // but fails once the initial method is loaded. Any other
                                    // action falls back to defaults.
                                    if (m_ModuleInfo.MethodResolutionCancelAction == EMethodResolutionCancelAction.eIgnore)
                                    {
                                        Fire_OnLogError(RCAEventInfo.CreateEvent(this), (ELogErrorCodes)NetDiagnostics.APPLICATION_WARNING1, Properties.Resources.STR_RESOLVEMETHOD_IGNORE, "Using unresolved method.");
                                    }
                                    else if (m_ModuleInfo.MethodResolutionCancelAction == EMethodResolutionCancelAction.eReplaceWithDefaults)
                                    {
                                        // if we are still in intialize routine keep on loading - if we are in sequence line load - fail
                                        if (!IsInitialMethodLoaded())
                                        {
                                            showNonFatalError = true;
                                        }
                                        else
                                        {
                                            Fire_OnLogError(RCAEventInfo.CreateEvent(this), (ELogErrorCodes)NetDiagnostics.APPLICATION_WARNING1, Properties.Resources.STR_RESOLVEMETHOD_CANCELLED, "Resolving inconsistent method cancelled or failed.");
                                            bOK = false;
                                        }
                                    }
                                    else
                                    {
                                        // Resolve or ReplaceWithDefaults: replace with defaults and display 
                                        // a non-fatal error as "Warning":
                                        showNonFatalError = true;
                                    }

                                    if (showNonFatalError)
                                    {
                                        Fire_OnLogError(RCAEventInfo.CreateEvent(this), (ELogErrorCodes)NetDiagnostics.APPLICATION_WARNING1, Properties.Resources.STR_RESOLVEMETHOD_FAILED, "Resolving inconsistent method cancelled or failed. Loading defaults!");

                                        String strDefaults;
                                        // If defaults cannot be loaded, the whole validation
                                        // fails.
                                        if (LoadDefaultMethodSettings(out strDefaults))
                                        {
                                            methodFile.MethodXML = strDefaults;
                                            m_bPreMethodDirty = true;
                                        }
                                        else
                                        {
                                            bOK = false;
                                        }
                                    }
                                }
                            }
                        }

                        // Pretreat goes through the same resolution and cancel-action handling as
                        // the method, with GC or non-GC wording for the messages.
                        if (bOK && methodFile.PretreatXMLAvailable)
                        {
                            string strInconsistencies;
                            EConsistentPretreat eTest = CheckPretreatConsistency(ConfigXML, methodFile.PretreatXML, out strInconsistencies);
                            if (eTest != EConsistentPretreat.ePretreatConsistency)
                            {
                                string strResolvedTemp;
                                bool bResolved;
                                if (AppContext.getInstance().Instrument.IsGCInstrument())
                                {
                                    //
                                    // In GC, always save changes to memory (m_MethodFile)
                                    // 
                                    if (AppContext.getInstance().Instrument.IsOfflineInstrument) // in GC ToqueGC.dll intialize, offilne instrument.
                                    {
                                        // Offline GC again skips resolution and keeps the pretreat
                                        // unchanged.
                                        bResolved = true;
                                    }
                                    else
                                    {
                                        bResolved = m_ModuleInfo.ModuleAdapterInstance.PerformPretreatResolution(ConfigXML, methodFile.PretreatXML, SingleModuleAdapter.EPerformPretreatResolutionReason.ePretreatChanged, out strResolvedTemp);
                                        if (bResolved)
                                        {
                                            // to avoid multiple audit trail
                                            AddPreMethodLoadPretreatAuditTrailEntries(methodFile.PretreatXML, strResolvedTemp, string.Format(Properties.Resources.STR_AUDIT_RESOLUTION_PREFIX, m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName));
                                            methodFile.PretreatXML = strResolvedTemp;
                                            m_bPreMethodDirty = true;
                                        }
                                    }
                                }
                                else
                                {
                                    bResolved = m_ModuleInfo.ModuleAdapterInstance.PerformPretreatResolution(ConfigXML, methodFile.PretreatXML, SingleModuleAdapter.EPerformPretreatResolutionReason.ePretreatChanged, out strResolvedTemp);
                                    if (bResolved)
                                    {
                                        // to avoid multiple audit trail
                                        AddPreMethodLoadPretreatAuditTrailEntries(methodFile.PretreatXML, strResolvedTemp, string.Format(Properties.Resources.STR_AUDIT_RESOLUTION_PREFIX, m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName));
                                        methodFile.PretreatXML = strResolvedTemp;
                                        m_bPreMethodDirty = true;
                                    }
                                }

                                if (!bResolved)
                                {
                                    var showNonFatalError = false;
                                    // Same three-way choice on MethodResolutionCancelAction as for
                                    // the method settings.
                                    if (m_ModuleInfo.MethodResolutionCancelAction == EMethodResolutionCancelAction.eIgnore)
                                    {
                                        if (AppContext.getInstance().Instrument.IsGCInstrument())
                                        {
                                            Fire_OnLogError(RCAEventInfo.CreateEvent(this), (ELogErrorCodes)NetDiagnostics.APPLICATION_WARNING1, Properties.Resources.STR_RESOLVEPRETREAT_IGNORE_GC, "Using unresolved Sample Prep Program.");
                                        }
                                        else
                                        {
                                            Fire_OnLogError(RCAEventInfo.CreateEvent(this), (ELogErrorCodes)NetDiagnostics.APPLICATION_WARNING1, Properties.Resources.STR_RESOLVEPRETREAT_IGNORE_LC, "Using unresolved Injector Program.");
                                        }
                                    }
                                    else if (m_ModuleInfo.MethodResolutionCancelAction == EMethodResolutionCancelAction.eReplaceWithDefaults)
                                    {
                                        // if we are still in intialize routine keep on loading - if we are in sequence line load - fail
                                        if (!IsInitialMethodLoaded())
                                        {
                                            showNonFatalError = true;
                                        }
                                        else
                                        {
                                            if (AppContext.getInstance().Instrument.IsGCInstrument())
                                            {
                                                Fire_OnLogError(RCAEventInfo.CreateEvent(this), (ELogErrorCodes)NetDiagnostics.APPLICATION_WARNING1, Properties.Resources.STR_RESOLVEPRETREAT_CANCELLED_GC, "Resolving inconsistent Sample Prep Program cancelled or failed.");
                                            }
                                            else
                                            {
                                                Fire_OnLogError(RCAEventInfo.CreateEvent(this), (ELogErrorCodes)NetDiagnostics.APPLICATION_WARNING1, Properties.Resources.STR_RESOLVEPRETREAT_CANCELLED_LC, "Resolving inconsistent Injector Program cancelled or failed.");
                                            }
                                            bOK = false;
                                        }
                                    }
                                    else
                                    {
                                        // Resolve or ReplaceWithDefaults: replace with defaults and display 
                                        // a non-fatal error as "Warning":
                                        showNonFatalError = true;
                                    }

                                    if (showNonFatalError)
                                    {
                                        if (AppContext.getInstance().Instrument.IsGCInstrument())
                                        {
                                            Fire_OnLogError(RCAEventInfo.CreateEvent(this), (ELogErrorCodes)NetDiagnostics.APPLICATION_WARNING1, Properties.Resources.STR_RESOLVEPRETREAT_FAILED_GC, "Resolving inconsistent Sample Prep Program cancelled or failed. Loading defaults!");
                                        }
                                        else
                                        {
                                            Fire_OnLogError(RCAEventInfo.CreateEvent(this), (ELogErrorCodes)NetDiagnostics.APPLICATION_WARNING1, Properties.Resources.STR_RESOLVEPRETREAT_FAILED_LC, "Resolving inconsistent Injector Program cancelled or failed. Loading defaults!");
                                        }

                                        String strDefaults;
                                        // As with the method, failing to load pretreat defaults
                                        // fails the validation.
                                        if (LoadDefaultPretreatSettings(out strDefaults))
                                        {
                                            methodFile.PretreatXML = strDefaults;
                                            m_bPreMethodDirty = true;
                                        }
                                        else
                                        {
                                            bOK = false;
                                        }
                                    }
                                }
                            }
                        }
                        // Only a fully passing method is cached together with its directory, for
                        // the path comparison in LoadMethodFromFile.
                        if (bOK)
                        {
                            m_PreLoadedMethodFile = methodFile;
                            m_strPreLoadedMethodPath = strMethodDirectory; // used to cache prepared method file in session with initial method download.
                        }
                    }
                    else
                    {
                        // We have a new destination, which has not yet an explicit method file: In this case
                        // no pre-loading is needed as we have to use the default method settings
                        bOK = true;
                    }
                }
                catch (Exception ex)
                {
                    AppContext.getInstance().LogException(ex);
                    bOK = false;
                }

                // Any failure, including an exception, drops the cache, so a later
                // LoadMethodFromFile reads from disk.
                if (!bOK)
                {
                    m_PreLoadedMethodFile = null;
                    m_strPreLoadedMethodPath = null;
                }

                return bOK;
            }
        }

        //========================================================================
        public void SaveMethodToFile(string strMethodDirectory)
        {
            // The store flags are copied into the method file first so they are saved with it. The
            // metadata records the registration ID, storage name and instance number; the method
            // is then saved under the numbered storage name, and the save converter runs on the
            // same data.
            using (new ScopeTracer(staticTraceSource, "DataAdapter::SaveMethodToFile"))
            {
                SaveStoreAuxTraceFlagToFile();

                string strModuleStorageName;
                Int32 nModuleInstanceNumber;
                var strStorageName = GetMethodStorageName(out strModuleStorageName, out nModuleInstanceNumber);

                m_MethodFile.MethodMetaData.ImportID = m_ModuleInfo.RCModuleRegistration.UniqueModuleID;
                m_MethodFile.MethodMetaData.ImportSource = "RapidControl.ModuleRegistration.xml";

                m_MethodFile.MethodMetaData.ModuleInstanceNumber = nModuleInstanceNumber;
                m_MethodFile.MethodMetaData.ModuleStorageName = strModuleStorageName;

                // The current configuration is saved with the method, so its checksum can be
                // tested when the method is loaded.
                m_MethodFile.ConfigXML = ConfigXML;
                m_MethodFile.SaveMethod(strMethodDirectory, strStorageName);

                IConversionInfo conversionInfo;
                // The converter's result is ignored; failures inside it are only logged.
                InvokeSaveMethodConverter(strMethodDirectory, ConfigXML, MethodXML, PretreatXML, AuxTraces, out conversionInfo);
            }
        }

        //========================================================================
        public void SetConfigOption(string strOptionName, string strValue)
        {
            using (new ScopeTracer(staticTraceSource, "DataAdapter::SetConfigOption"))
            {
                SettingProvider provider = new InstrumentScopedSettingProvider(AppContext.getInstance().Instrument.InstrumentNumber);
                provider.Set(strOptionName, strValue);
            }
        }

        //========================================================================
        public bool SetDeviceRuntime(Double dNewStoptime)
        {
            // Returns false when the process interface is missing or has no device-group runtime.
            // Any failure, including one in the trace refresh, is rethrown as
            // RapidControlAdapterException without the original exception.
            using (new ScopeTracer(staticTraceSource, "DataAdapter::SetDeviceRuntime"))
            {
                try
                {
                    if (ProcessIF != null && ProcessIF.IsIRCProcessDeviceGroupRuntimeSupported())
                    {
                        ProcessIF.IRCProcessDeviceGroupRuntime_SetDeviceRuntime(dNewStoptime);
                        // After the new stop time is set, traces are refreshed with the
                        // method-changed reason, so traces that depend on the method pick up the
                        // new value.
                        UpdateTraces(EUpdateReason.eMethodChanged);
                        return true;
                    }
                }
                catch
                {
                    throw new RapidControlAdapterException("SetDeviceRuntime failed.");
                }
                return false;
            }
        }

        //========================================================================
        public void SetMethodOption(string strOptionName, string strValue)
        {
            using (new ScopeTracer(staticTraceSource, "DataAdapter::SetMethodOption"))
            {
                // Unlike the pretreat properties, this neither marks the method dirty nor writes
                // an audit entry.
                m_MethodFile.SetMethodOption(strOptionName, strValue);
            }
        }

        //========================================================================
        public void TriggerDataChangeEvent(ERapidControlDataType DataType, EDataTypeChangeReason Reason)
        {
            // Reads the current settings back from the process interface and broadcasts them
            // again. None and StatusXml throw InvalidOperationException; ConfigXml and unsupported
            // features do nothing.
            using (new ScopeTracer(staticTraceSource, "DataAdapter::TriggerDataChangeEvent"))
            {
                Boolean bOK = false;
                String strValue = null;
                if (DataType == ERapidControlDataType.None)
                {
                    throw new System.InvalidOperationException();
                }
                if (DataType == ERapidControlDataType.MethodXml)
                {
                    if (m_ProcessIF.IsIRCProcessIFMethodSupported())
                    {
                        m_ProcessIF.IRCProcessIFMethod_GetMethodSettings(out strValue);
                        bOK = true;
                    }
                }
                else if (DataType == ERapidControlDataType.PretreatXml)
                {
                    if (m_ProcessIF.IsIRCProcessIFPretreatSupported())
                    {
                        m_ProcessIF.IRCProcessIFPretreat_GetPretreatSettings(out strValue);
                        bOK = true;
                    }
                }
                else if (DataType == ERapidControlDataType.StatusXml)
                {
                    throw new System.InvalidOperationException();
                }
                if (bOK)
                {
                    // HandleDataChange also stores the value read back and pushes it to the
                    // interface again.
                    HandleDataChange(DataType, strValue, Reason, true);
                }
            }
        }

        //========================================================================
        public override void UpdateRapidControlData(ERapidControlDataType DataType, string NewValue, EDataTypeChangeReason Reason)
        {
            using (new ScopeTracer(staticTraceSource, "DataAdapter::UpdateRapidControlData"))
            {
                // Applies a change without firing OnDataChanged, which is the only difference from
                // the Load... methods.
                HandleDataChange(DataType, NewValue, Reason, false);
            }
        }

        public bool ValidateFraccollVial(string vial, out bool valid, out string error)
        {
            // The return value says whether a fraction collector is supported; the vial's validity
            // and the error text come through the out values.
            using (new ScopeTracer(staticTraceSource, "DataAdapter::ValidateVial"))
            {
                valid = false;
                error = string.Empty;
                if (m_ProcessIF.IsIRCProcessIFFractionCollectorSupported())
                {
                    valid = m_ProcessIF.IRCProcessIFFractionCollector_ValidateVial(vial, out error);
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Returns eSequenceOK when validation is unsupported. With support the result starts as
        /// eSequenceError and takes the validator's value only if the session starts. The session
        /// stays open only when bValidateAndCalculate is true and validation passed, so a following
        /// CalculateResources can reuse it; otherwise it is ended here.
        /// </summary>
        public ESequenceValidationResult ValidateSequence(string strRegName, int nObjNumber, string strTableNamePrefix, bool bValidateAndCalculate)
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::ValidateSequence"))
            {
                var result = ESequenceValidationResult.eSequenceOK;
                try
                {
                    if (m_ProcessIF.IsIRCProcessIFValidateSequenceSupported() && m_sequenceValidation != null)
                    {
                        result = ESequenceValidationResult.eSequenceError;
                        var validationResult = (string)null;
                        // The fourth argument, which CalculateResources fills with a module
                        // instance ID, is null here.
                        var started = m_sequenceValidation.Start(strRegName, nObjNumber, strTableNamePrefix,validationResult);
                        if (started)
                        {
                            result = m_sequenceValidation.ValidateSequence(strRegName, nObjNumber, strTableNamePrefix);
                        }
                        
                        if (!bValidateAndCalculate || (result != ESequenceValidationResult.eSequenceOK))
                        {
                            m_sequenceValidation.End();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors are logged, reported as a sequence error, and end the session.
                    AppContext.getInstance().LogException(ex);
                    result = ESequenceValidationResult.eSequenceError;
                    m_sequenceValidation.End();
                }
                return result;
            }
        }

        /// <summary>
        /// Validates the vial to see if it is a valid vial for the autosampler.
        /// </summary>
        /// <param name="vial">string. the vial to validate</param>
        /// <param name="valid">Out. if the string is |valid vial for this autosampler |true| 
        ///false |not valid </param>
        /// <param name="error">Out. If the vial is not valid, gives the reason why it's not valid</param>
        /// <returns></returns>
        public bool ValidateVial(string injectorID, string vial, out bool valid, out string error)
        {
            // The same pattern as the other autosampler calls: true only tells that the feature
            // exists.
            using (new ScopeTracer(staticTraceSource, "DataAdapter::ValidateVial"))
            {
                valid = false;
                error = string.Empty;
                if (m_ProcessIF.IsIRCProcessIFAutosamplerSupported())
                {
                    valid = m_ProcessIF.IRCProcessIFAutosampler_ValidateVial(injectorID, vial, out error);
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Validates the volume against the specific vial
        /// </summary>
        /// <param name="injectorID">InjectorID</param>
        /// <param name="dVolume">the requested volume</param>
        /// <param name="vial">the vial to check against</param>
        /// <param name="valid">if the volume is valid by the specific manufacture standards</param>
        /// <param name="error">the expeceted reason for the volume not to be valid</param>
        /// <returns></returns>
        public bool ValidateVolume(string injectorID, double dVolume, string vial, out bool valid, out string error)
        {
            // Checks the volume for the given injector and vial through the autosampler; 'valid'
            // and 'error' carry the answer.
            using (new ScopeTracer(staticTraceSource, "DataAdapter::ValidateVolume"))
            {
                valid = false;
                error = string.Empty;
                if (m_ProcessIF.IsIRCProcessIFAutosamplerSupported())
                {
                    valid = m_ProcessIF.IRCProcessIFAutosampler_ValidateInjectionVolume(injectorID, dVolume, vial, out error);
                    return true;
                }
                return false;
            }
        }

        private delegate void WriteModuleInfoTableDelegate();
        /// <summary>
        /// Queues the table write on the core invoker without waiting for it.
        /// OnConfigurationChanged uses this form.
        /// </summary>
        public void WriteModuleInfoTableAsync()
        {
            // CoreInvoker is always availble. Update the module info table window avoid
            // any blocking since the CoreInvoker is used in other places and may be blocked.
            AppContext.CoreInvoker.AsyncInvoke(new WriteModuleInfoTableDelegate(WriteModuleInfoTable), null);
        }
        /// <summary>
        /// Writes one row for this module and one child row per sub-module into the module info
        /// table, all under the GCI board and platform parameters. Throws when GCI is missing from
        /// the table.
        /// </summary>
        public void WriteModuleInfoTable()
        {
            using (new ScopeTracer(staticTraceSource, "DataAdapter::WriteModuleInfoTable"))
            {
                int nDaughterBoardID, nPlatformID;

                EChemStationDeviceType enumDeviceType = GetDeviceTypeForModuleTable();

                // try to get the GCI module.
                // Since the GCI module can potentially be added after the first
                // module (to support range mapping that's required for the first
                // module), and the GCI module is not going to change anyway, we are
                // not forcing the same dependency between the GCI module and the 
                // other modules. This makes adding the GCI module really simple.
                ModuleInfoTable ModTable = new ModuleInfoTable();
                if (!ModTable.GetModuleParams(
                            "GCI", "GCI", "GCI",
                            out nDaughterBoardID, out nPlatformID))
                {
                    throw new RapidControlAdapterException("GCI module not found in Module-Table.");
                }

                ConfigModuleInfo configModuleInfo = GetConfigModuleInfo();

                string configReport;
                var sb = String.Empty;

                // The configuration report is appended after a newline when available; otherwise
                // empty text is written.
                if (GetConfigReport(out configReport))
                {
                    sb = System.Environment.NewLine + configReport;
                }

                // The ID of the module row becomes the parent ID of the sub-module rows written
                // below.
                int moduleID = ModTable.WriteModule(0, "GCI",
                                                    configModuleInfo.ModuleDisplayName,
                                                    nDaughterBoardID,
                                                    m_ModuleInfo.GCIInstanceNumber,
                                                    configModuleInfo.SerialNumber,
                                                    configModuleInfo.FirmwareRevision,
                                                    "",
                                                    configModuleInfo.ModuleID,
                                                    (int) enumDeviceType,
                                                    sb);

                // Sub-module rows reuse the GCI board ID and this module's GCI instance number.
                if (configModuleInfo.SubModuleDescriptionsAvailable)
                {
                    foreach (var subModule in configModuleInfo.SubModuleDescriptions)
                    {
                        ModTable.WriteModule(moduleID, "GCI",
                            subModule.ModuleDisplayName,
                            nDaughterBoardID,
                            m_ModuleInfo.GCIInstanceNumber,
                            subModule.SerialNumber,
                            subModule.FirmwareRevision,
                            "",
                            subModule.ModuleID,
                            (int)enumDeviceType);
                    }
                }

                ModTable = null;
            }
        }
        //========================================================================
        //
        //  protected / internal / private methods
        //
        //========================================================================
        internal void CreateTemporaryProcessIF(string strConfigXML, bool bSetMethodXML, string strMethodXML, bool bSetPretreat, string strPretreatXML, out RCProcessIF ProcessIF)
        {
            // Builds a second process interface from the same registration and worker threads but
            // with its own log file, loads the given configuration and, if asked, method and
            // pretreat settings, and registers it with TempProcessIFHelper so that Dispose can
            // release it. Callers have to pass it to ReleaseTemporaryProcessIF.
            using (new ScopeTracer(staticTraceSource, "DataAdapter::CreateTemporaryProcessIF"))
            {
                var ifaceModule = m_ModuleInfo.RCModuleRegistration.Interfaces.ProcessIF;

                ProcessIF = new RCProcessIF(ifaceModule.Assembly, ifaceModule.Class, m_ModuleInfo.WorkerThread, m_ModuleInfo.EventWorkerThread, CreateUniqueInterfaceLogFile(ifaceModule, m_ModuleInfo));
                InititializeRCObject(ProcessIF);

                // The configuration is set before any settings, so the interface checks method or
                // pretreat against that configuration.
                ProcessIF.IRCProcessIFBase_SetConfigSettings(strConfigXML);
                // Settings are set only when the flag asks for them and the interface supports
                // that feature.
                if (bSetMethodXML && ProcessIF.IsIRCProcessIFMethodSupported())
                {
                    ProcessIF.IRCProcessIFMethod_SetMethodSettings(strMethodXML);
                }
                if (bSetPretreat && ProcessIF.IsIRCProcessIFPretreatSupported())
                {
                    ProcessIF.IRCProcessIFPretreat_SetPretreatSettings(strPretreatXML);
                }

                TempProcessIFHelper.CreateInstance(this, ProcessIF);
            }
        }

        //========================================================================

        internal void ReleaseTemporaryProcessIF(RCProcessIF ProcessIF)
        {
            // Null is ignored, so callers can release in a finally block even when creation
            // failed.
            using (new ScopeTracer(staticTraceSource, "DataAdapter::ReleaseTemporaryProcessIF"))
            {
                if (ProcessIF == null)
                {
                    return;
                }
                var TempProcessIFInstance = TempProcessIFHelper.FindInstance(ProcessIF);
                TempProcessIFHelper.ReleaseInstance(TempProcessIFInstance);
            }
        }

        /// <summary>
        /// In the RC.NET V1.0 model for Aux traces, the module adapter was specified
        /// to provide a "simple prefixed port" (PPP) string that allows a general
        /// "algorithmic" translation to a specific method file Trace[PPP] string.
        /// Test systems like Core and Chansey (now Chandler) created PPP and method
        /// file strings such that the translation was trivial. However, because the
        /// design is "algorithmic" we started to see new AuxTrace contributors (VWD
        /// being a prime example) use a different value for the PPP and method file
        /// strings that could not be reconciled using an algorithmic translation approach.
        /// To avoid having to burden each new AuxTrace contributor with knowing precisely
        /// what PPP will indicate in Computer backward migration (to preserve the AuxTrace
        /// to/from method file), the AuxTrace registration was modified to support an optional 
        /// <mapping ...> element below the <aux-trace> elemen in the CRM XML.
        /// The translation is now
        ///    if ((object)m_ModuleInfo.RCModuleRegistration.AuxTraceMapping != null)
        ///         use this
        ///    else 
        ///         use the field in the AuxTrace object's m_ModuleAdapterInstance
        /// This patched in a translation without massively changing the implementation
        /// of the Core/Chadelr RC.NET DataAdapter.cs which may require an SR to be
        /// filed against the Core/Chandler module to avoid backward compatability issues.
        /// We cannot simply change the implementation of the Core/Chandler module to
        /// provide this support because it will break backward compatability.
        /// Therefore, this is the best of bad options (i.e. SR implementation could 
        /// cause backward compatability issues where the start and run emdsystem
        /// are on different versions - Autosampler implementers have that issue as well
        /// as new AuxTrace contributors - this is a datapoint not a solution in the face 
        /// of customer concerns).
        /// </summary>
        protected bool GetAuxTraceStoreFlagDefault(AuxTrace trace)
        {
            // A registration-wide StoreAllAsDefault wins. Otherwise the module adapter's mapping
            // for this trace decides, and false is the result when it returns none.
            bool bFlag = false;

            // is this module declared as store all AuxTraces (true or false) as default
            // this might resolve the issue for the case where there is one or a small number of AuxTraces
            if ((object)m_ModuleInfo.RCModuleRegistration.AuxTraceMapping != null && m_ModuleInfo.RCModuleRegistration.AuxTraceMapping.StoreAllAsDefault)
            {
                bFlag = true;
            }
            else
            {
                // try to get the AuxTraceMappingInfo from the module adapter
                // note that if the data does not vary from the defaults then the module adapter has no obligation to implement this call
                // it is only when the mapping information is different that the module adapter must do the implementation
                // once the implementation of the module adapter exists no more calls in DataAdapter should be needed as the
                // implementation differences become encapsulated in the module adapter
                Registration.AuxTrace myTrace = m_ModuleInfo.ModuleAdapterInstance.GetAuxTraceMappingInfo(trace);
                if ((object)myTrace != null)
                {
                    bFlag = myTrace.StoreAsDefault;
                }
            }

            return bFlag;
        }

        protected bool IsPretreatConfigOptionEnabled()
        {
            // Only an explicit False disables pretreat; every other value counts as enabled.
            if (m_ConfigModuleInfo.EnablePretreatment == ConfigModuleInfo.DeviceOption.False)
                return false;
            return true;
        }

        protected void LoadStoreAuxTraceFlagDefault()
        {
            // Overwrites each trace's store flag with the registration default and ignores any
            // method file.
            using (new ScopeTracer(staticTraceSource, "DataAdapter::LoadStoreAuxTraceFlagDefault"))
            {
                lock (m_AuxTraces)
                {
                    //
                    // load from RC module registration
                    //
                    foreach (AuxTrace trace in m_AuxTraces)
                    {
                        //
                        // load from RC module registration
                        //
                        trace.StoreAuxTrace = GetAuxTraceStoreFlagDefault(trace);
                    }
                }
            }
        }

        protected void LoadStoreAuxTraceFlagFromFile()
        {
            // Lookup order for each trace: with host trace info, the key "TraceId=" plus short
            // name and signal index, then the bare signal index; without it, "TraceNumber=" plus
            // the trace number. If no key is found, the registration default applies. For example,
            // short name DAD with index 2 tries "TraceId=DAD2", then "2".
            using (new ScopeTracer(staticTraceSource, "DataAdapter::LoadStoreAuxTraceFlagFromFile"))
            {
                lock (m_AuxTraces)
                {
                    bool bStore;

                    // 
                    // we want to load the store-true/false information for Aux traces
                    //
                    // the first priority is what is in the method file - if there is nothing for a
                    // given aux trace in the method file then
                    // we request it from the module adapter
                    if (m_AuxTraces != null)
                    {
                        foreach (AuxTrace trace in m_AuxTraces)
                        {
                            if (trace.IsChemStationTraceInfoAvailable())
                            {
                                // The bare signal index is only read, never written by
                                // SaveStoreAuxTraceFlagToFile.
                                if (!m_MethodFile.GetMethodAuxTraceInfo("TraceId=" + trace.DeviceShortName + trace.SignalIndex.ToString(), out bStore))
                                {
                                    if (!m_MethodFile.GetMethodAuxTraceInfo(trace.SignalIndex.ToString(), out bStore))
                                    {
                                        bStore = GetAuxTraceStoreFlagDefault(trace);
                                    }
                                }
                            }
                            else if (!m_MethodFile.GetMethodAuxTraceInfo("TraceNumber=" + trace.TraceNumber.ToString(), out bStore))
                            {
                                bStore = GetAuxTraceStoreFlagDefault(trace);
                            }
                            trace.StoreAuxTrace = bStore;
                        }
                    }
                }
            }
        }

        protected void SaveStoreAuxTraceFlagToFile()
        {
            // Writes with the same keys the loader tries first, from a snapshot taken under the
            // lock.
            using (new ScopeTracer(staticTraceSource, "DataAdapter::SaveStoreAuxTraceFlagToFile"))
            {
                AuxTrace[] arrayAuxTraces;
                lock (m_AuxTraces)
                    arrayAuxTraces = m_AuxTraces.ToArray();

                foreach (AuxTrace trace in arrayAuxTraces)
                {
                    if (trace.IsChemStationTraceInfoAvailable())
                    {
                        m_MethodFile.SetMethodAuxTraceInfo("TraceId=" + trace.DeviceShortName + trace.SignalIndex.ToString(), trace.StoreAuxTrace);
                    }
                    else
                    {
                        m_MethodFile.SetMethodAuxTraceInfo("TraceNumber=" + trace.TraceNumber.ToString(), trace.StoreAuxTrace);
                    }
                }
            }
        }
        /// <summary>
        /// Writes out audit trail entries for changes to settings. This code is here rather than in AuditTrailHelper
        /// because the older versions X.0 and X.1 of the DataAdapter must still be compilable and not have AuditTrailHelper
        /// in their deployment footprint. This code is expected to only execute when members of the implemention of this
        /// class are post or equal to version X.2 so deployment should have happened.
        /// </summary>
        protected void WriteMethodAuditTrail(string oldMethod, string newMethod, string prefix, bool bAsync)
        {
            // bAsync chooses CPLogAuditTrailXML over LogAuditTrailXML. Unsupported audit XML
            // writes nothing, and errors are only logged so a failed audit does not stop the
            // caller.
            try
            {
                string auditXml;
                if (GetMethodSettingsAuditTrailXML(oldMethod, newMethod, out auditXml))
                {
                    if (bAsync)
                    {
                        AuditTrailHelper.CPLogAuditTrailXML(auditXml, prefix);
                    }
                    else
                    {
                        AuditTrailHelper.LogAuditTrailXML(auditXml, prefix);
                    }
                }
            }
            catch (Exception ex)
            {
                AppContext.getInstance().LogException(ex);
            }
        }

        /// <summary>
        /// Pretreat counterpart with the same choice between the two log calls and the same error
        /// handling.
        /// </summary>
        protected void WritePretreatAuditTrail(string oldSettings, string newSettings, string prefix, bool bAsync)
        {
            try
            {
                string auditXml;
                if (GetPretreatSettingsAuditTrailXML(oldSettings, newSettings, out auditXml))
                {
                    if (bAsync)
                    {
                        AuditTrailHelper.CPLogAuditTrailXML(auditXml, prefix);
                    }
                    else
                    {
                        AuditTrailHelper.LogAuditTrailXML(auditXml, prefix);
                    }
                }
            }
            catch (Exception ex)
            {
                AppContext.getInstance().LogException(ex);
            }
        }
        /// <summary>
        /// As part of the handling of the preload method file cache within the session of inital method download scenario, we can not log the audit trail at
        /// LoadMethodFromFile is called. Because the real instrument GUID is available only after the DataAdapter.Initialize has been called. We save the
        /// audit trails in local cache m_PreMethodLoadAuditTrails and will log them when File is really loaded.
        /// </summary>
        /// <param name="oldSettings"></param>
        /// <param name="newSettings"></param>
        /// <param name="prefix"></param>
        private void AddPreMethodLoadMethodAuditTrailEntries(string oldSettings, string newSettings, string prefix)
        {
            // An entry is added whenever the interface supports audit XML, even if the XML it
            // returns is empty.
            try
            {
                string auditXml;

                if (GetMethodSettingsAuditTrailXML(oldSettings, newSettings, out auditXml))
                {
                    m_PreMethodLoadAuditTrails.Add(new AuditTrailEntry(auditXml, prefix));
                }
            }
            catch (Exception ex)
            {
                AppContext.getInstance().LogException(ex);
            }
        }
        /// <summary>
        /// As part of the handling of the preload method file cache within the session of inital method download scenario, we can not log the audit trail at
        /// LoadMethodFromFile is called. Because the real instrument GUID is available only after the DataAdapter.Initialize has been called. We save the
        /// audit trails in local cache m_PreMethodLoadAuditTrails and will log them when File is really loaded.
        /// </summary>
        /// <param name="oldSettings"></param>
        /// <param name="newSettings"></param>
        /// <param name="prefix"></param>
        private void AddPreMethodLoadPretreatAuditTrailEntries(string oldSettings, string newSettings, string prefix)
        {
            // Adds to the same buffer as the method entries, so both are written in the order they
            // were gathered.
            try
            {
                string auditXml;

                if (GetPretreatSettingsAuditTrailXML(oldSettings, newSettings, out auditXml))
                {
                    m_PreMethodLoadAuditTrails.Add(new AuditTrailEntry(auditXml, prefix));
                }
            }
            catch (Exception ex)
            {
                AppContext.getInstance().LogException(ex);
            }
        }
        //========================================================================
        //  private methods
        //========================================================================
        private void CreateConfigIF()
        {
            // Event handlers are attached before the object is initialised, so events raised
            // during initialisation are forwarded. ConfigModuleInfo is then derived from the
            // interface and the registration; the option checks read it.
            using (new ScopeTracer(staticTraceSource, "DataAdapter::CreateConfigIF"))
            {
                var ifaceModule = m_ModuleInfo.RCModuleRegistration.Interfaces.ConfigIF;

                m_ConfigIF = new RCConfigIF(ifaceModule.Assembly, ifaceModule.Class, m_ModuleInfo.WorkerThread, m_ModuleInfo.EventWorkerThread, CreateInterfaceLogFile(ifaceModule, m_ModuleInfo));

                if (m_ConfigIF != null)
                {
                    m_ConfigIF.DriverRequest += m_ConfigIF_DriverRequest;
                    m_ConfigIF.LogEntry += m_ConfigIF_LogEntry;
                }

                InititializeRCObject(m_ConfigIF);

                m_ConfigModuleInfo = new ConfigModuleInfo(m_ConfigIF, m_ModuleInfo.RCModuleRegistration);
            }
        }

        //========================================================================
        private void CreateProcessIF()
        {
            // Same construction as CreateConfigIF with the ProcessIF registration. All four events
            // are forwarded as adapter events.
            using (new ScopeTracer(staticTraceSource, "DataAdapter::CreateProcessIF"))
            {
                var ifaceModule = m_ModuleInfo.RCModuleRegistration.Interfaces.ProcessIF;

                m_ProcessIF = new RCProcessIF(ifaceModule.Assembly, ifaceModule.Class, m_ModuleInfo.WorkerThread, m_ModuleInfo.EventWorkerThread, CreateInterfaceLogFile(ifaceModule, m_ModuleInfo));
                if (m_ProcessIF != null)
                {
                    m_ProcessIF.DirectControl += m_ProcessIF_DirectControl;
                    m_ProcessIF.DriverRequest += m_ProcessIF_DriverRequest;
                    m_ProcessIF.LogEntry += m_ProcessIF_LogEntry;
                    m_ProcessIF.RequestResponse += m_ProcessIF_RequestResponse;
                }

                InititializeRCObject(m_ProcessIF);
            }
        }

        //========================================================================

        private EChemStationDeviceType GetDeviceTypeForModuleTable()
        {
            // Maps registration module types to device type codes for the module table: several LC
            // types to eEDSDevice, eLC_OncoligInstrument and eGC_Externals to eDriver, the solvent
            // valve and degasser to their own codes, and any other type to eALL.
            EChemStationDeviceType enumDeviceType;
            switch (m_ModuleInfo.RCModuleRegistration.ModuleType)
            {
                case EModuleType.eLC_Autosampler:
                case EModuleType.eLC_FlourescenceDetector:
                case EModuleType.eLC_Pump:
                case EModuleType.eLC_VariableWavelengthDetector:
                case EModuleType.eLC_FractionCollector:
                    enumDeviceType = EChemStationDeviceType.eEDSDevice;
                    break;

                case EModuleType.eLC_OncoligInstrument:
                    enumDeviceType = EChemStationDeviceType.eDriver;
                    break;

                case EModuleType.eLC_SolventSelectionValve:
                    enumDeviceType = EChemStationDeviceType.eDeviceControlAgent;
                    break;

                case EModuleType.eLC_DegasserUnit:
                    enumDeviceType = EChemStationDeviceType.eDeviceGroup;
                    break;

                case EModuleType.eGC_Externals:
                    enumDeviceType = EChemStationDeviceType.eDriver;
                    break;

                default:
                    enumDeviceType = EChemStationDeviceType.eALL;
                    break;
            }
            return enumDeviceType;
        }

        //========================================================================
        internal string GetMethodStorageName()
        {
            // Convenience overload that drops the separate name and number.
            String strModuleStorageName;
            Int32 nModuleInstanceNumber;
            return GetMethodStorageName(out strModuleStorageName, out nModuleInstanceNumber);
        }

        //========================================================================
        private void HandleDataChange(ERapidControlDataType DataType, string NewValue, EDataTypeChangeReason Reason, Boolean bSendNotification)
        {
            // Central setter for the four data kinds. It stores the value locally, pushes it to
            // whichever interfaces support it, runs the change handler, and fires OnDataChanged
            // only when asked. A type not listed in the switch, such as None, only notifies.
            using (new ScopeTracer(staticTraceSource, "DataAdapter::HandleInternalDataChange"))
            {
                switch (DataType)
                {
                    case ERapidControlDataType.ConfigXml:
                        // The configuration is persisted before either interface sees it.
                        SetModuleConfigData(NewValue);
                        if (m_ConfigIF != null && m_ConfigIF.IsIRCConfigIFBaseSupported())
                        {
                            m_ConfigIF.IRCConfigIFBase_SetConfigSettings(NewValue);
                        }
                        if (m_ProcessIF != null && m_ProcessIF.IsIRCProcessIFBaseSupported())
                        {
                            m_ProcessIF.IRCProcessIFBase_SetConfigSettings(NewValue);
                        }
                        OnConfigurationChanged();
                        break;

                    case ERapidControlDataType.MethodXml:
                        // The method file is updated even when the interface cannot take method
                        // settings.
                        m_MethodFile.MethodXML = NewValue;
                        if (m_ProcessIF != null && m_ProcessIF.IsIRCProcessIFMethodSupported())
                        {
                            m_ProcessIF.IRCProcessIFMethod_SetMethodSettings(NewValue);
                        }
                        OnMethodChanged();
                        break;

                    case ERapidControlDataType.PretreatXml:
                        m_MethodFile.PretreatXML = NewValue;
                        if (m_ProcessIF != null && m_ProcessIF.IsIRCProcessIFPretreatSupported())
                        {
                            m_ProcessIF.IRCProcessIFPretreat_SetPretreatSettings(NewValue);
                        }
                        OnMethodChanged();
                        break;

                    // Status runs no change handler and leaves traces alone.
                    case ERapidControlDataType.StatusXml:
                        m_strCurrentStatus = NewValue;
                        if (m_ProcessIF != null && m_ProcessIF.IsIRCProcessIFControlSupported())
                        {
                            m_ProcessIF.IRCProcessIFControl_SetDeviceStatus(m_strCurrentStatus);
                        }
                        break;
                }

                if (bSendNotification)
                    Fire_OnDataChanged(RCAEventInfo.CreateEvent(this),
                                        DataType, NewValue, Reason, null);
            }
        }

        //========================================================================
        private void InitInjectors()
        {
            // The injectors are built from the configuration interface. A change of the active
            // injector rolls out the tray configuration again.
            using (new ScopeTracer(staticTraceSource, "DataAdapter::InitInjectorInfo"))
            {
                m_Injectors = new Injectors(m_ConfigIF, m_ModuleInfo);
                m_Injectors.OnActiveInjectorChanged += Injectors_OnActiveInjectorChanged;
            }
        }

        //========================================================================
        private void InitTraces()
        {
            // For each supported trace kind, rebuilds the list with indices 1 to N from the
            // interface's count and initialises each trace from configuration only. A count of 3
            // gives traces 1, 2 and 3; a count of 0 leaves the list empty. Unsupported kinds keep
            // their previous lists.
            using (new ScopeTracer(staticTraceSource, "DataAdapter::InitTraces"))
            {
                int nTraceCount;

                if (m_ConfigIF.IsIRCConfigIFChromTraceSupported())
                {
                    nTraceCount = m_ConfigIF.IRCConfigIFChromTrace_GetTotalNumberOfChromTraces();
                    m_ChromTraces.Clear();
                    lock (m_ChromTraces)
                    {
                        for (int index = 1; index <= nTraceCount; index++)
                        {
                            ChromTrace trace = new ChromTrace(index, m_ModuleInfo);
                            trace.UpdateRawDataInfo(m_ConfigIF, null);
                            m_ChromTraces.Add(trace);
                        }
                    }
                }

                if (m_ConfigIF.IsIRCConfigIFAuxTraceSupported())
                {
                    nTraceCount = m_ConfigIF.IRCConfigIFAuxTrace_GetTotalNumberOfAuxTraces();
                    m_AuxTraces.Clear();
                    lock (m_AuxTraces)
                    {
                        for (int index = 1; index <= nTraceCount; index++)
                        {
                            AuxTrace trace = new AuxTrace(index, m_ModuleInfo);
                            trace.UpdateRawDataInfo(m_ConfigIF, null);
                            m_AuxTraces.Add(trace);
                        }
                    }
                }

                if (m_ConfigIF.IsIRCConfigIFUVSpectrumTraceSupported())
                {
                    nTraceCount = m_ConfigIF.IRCConfigIFUVSpectrumTrace_GetTotalNumberOfUVSpectrumTraces();
                    m_UVSpectrumTraces.Clear();
                    lock (m_UVSpectrumTraces)
                    {
                        for (int index = 1; index <= nTraceCount; index++)
                        {
                            UVSpectrumTrace trace = new UVSpectrumTrace(index, m_ModuleInfo);
                            trace.UpdateRawDataInfo(m_ConfigIF, null);
                            m_UVSpectrumTraces.Add(trace);
                        }
                    }
                }

                if (m_ConfigIF.IsIRCConfigIFMonitorTraceSupported())
                {
                    nTraceCount = m_ConfigIF.IRCConfigIFMonitorTrace_GetTotalNumberOfMonitorTraces();
                    m_MonitorTraces.Clear();
                    lock (m_MonitorTraces)
                    {
                        for (int index = 1; index <= nTraceCount; index++)
                        {
                            MonitorTrace trace = new MonitorTrace(index, m_ModuleInfo);
                            trace.UpdateRawDataInfo(m_ConfigIF, null);
                            m_MonitorTraces.Add(trace);
                        }
                    }
                }

                if (m_ConfigIF.IsIRCConfigIFSpectraMonitorTraceSupported())
                {
                    nTraceCount = m_ConfigIF.IRCConfigIFSpectraMonitorTrace_GetTotalNumberOfSpectraMonitorTraces();
                    m_MonitorUVSpectrumTraces.Clear();
                    lock (m_MonitorUVSpectrumTraces)
                    {
                        for (int index = 1; index <= nTraceCount; index++)
                        {
                            MonitorUVSpectrumTrace trace = new MonitorUVSpectrumTrace(index, m_ModuleInfo);
                            trace.UpdateRawDataInfo(m_ConfigIF, null);
                            m_MonitorUVSpectrumTraces.Add(trace);
                        }
                    }
                }

                if (m_ConfigIF.IsIRCConfigIFExpectedTraceSupported())
                {
                    nTraceCount = m_ConfigIF.IRCConfigIFExpectedTrace_GetTotalNumberOfExpectedTraces();
                    m_ExpectedTraces.Clear();
                    lock (m_ExpectedTraces)
                    {
                        for (int index = 1; index <= nTraceCount; index++)
                        {
                            ExpectedTrace trace = new ExpectedTrace(index, m_ModuleInfo);
                            trace.UpdateRawDataInfo(m_ConfigIF, null);
                            m_ExpectedTraces.Add(trace);
                        }
                    }
                }

                if (m_ConfigIF.IsIRCConfigIFAnalyticalResultSupported())
                {
                    nTraceCount = m_ConfigIF.IRCConfigIFAnalyticalResult_GetTotalNumberOfAnalyticalResults();
                    m_AnalyticalResults.Clear();
                    lock (m_AnalyticalResults)
                    {
                        for (int index = 1; index <= nTraceCount; index++)
                        {
                            // Analytical results are created through a factory that is given the
                            // configuration interface, unlike the other kinds, which are
                            // constructed directly.
                            AnalyticalResult trace = AnalyticalResultFactory.CreateAnalyticalResult(index, m_ModuleInfo, m_ConfigIF);
                            trace.UpdateRawDataInfo(m_ConfigIF, null);
                            m_AnalyticalResults.Add(trace);
                        }
                    }
                }
            }
        }

        //========================================================================
        void Injectors_OnActiveInjectorChanged()
        {
            // The tray depends on which injector is active, so it is rolled out again.
            UpdateTrayConfiguration();
        }

        //========================================================================
        private Boolean InvokeLoadMethodConverter(string strMethodDirectory, string strConfigXML, ref string strMethodXML, ref string strPretreatXML, AuxTrace[] auxTraces, out IConversionInfo conversionInfo)
        {
            // Runs the registered load converter plug-in, loaded from the driver path into the
            // current AppDomain. It does nothing and returns false when conversion info, plug-in,
            // assembly or class is missing, or when LoadOnlyIfXMLNotAvailable is set and method
            // XML is present. Converted parts replace the ref arguments, and converted store flags
            // go back onto the traces. Exceptions are logged.
            using (new ScopeTracer(staticTraceSource, "DataAdapter::InvokeLoadMethodConverter"))
            {
                // default to no conversion
                conversionInfo = new ConversionInfoHelper(false, false, false);

                if (null == m_ModuleInfo.RCModuleRegistration.MethodConversion)
                {
                    return false;
                }
                if (null == m_ModuleInfo.RCModuleRegistration.MethodConversion.LoadMethodConverterPlugIn)
                {
                    return false;
                }
                if (string.IsNullOrEmpty(m_ModuleInfo.RCModuleRegistration.MethodConversion.LoadMethodConverterPlugIn.Assembly))
                {
                    return false;
                }
                if (string.IsNullOrEmpty(m_ModuleInfo.RCModuleRegistration.MethodConversion.LoadMethodConverterPlugIn.Class))
                {
                    return false;
                }
                // With LoadOnlyIfXMLNotAvailable, a method that already has settings is not
                // converted again.
                if (!string.IsNullOrEmpty(strMethodXML) && m_ModuleInfo.RCModuleRegistration.MethodConversion.LoadOnlyIfXMLNotAvailable)
                {
                    return false;
                }

                Boolean boolResult = false;

                try
                {
                    IModuleInstanceInfo ModuleInstanceInfo = new ModuleInstanceInfoHelperEx(m_ModuleInfo.ModuleID, (int)m_ModuleInfo.ModuleInstanceNumber, ConfigModuleInfo);
                    String strFilePath = strMethodDirectory;
                    if (AppContext.getInstance().Instrument.IsGCInstrument())
                    {
                        // On GC the path is cut right after the last ".M", ignoring case, so
                        // "C:\X\DEF.M\sub" becomes "C:\X\DEF.M".
                        strFilePath = strMethodDirectory.Substring(0, strMethodDirectory.LastIndexOf(".M", StringComparison.CurrentCultureIgnoreCase) + 2);
                    }
                    // The converter works on copies; the caller's strings change only for parts
                    // reported as converted.
                    string methodSettingsCopy = strMethodXML;
                    string pretreatSettingsCopy = strPretreatXML;

                    IAuxTraceStorage[] auxTraceStorage;

                    // Each trace's number and current store flag are handed over, so the converter
                    // can change them.
                    auxTraceStorage = new AuxTraceStorageHelper[auxTraces.Length];
                    for (int auxTraceIndex = 0; auxTraceIndex < auxTraces.Length; auxTraceIndex++)
                    {
                        auxTraceStorage[auxTraceIndex] = new AuxTraceStorageHelper(auxTraces[auxTraceIndex].TraceNumber, auxTraces[auxTraceIndex].StoreAuxTrace);
                    }

                    string fullAssemblyPath = System.IO.Path.Combine(RCNetEnvironment.GetRCNetDriverPath(), m_ModuleInfo.RCModuleRegistration.MethodConversion.LoadMethodConverterPlugIn.Assembly);

                    // The plug-in class is created from the assembly file and cast to the load
                    // converter interface; a wrong type throws and is logged below.
                    IChemStationLoadMethodConverter converter = (IChemStationLoadMethodConverter)System.AppDomain.CurrentDomain.CreateInstanceFromAndUnwrap(fullAssemblyPath, m_ModuleInfo.RCModuleRegistration.MethodConversion.LoadMethodConverterPlugIn.Class);
                    converter.LoadAndConvert(ModuleInstanceInfo, strFilePath, strConfigXML, ref methodSettingsCopy, ref pretreatSettingsCopy, ref auxTraceStorage, out conversionInfo);

                    if (null != conversionInfo)
                    {
                        // for programer convenience we return false if nothing got converted
                        // SelfAlignTray is an example of a device/method that only has aux traces

                        boolResult = conversionInfo.AuxTracesConverted || conversionInfo.MethodConverted || conversionInfo.PretreatConverted;
                    }

                    // Only converters registered for the load-if-no-XML case mark the method as
                    // migrated.
                    if (m_ModuleInfo.RCModuleRegistration.MethodConversion.LoadOnlyIfXMLNotAvailable)
                    {
                        if (boolResult)
                        {
                            // indicate to the caller of this code that the method converter has converted the Ohana-Specific method settings into the
                            // RC-Specific settings necessary to run the subsequently plugged in module

                            m_bPreMethodMigrated = true;
                        }
                    }

                    if (conversionInfo != null && conversionInfo.AuxTracesConverted && auxTraceStorage != null)
                    {
                        if (auxTraces != null && auxTraces.Length > 0)
                        {
                            foreach (var aux in auxTraceStorage)
                            {
                                // The returned AuxTraceNumber is used directly as an array index
                                // and has to be below the array length.
                                if (aux != null && aux.AuxTraceNumber < auxTraces.Length)
                                {
                                    auxTraces[aux.AuxTraceNumber].StoreAuxTrace = aux.Store;
                                }
                            }
                        }
                    }

                    // Only parts reported as converted are copied back to the caller.
                    if (conversionInfo.MethodConverted)
                        strMethodXML = methodSettingsCopy;

                    if (conversionInfo.PretreatConverted)
                        strPretreatXML = pretreatSettingsCopy;
                }
                catch (Exception ex)
                {
                    AppContext.getInstance().LogException(ex);
                }

                return boolResult;
            }
        }

        //========================================================================
        private Boolean InvokeSaveMethodConverter(string strMethodDirectory, string strConfigXML, string strMethodXML, string strPretreatXML, AuxTrace[] auxTraces, out IConversionInfo conversionInfo)
        {
            // Uses the same plug-in loading as the load converter. The settings and store flags go
            // to the converter, and only the conversion info comes back.
            using (new ScopeTracer(staticTraceSource, "DataAdapter::InvokeSaveMethodConverter"))
            {
                // default to no conversion
                conversionInfo = new ConversionInfoHelper(false, false, false);

                if (null == m_ModuleInfo.RCModuleRegistration.MethodConversion)
                {
                    return false;
                }
                if (null == m_ModuleInfo.RCModuleRegistration.MethodConversion.SaveMethodConverterPlugIn)
                {
                    return false;
                }
                if (string.IsNullOrEmpty(m_ModuleInfo.RCModuleRegistration.MethodConversion.SaveMethodConverterPlugIn.Assembly))
                {
                    return false;
                }
                if (string.IsNullOrEmpty(m_ModuleInfo.RCModuleRegistration.MethodConversion.SaveMethodConverterPlugIn.Class))
                {
                    return false;
                }


                Boolean boolResult = false;
                try
                {
                    IModuleInstanceInfo ModuleInstanceInfo = new ModuleInstanceInfoHelperEx(m_ModuleInfo.ModuleID, (int)m_ModuleInfo.ModuleInstanceNumber, ConfigModuleInfo);
                    // for autosampler there is no guarantee that we can make sure that the self names are unique
                    // so it is possible that we can get the wrong file when we convert
                    // in this case the best we can do is that settings will end up on wrong device
                    // unknown samlper will run but the wrong injectors will be assigned, e.g. vial to standard
                    // however for ALS and similar device there is no harm dne, I think
                    // note that the GetMethodDirectory sets appropriately depending on product and we don't need to
                    // replicate that problem within this code

                    IAuxTraceStorage[] auxTraceStorage;

                    auxTraceStorage = new AuxTraceStorageHelper[auxTraces.Length];
                    for (int auxTraceIndex = 0; auxTraceIndex < auxTraces.Length; auxTraceIndex++)
                    {
                        auxTraceStorage[auxTraceIndex] = new AuxTraceStorageHelper(auxTraces[auxTraceIndex].TraceNumber, auxTraces[auxTraceIndex].StoreAuxTrace);
                    }

                    // The GC path is trimmed after ".M" in the same way as for the load converter.
                    String strFilePath = strMethodDirectory;
                    if (AppContext.getInstance().Instrument.IsGCInstrument())
                    {
                        strFilePath = strMethodDirectory.Substring(0, strMethodDirectory.LastIndexOf(".M", StringComparison.CurrentCultureIgnoreCase) + 2);
                    }

                    string fullAssemblyPath = System.IO.Path.Combine(RCNetEnvironment.GetRCNetDriverPath(), m_ModuleInfo.RCModuleRegistration.MethodConversion.SaveMethodConverterPlugIn.Assembly);
                    IChemStationSaveMethodConverter converter = (IChemStationSaveMethodConverter)System.AppDomain.CurrentDomain.CreateInstanceFromAndUnwrap(fullAssemblyPath, m_ModuleInfo.RCModuleRegistration.MethodConversion.SaveMethodConverterPlugIn.Class);
                    converter.SaveAndConvert(ModuleInstanceInfo, strFilePath, strConfigXML, strMethodXML, strPretreatXML, auxTraceStorage, out conversionInfo);

                    // for programer convenience we return false if nothing got converted

                    if (null != conversionInfo)
                    {
                        boolResult = conversionInfo.AuxTracesConverted || conversionInfo.MethodConverted || conversionInfo.PretreatConverted;
                    }
                }
                catch (Exception ex)
                {
                    AppContext.getInstance().LogException(ex);
                }

                return boolResult;
            }
        }

        //========================================================================
        private void OnConfigurationChanged()
        {
            // The first configuration builds traces and injectors and fires
            // OnInitialConfigurationLoaded; later ones refresh them. Both paths then roll out the
            // tray, update ConfigModuleInfo, and queue a module info table write.
            using (new ScopeTracer(staticTraceSource, "DataAdapter::OnConfigurationChanged"))
            {
                Boolean bInitialConfigurationChange = !m_bInitialConfigurationLoaded;
                if (bInitialConfigurationChange)
                {
                    m_bInitialConfigurationLoaded = true;
                    InitTraces();
                    InitInjectors();
                }
                else
                {
                    UpdateTraces(EUpdateReason.eConfigChanged);
                    UpdateInjectors(EUpdateReason.eConfigChanged);
                }
                // The tray and ConfigModuleInfo are updated before the initial event, so its
                // handlers see the new configuration.
                UpdateTrayConfiguration();
                m_ConfigModuleInfo.Update();

                // now send out notification
                if (bInitialConfigurationChange && m_OnInitialConfigurationLoaded != null)
                {
                    m_OnInitialConfigurationLoaded(RCAEventInfo.CreateEvent(this));
                }

                // On later changes, a pretreat option that is enabled while the method holds no
                // pretreat receives defaults, but only after a method has been loaded.
                if (!bInitialConfigurationChange)
                {
                    //
                    // if pretreat is enabled, but without any data, take defaults
                    //
                    if (IsPretreatConfigOptionEnabled() && !m_MethodFile.PretreatXMLAvailable)
                    {
                        if (m_bInitialMethodLoaded && m_ProcessIF.IsIRCProcessIFPretreatSupported())
                        {
                            string strValue;
                            // The defaults are stored, then pushed with notification through
                            // HandleDataChange, which also refreshes traces through
                            // OnMethodChanged.
                            m_ProcessIF.IRCProcessIFPretreat_GetDefaultPretreatSettings(out strValue);
                            m_MethodFile.PretreatXML = strValue;
                            HandleDataChange(ERapidControlDataType.PretreatXml, strValue, EDataTypeChangeReason.LoadedDefaults, true);
                        }
                    }
                }
                // Queued rather than written directly.
                WriteModuleInfoTableAsync();
            }
        }

        //========================================================================
        private void OnMethodChanged()
        {
            // The first method change sets m_bInitialMethodLoaded before the refresh, so traces
            // and injectors already use the process interface; OnInitialMethodLoaded is then fired
            // once.
            using (new ScopeTracer(staticTraceSource, "DataAdapter::OnMethodChanged"))
            {
                Boolean bInitialMethodChange = !m_bInitialMethodLoaded;
                if (bInitialMethodChange)
                {
                    m_bInitialMethodLoaded = true;
                }
                UpdateTraces(EUpdateReason.eMethodChanged);
                UpdateInjectors(EUpdateReason.eMethodChanged);

                if (bInitialMethodChange && m_OnInitialMethodLoaded != null)
                {
                    m_OnInitialMethodLoaded(RCAEventInfo.CreateEvent(this));
                }
            }
        }

        //========================================================================
        private void SetModuleConfigData(string data)
        {
            // Creates the configuration data on demand and persists the whole module configuration
            // after each change. m_ModuleConfig has to have been set by LoadModuleConfiguration.
            using (new ScopeTracer(staticTraceSource, "DataAdapter::SetModuleConfigData"))
            {
                if (m_ModuleConfig.ConfigData == null)
                {
                    m_ModuleConfig.ConfigData = new RCConfigData();
                }

                m_ModuleConfig.ConfigData.Data = data;
                PersistConfiguration();
            }
        }

        //========================================================================
        private void UpdateInjectors(EUpdateReason reason)
        {
            // Before the first method is loaded, the process interface is withheld so injector
            // info comes from configuration only.
            using (new ScopeTracer(staticTraceSource, "DataAdapter::UpdateInjectorInfo"))
            {
                if (m_Injectors != null)
                {
                    if (m_bInitialMethodLoaded)
                    {
                        m_Injectors.UpdateInjectorInfo(m_ConfigIF, m_ProcessIF);
                    }
                    //
                    // to prevent a fallback to defaults for all EDS devices in online mode
                    //
                    else
                    {
                        m_Injectors.UpdateInjectorInfo(m_ConfigIF, null);
                    }
                }
            }
        }

        //========================================================================
        private void UpdateTraces(EUpdateReason reason)
        {
            // Each list is copied under its lock and updated outside it, so calls into the
            // interfaces do not hold the lock. Chromatographic, aux, UV spectrum, expected and
            // analytical traces use the process interface once a method is loaded. Monitor traces
            // are refreshed only on configuration changes, from configuration alone.
            using (new ScopeTracer(staticTraceSource, "DataAdapter::UpdateTraces"))
            {
                ChromTrace[] ChromTracesArray;
                lock (m_ChromTraces)
                    ChromTracesArray = m_ChromTraces.ToArray();

                foreach (ChromTrace trace in ChromTracesArray)
                {
                    if (m_bInitialMethodLoaded)
                    {
                        trace.UpdateRawDataInfo(m_ConfigIF, m_ProcessIF);
                    }
                    //
                    // to prevent a fallback to defaults for all EDS devices in online mode
                    //
                    else
                    {
                        trace.UpdateRawDataInfo(m_ConfigIF, null);
                    }
                }

                AuxTrace[] AuxTracesArray;
                lock (m_AuxTraces)
                    AuxTracesArray = m_AuxTraces.ToArray();
                foreach (AuxTrace trace in AuxTracesArray)
                {
                    if (m_bInitialMethodLoaded)
                    {
                        trace.UpdateRawDataInfo(m_ConfigIF, m_ProcessIF);
                    }
                    //
                    // to prevent a fallback to defaults for all EDS devices in online mode
                    //
                    else
                    {
                        trace.UpdateRawDataInfo(m_ConfigIF, null);
                    }
                }

                UVSpectrumTrace[] UVSpectrumTracesArray;
                lock (m_UVSpectrumTraces)
                    UVSpectrumTracesArray = m_UVSpectrumTraces.ToArray();
                foreach (UVSpectrumTrace trace in UVSpectrumTracesArray)
                {
                    if (m_bInitialMethodLoaded)
                    {
                        trace.UpdateRawDataInfo(m_ConfigIF, m_ProcessIF);
                    }
                    //
                    // to prevent a fallback to defaults for all EDS devices in online mode
                    //
                    else
                    {
                        trace.UpdateRawDataInfo(m_ConfigIF, null);
                    }
                }

                MonitorTrace[] MonitorTracesArray;
                lock (m_MonitorTraces)
                    MonitorTracesArray = m_MonitorTraces.ToArray();
                foreach (MonitorTrace trace in MonitorTracesArray)
                {
                    // Method changes leave monitor traces as they are.
                    if (reason == EUpdateReason.eConfigChanged)
                        trace.UpdateRawDataInfo(m_ConfigIF, null);
                }

                MonitorUVSpectrumTrace[] MonitorUVSpectrumTracesArray;
                lock (m_MonitorUVSpectrumTraces)
                    MonitorUVSpectrumTracesArray = m_MonitorUVSpectrumTraces.ToArray();
                foreach (MonitorUVSpectrumTrace trace in MonitorUVSpectrumTracesArray)
                {
                    if (reason == EUpdateReason.eConfigChanged)
                        trace.UpdateRawDataInfo(m_ConfigIF, null);
                }

                //
                // must be done after StoreAuxTrace has been loaded from ChemStation.M 
                //
                ExpectedTrace[] ExpectedTracesArray;
                lock (m_ExpectedTraces)
                    ExpectedTracesArray = m_ExpectedTraces.ToArray();
                foreach (ExpectedTrace trace in ExpectedTracesArray)
                {
                    if (m_bInitialMethodLoaded)
                    {
                        trace.UpdateRawDataInfo(m_ConfigIF, m_ProcessIF);
                    }
                    //
                    // to prevent a fallback to defaults for all EDS devices in online mode
                    //
                    else
                    {
                        trace.UpdateRawDataInfo(m_ConfigIF, null);
                    }
                }

                AnalyticalResult[] AnalyticalResultsArray;
                lock (m_AnalyticalResults)
                    AnalyticalResultsArray = m_AnalyticalResults.ToArray();
                foreach (AnalyticalResult trace in AnalyticalResultsArray)
                {
                    if (m_bInitialMethodLoaded)
                    {
                        trace.UpdateRawDataInfo(m_ConfigIF, m_ProcessIF);
                    }
                    //
                    // to prevent a fallback to defaults for all EDS devices in online mode
                    //
                    else
                    {
                        trace.UpdateRawDataInfo(m_ConfigIF, null);
                    }
                }
            }
        }

        //========================================================================
        private void UpdateTrayConfiguration()
        {
            // Rolls out the tray configuration from the process interface's resource provider only
            // when injectors exist and the internal injector is active. Errors are traced and
            // logged, so a failed rollout does not break a configuration change.
            using (var tracer = new ScopeTracer(staticTraceSource, "DataAdapter::UpdateTrayConfiguration"))
            {
                try
                {
                    if (this.InjectorsAvailable && this.Injectors.IsInternalInjectorActive())
                    {
                        TrayConfigRollout.Rollout(m_ProcessIF.GetIRCResourcesProvider());
                    }
                }
                catch (Exception ex)
                {
                    tracer.TraceException(ex);
                    AppContext.getInstance().LogException(ex);
                }
            }
        }

        //========================================================================
        //  Event Handling
        //========================================================================
        private void m_ConfigIF_DriverRequest(string[] identifiers, ref Agilent.RapidControl.DataInterfaces.IRCDriverRequest[] DriverRequestList)
        {
            // Driver requests from the configuration interface are raised again as adapter events
            // tagged with that interface. The ref list lets subscribers fill in the requests.
            using (new ScopeTracer(staticTraceSource, "DataAdapter::m_ConfigIF_DriverRequest"))
            {
                Fire_OnDriverRequest(RCAEventInfo.CreateRCEvent(this, m_ConfigIF),
                                    identifiers, ref DriverRequestList);
            }
        }

        //========================================================================
        private void m_ConfigIF_LogEntry(string strLogMessage, string strENErrorMessage)
        {
            using (new ScopeTracer(staticTraceSource, "DataAdapter::m_ConfigIF_LogEntry"))
            {
                // Log entries from either interface are reported as remote proxy errors, with both
                // the message and its English text.
                Fire_OnLogError(RCAEventInfo.CreateRCEvent(this, m_ConfigIF),
                                (ELogErrorCodes)NetDiagnostics.REMOTE_PROXY_SPECIFIC_ERROR,
                                strLogMessage, strENErrorMessage);
            }
        }

        //========================================================================
        private void m_ProcessIF_DirectControl(string xmlData)
        {
            using (new ScopeTracer(staticTraceSource, "DataAdapter::m_ProcessIF_DirectControl"))
            {
                // Direct control XML is passed through unchanged, tagged with the process
                // interface.
                Fire_OnDirectControl(RCAEventInfo.CreateRCEvent(this, m_ProcessIF), xmlData);
            }
        }

        //========================================================================
        private void m_ProcessIF_DriverRequest(string[] identifiers, ref Agilent.RapidControl.DataInterfaces.IRCDriverRequest[] DriverRequestList)
        {
            using (new ScopeTracer(staticTraceSource, "DataAdapter::m_ProcessIF_DriverRequest"))
            {
                // Driver requests from the process interface are forwarded like those from the
                // configuration interface, tagged with their source.
                Fire_OnDriverRequest(RCAEventInfo.CreateRCEvent(this, m_ProcessIF),
                                identifiers, ref DriverRequestList);
            }
        }

        //========================================================================
        private void m_ProcessIF_LogEntry(string strLogMessage, string strENErrorMessage)
        {
            using (new ScopeTracer(staticTraceSource, "DataAdapter::m_ProcessIF_LogEntry"))
            {
                // Same mapping as the configuration log entries, tagged with the process
                // interface.
                Fire_OnLogError(RCAEventInfo.CreateRCEvent(this, m_ProcessIF),
                                (ELogErrorCodes)NetDiagnostics.REMOTE_PROXY_SPECIFIC_ERROR,
                                strLogMessage, strENErrorMessage);
            }
        }

        //========================================================================
        private void m_ProcessIF_RequestResponse(string xmlData)
        {
            // The response starts empty and is collected from subscribers, then handed back to the
            // process interface when it supports control. If no subscriber fills it in, an empty
            // string is returned to the interface.
            using (new ScopeTracer(staticTraceSource, "DataAdapter::m_ProcessIF_RequestResponse"))
            {
                String strResponse = string.Empty;
                Fire_OnRequestResponse(RCAEventInfo.CreateRCEvent(this, m_ProcessIF),
                                xmlData, ref strResponse);
                if (m_ProcessIF.IsIRCProcessIFControlSupported())
                {
                    m_ProcessIF.IRCProcessIFControl_ReturnedRequestResponse(strResponse);
                }
            }
        }
    }
}
