/*
 * Compares one module's method settings as the instrument currently holds them with those stored
 * in a method file, and reports the differences either as a flag or as a display control. The
 * constructor builds two sides. An InstrumentMethodData uploads settings from the module's control
 * adapter and reloads on every connection state change. A StoredMethodData reads the method file.
 * Once its XML is loaded, each side owns a temporary process interface built from that XML, and
 * that interface computes audit-trail differences against the other side's XML. DataUpdated from
 * either side is relayed through the outer DataUpdated, and Release must be called to unhook the
 * connection handler and free both interfaces.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.ChemStation.RapidControl.PersistStorage;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;

namespace Agilent.ChemStation.RapidControl.ObveTo.Common
{
    internal class MethodDifferencesModuleInfo
    {
        /// <summary>
        /// Backing delegate for the outer DataUpdated event; OnDataUpdated invokes it with the
        /// inner side as sender.
        /// </summary>
        private EventHandler m_DataUpdated;

        public MethodDifferencesModuleInfo(ModuleInfo module, string methodFilePath, string instrumentMethodName, string storedMethodName)
        {
            // Module must be assigned before the two sides are built, because PretreatSupported
            // reads it to decide whether either side loads pretreatment XML.
            Module = module;
            MethodFilePath = methodFilePath;

            // Both side constructors call Update at once, so the first load and its DataUpdated
            // happen before the subscriptions below exist, and that first notification is not
            // relayed.
            InstrumentMethod = new InstrumentMethodData(instrumentMethodName, module, PretreatSupported);
            StoredMethod = new StoredMethodData(storedMethodName, module, methodFilePath, PretreatSupported);

            InstrumentMethod.DataUpdated += OnDataUpdated;
            StoredMethod.DataUpdated += OnDataUpdated;
        }

        public event EventHandler DataUpdated
        {
            add
            {
                m_DataUpdated = (EventHandler)Delegate.Combine(m_DataUpdated, value);
            }
            remove
            {
                m_DataUpdated = (EventHandler)Delegate.Remove(m_DataUpdated, value);
            }
        }

        /// <summary>
        /// The side named first is the one whose process interface computes the differences and
        /// whose XML is the base; the other side's XML is passed as the comparand.
        /// </summary>
        public enum CompareDirection
        {
            InstrumentAgainstStoredMethod = 0,
            StoredAgainstInstrumentMethod = 1
        };

        public bool HasDifferences
        {
            get
            {
                return HasMethodDifferences || HasPretreatmentDifferences;
            }
        }

        public bool HasMethodDifferences
        {
            get
            {
                // Reports no difference whenever the controller cannot upload method settings,
                // whatever the content. Otherwise the instrument side compares its XML with the
                // stored XML through IsMethodDifferent.
                if (InstrumentMethodUploadSupported && InstrumentMethod.IsMethodDifferent(StoredMethod.MethodXML))
                {
                    return true;
                }
                return false;
            }
        }

        public bool HasPretreatmentDifferences
        {
            get
            {
                // Needs all of these: pretreatment enabled and supported for the module, a
                // controller able to upload pretreatment, and a difference found by
                // IsPretreatmentDifferent with the instrument side as base.
                if (PretreatSupported && InstrumentPretreatUploadSupported && InstrumentMethod.IsPretreatmentDifferent(StoredMethod.PretreatmentXML))
                {
                    return true;
                }
                return false;
            }
        }

        public bool InstrumentMethodUploadSupported
        {
            get
            {
                return Module.ModuleAdapterInstance.ControlAdapter.UploadMethodSettingsSupported;
            }
        }

        public bool InstrumentPretreatUploadSupported
        {
            get
            {
                return Module.ModuleAdapterInstance.ControlAdapter.UploadPretreatSettingsSupported;
            }
        }

        public MethodData InstrumentMethod
        {
            get;
            private set;
        }

        public string MethodFilePath
        {
            get;
            private set;
        }

        public ModuleInfo Module
        {
            get;
            private set;
        }

        public System.Drawing.Icon ModuleIcon
        {
            get
            {
                // The icon is loaded anew on each read, from the module registration's small icon.
                return IconHelper.LoadIcon(Module.RCModuleRegistration.ModuleIconSmall);
            }
        }

        public string ModuleName
        {
            get
            {
                return Module.ModuleAdapterInstance.DataAdapter.ConfigModuleInfo.ModuleDisplayName;
            }
        }

        public bool PretreatSupported
        {
            get
            {
                // Pretreatment counts as supported for any EnablePretreatment value other than
                // False, and only if the data adapter's process interface also reports
                // pretreatment support.
                return (Module.ModuleAdapterInstance.DataAdapter.ConfigModuleInfo.EnablePretreatment != ConfigModuleInfo.DeviceOption.False
				    && Module.ModuleAdapterInstance.DataAdapter.ProcessIF.IsIRCProcessIFPretreatSupported());
            }
        }

        public MethodData StoredMethod
        {
            get;
            private set;
        }

        public bool IsXmlAuditTrailSupported
        {
            get 
            { 
                // True if either side has method XML and a process interface that can produce the
                // method audit trail as XML; this decides between the table view and the
                // plain-text view in GetCombinedAuditTrailGUI.
                if ((StoredMethod.MethodXMLAvailable && StoredMethod.MethodAuditTrailXmlSupported)
                    || (InstrumentMethod.MethodXMLAvailable && InstrumentMethod.MethodAuditTrailXmlSupported))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Builds the control shown for the comparison in the given direction, always docked to
        /// fill its parent. In the XML case each audit trail is parsed, and every entry becomes a
        /// table row labelled with the module name plus a section label. Otherwise each non-empty
        /// text audit trail is added as one block. A section whose differences cannot be obtained
        /// is left out, so the returned control may be empty.
        /// </summary>
        public Control GetCombinedAuditTrailGUI(CompareDirection direction)
        {
            string methodAuditTrailStr;
            string pretreatAuditTrailStr;
            if (IsXmlAuditTrailSupported)
            {
                // The XML choice rests on method audit-trail support alone; if the pretreatment
                // side cannot give XML, that call returns false and its rows are simply absent.
                bool methodOk = GetMethodDifferences(direction, true, out methodAuditTrailStr);
                bool pretreatOk = GetPretreatmentDifferences(direction, true, out pretreatAuditTrailStr);
            
                UserInterfaces.AuditTrailTable auditTrailTable = new UserInterfaces.AuditTrailTable();
                auditTrailTable.Dock = DockStyle.Fill;
                auditTrailTable.Title = GetAuditTrailTitle(direction);

                if (methodOk)
                {
                    AuditTrail.RCNetAuditTrail methodAuditTrail = new AuditTrail.RCNetAuditTrail(methodAuditTrailStr);
                    // An audit trail that parses to no entries adds no rows.
                    if ((methodAuditTrail.AuditTrailEntryType != null) && (methodAuditTrail.AuditTrailEntryType.Length > 0))
                    {
                        foreach (AuditTrail.AuditTrailEntryType entryType in methodAuditTrail.AuditTrailEntryType)
                        {
                            auditTrailTable.AddTableItem(ModuleName + " " + Properties.Resources.STR_MTHDIFF_MethodCommon, entryType.AuditTrailText, entryType.Operation);
                        }
                    }
                }

                if (pretreatOk)
                {
                    AuditTrail.RCNetAuditTrail pretreatAuditTrail = new AuditTrail.RCNetAuditTrail(pretreatAuditTrailStr);
                    if ((pretreatAuditTrail.AuditTrailEntryType != null) && (pretreatAuditTrail.AuditTrailEntryType.Length > 0))
                    {
                        // The pretreatment section label depends on whether the application's
                        // instrument is a GC or an LC instrument.
                        string pretreatText = RapidControl.Common.AppContext.getInstance().Instrument.IsGCInstrument() ? 
                            Properties.Resources.STR_PRETREAT_TITLE_GC : Properties.Resources.STR_PRETREAT_TITLE_LC;

                        foreach (AuditTrail.AuditTrailEntryType entryType in pretreatAuditTrail.AuditTrailEntryType)
                        {
                            auditTrailTable.AddTableItem(ModuleName + " " + pretreatText, entryType.AuditTrailText, entryType.Operation);
                        }
                    }
                }

                return auditTrailTable;
            }
            else
            {
                // Text form, used when neither side supports the XML method audit trail.
                bool methodOk = GetMethodDifferences(direction, false, out methodAuditTrailStr);
                bool pretreatOk = GetPretreatmentDifferences(direction, false, out pretreatAuditTrailStr);

                UserInterfaces.AuditTrailText auditTrailText = new UserInterfaces.AuditTrailText();
                auditTrailText.Dock = DockStyle.Fill;
                auditTrailText.Title = GetAuditTrailTitle(direction);

                // An empty text result means no differences for that section, so no block is
                // added.
                if (methodOk && !string.IsNullOrEmpty(methodAuditTrailStr))
                {
                    auditTrailText.AddItem(ModuleName + " " + Properties.Resources.STR_MTHDIFF_MethodCommon, methodAuditTrailStr);
                }

                if (pretreatOk && !string.IsNullOrEmpty(pretreatAuditTrailStr))
                {
                    string pretreatText = RapidControl.Common.AppContext.getInstance().Instrument.IsGCInstrument() ? 
                        Properties.Resources.STR_PRETREAT_TITLE_GC : Properties.Resources.STR_PRETREAT_TITLE_LC;
                    
                    auditTrailText.AddItem(ModuleName + " " + pretreatText, pretreatAuditTrailStr);
                }

                return auditTrailText;
            }
        }

        /// <summary>
        /// Requires method XML on both sides. The direction selects which side's process interface
        /// does the comparison, with that side's XML as base and the other side's XML as comparand.
        /// Returns false with an empty string when either XML is missing, the comparison is
        /// unsupported or throws, or the direction has another value. A true result can still carry
        /// an empty string.
        /// </summary>
        public bool GetMethodDifferences(CompareDirection direction, bool differencesAsXml, out string differences)
        {
            differences = string.Empty;

            if (direction == CompareDirection.InstrumentAgainstStoredMethod)
            {
                if (StoredMethod.MethodXMLAvailable && InstrumentMethod.MethodXMLAvailable)
                {
                    if (InstrumentMethod.GetMethodDifferences(StoredMethod.MethodXML, differencesAsXml, out differences))
                    {
                        return true;
                    }
                }
            }
            else if (direction == CompareDirection.StoredAgainstInstrumentMethod)
            {
                if (StoredMethod.MethodXMLAvailable && InstrumentMethod.MethodXMLAvailable)
                {
                    if (StoredMethod.GetMethodDifferences(InstrumentMethod.MethodXML, differencesAsXml, out differences))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Pretreatment counterpart of GetMethodDifferences; pretreatment XML must be available on
        /// both sides in either direction.
        /// </summary>
        public bool GetPretreatmentDifferences(CompareDirection direction, bool differencesAsXml, out string differences)
        {
            differences = string.Empty;

            if (direction == CompareDirection.InstrumentAgainstStoredMethod)
            {
                if (InstrumentMethod.PretreatmentXMLAvailable && StoredMethod.PretreatmentXMLAvailable)
                {
                    if (InstrumentMethod.GetPretreatmentDifferences(StoredMethod.PretreatmentXML, differencesAsXml, out differences))
                    {
                        return true;
                    }
                }
            }
            else if (direction == CompareDirection.StoredAgainstInstrumentMethod)
            {
                if (InstrumentMethod.PretreatmentXMLAvailable && StoredMethod.PretreatmentXMLAvailable)
                {
                    if (StoredMethod.GetPretreatmentDifferences(InstrumentMethod.PretreatmentXML, differencesAsXml, out differences))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// The compared side's display name fills the first placeholder of the caption format and
        /// the reference side's name fills the second, matching the base and comparand order used
        /// for the differences.
        /// </summary>
        private string GetAuditTrailTitle(CompareDirection direction)
        {
            if (direction == CompareDirection.InstrumentAgainstStoredMethod)
            {
                return string.Format(Properties.Resources.STR_MTHDIFF_CAPTION_FMT, InstrumentMethod.DisplayName, StoredMethod.DisplayName);
            }
            else
            {
                return string.Format(Properties.Resources.STR_MTHDIFF_CAPTION_FMT, StoredMethod.DisplayName, InstrumentMethod.DisplayName);
            }
        }

        /// <summary>
        /// Called when the comparison is done with: stops the reloads on connection changes and
        /// releases both temporary process interfaces.
        /// </summary>
        public void Release()
        {
            // Each side's Release clears SettingsLoaded, which frees its temporary process
            // interface; the loaded XML strings keep their values.
            InstrumentMethod.Release();
            StoredMethod.Release();
        }

        /// <summary>
        /// Relays with the original sender, so subscribers can tell whether the instrument side or
        /// the stored side changed.
        /// </summary>
        void OnDataUpdated(object sender, EventArgs e)
        {
            if (m_DataUpdated != null)
            {
                m_DataUpdated(sender, e);
            }
        }

        /// <summary>
        /// Holds one side of the comparison: method and pretreatment XML, plus a temporary process
        /// interface built from them while SettingsLoaded is true. Subclasses fill the XML in
        /// Update and then set SettingsLoaded. All difference and listing methods work through
        /// ProcessIF, so they return false until it exists.
        /// </summary>
        public abstract class MethodData
        {
            private EventHandler m_DataUpdated;
            private bool m_SettingsLoaded;
            /// <summary>
            /// When false, the subclasses never load pretreatment XML, so PretreatmentXMLAvailable
            /// stays false and pretreatment comparisons return false.
            /// </summary>
            protected bool loadPretreatment;
            protected ModuleInfo module;

            public MethodData(string displayName, ModuleInfo module, bool loadPretreatment)
            {
                SettingsLoaded = false;

                DisplayName = displayName;

                this.module = module;
                this.loadPretreatment = loadPretreatment;
            }

            public event EventHandler DataUpdated
            {
                add
                {
                    m_DataUpdated = (EventHandler)Delegate.Combine(m_DataUpdated, value);
                }
                remove
                {
                    m_DataUpdated = (EventHandler)Delegate.Remove(m_DataUpdated, value);
                }
            }

            public string DisplayName
            {
                get;
                protected set;
            }

            public string MethodXML
            {
                get;
                protected set;
            }

            public bool MethodXMLAvailable
            {
                get
                {
                    // Null and empty XML both count as not available.
                    return !string.IsNullOrEmpty(MethodXML);
                }
            }

            public string PretreatmentXML
            {
                get;
                protected set;
            }

            public bool PretreatmentXMLAvailable
            {
                get
                {
                    return !string.IsNullOrEmpty(PretreatmentXML);
                }
            }

            public RCProcessIF ProcessIF
            {
                get;
                protected set;
            }

            /// <summary>
            /// Setting true after false creates a new temporary process interface from the module's
            /// configuration XML and the current method and pretreatment XML; setting false
            /// releases it. This object owns the interface from creation until that release.
            /// </summary>
            public bool SettingsLoaded
            {
                get
                {
                    return m_SettingsLoaded;
                }
                protected set
                {
                    // NOTE: don't process if the value is the same!
                    if (m_SettingsLoaded == value)
                    {
                        return;
                    }

                    // Because of the guard above, XML assigned later reaches ProcessIF only
                    // through a false-then-true sequence.
                    m_SettingsLoaded = value;
                    if (value)
                    {
                        // release previous process interface
                        if (ProcessIF != null)
                        {
                            // Frees any interface still held before creating the new one, so at
                            // most one is owned at a time.
                            module.ModuleAdapterInstance.DataAdapter.ReleaseTemporaryProcessIF(ProcessIF);
                            ProcessIF = null;
                        }

                        // Don't setup characteristics here because it prevents the audit trail from
                        // correctly displaying differences for columns that don't exist in one of the methods.
                        // for example methodXML might contain 2 columns (using wizard) but the
                        // instrument might only be setup with 1 column (columns not wizard selectable)
                        module.ModuleAdapterInstance.DataAdapter.CreateTemporaryProcessIF(
                            module.ModuleAdapterInstance.DataAdapter.ConfigXML, 
                            MethodXMLAvailable, MethodXML, 
                            PretreatmentXMLAvailable, PretreatmentXML, out RCProcessIF processIF);
                        // Whatever CreateTemporaryProcessIF returns through its out parameter is
                        // stored as is.
                        ProcessIF = processIF;
                    }
					else
                    {
                        if (ProcessIF != null)
                        {
                            module.ModuleAdapterInstance.DataAdapter.ReleaseTemporaryProcessIF(ProcessIF);
                            ProcessIF = null;
                        }
                    }
                }
            }

            public bool MethodAuditTrailXmlSupported
            {
                get
                {
                    // False while no interface exists, that is, before the first load or after
                    // Release.
                    return ((ProcessIF != null) && ProcessIF.IsIRCProcessIFMethodSettingsAuditTrailXMLSupported());
                }
            }

            public bool PretreatAuditTrailXmlSupported
            {
                get 
                {
                    return ((ProcessIF != null) && ProcessIF.IsIRCProcessIFPretreatSettingsAuditTrailXMLSupported());
                }
            }

            public abstract void Update();

            /// <summary>
            /// Compares this side's MethodXML, as base, with xmlToCompare using this side's process
            /// interface, in XML or text audit-trail form as requested. Any exception during the
            /// call is swallowed and reported as false, the same as missing XML or an unsupported
            /// form. A true result may carry an empty string.
            /// </summary>
            public bool GetMethodDifferences(string xmlToCompare, bool differencesAsXml, out string differences)
            {
                differences = string.Empty;

                try
                {
                    if (differencesAsXml)
                    {
                        if (ProcessIF != null && MethodXMLAvailable && ProcessIF.IsIRCProcessIFMethodSettingsAuditTrailXMLSupported())
                        {
                            differences = ProcessIF.IRCProcessIFMethodSettingsAuditTrailXML_GetMethodSettingsAuditTrailXML(MethodXML, xmlToCompare);
                            return true;
                        }
                    }
                    else
                    {
                        if (ProcessIF != null && MethodXMLAvailable && ProcessIF.IsIRCProcessIFMethodSettingsAuditTrailSupported())
                        {
                            differences = ProcessIF.IRCProcessIFMethodSettingsAuditTrail_GetMethodSettingsAuditTrail(MethodXML, xmlToCompare);
                            return true;
                        }
                    }
                }
                catch
                {
                }

                return false;
            }

            /// <summary>
            /// The listing comes from the process interface, so it reflects the XML present when
            /// ProcessIF was last built, not later changes to MethodXML; an empty listing counts as
            /// failure.
            /// </summary>
            public bool GetMethodListing(out string listing)
            {
                listing = string.Empty;

                if (ProcessIF != null && ProcessIF.IsIRCProcessIFFormatMethodSettingsSupported())
                {
                    listing = ProcessIF.IRCProcessIFFormatMethodSettings_FormatMethodSettings();
                    return !string.IsNullOrEmpty(listing);
                }

                return false;
            }

            /// <summary>
            /// Pretreatment counterpart of GetMethodDifferences, with the same failure handling.
            /// </summary>
            public bool GetPretreatmentDifferences(string xmlToCompare, bool differencesAsXml, out string differences)
            {
                differences = string.Empty;

                try
                {
                    if (differencesAsXml)
                    {
                        if (ProcessIF != null && PretreatmentXMLAvailable && ProcessIF.IsIRCProcessIFPretreatSettingsAuditTrailXMLSupported())
                        {
                            differences = ProcessIF.IRCProcessIFPretreatSettingsAuditTrailXML_GetPretreatSettingsAuditTrailXML(PretreatmentXML, xmlToCompare);
                            return true;
                        }
                    }
                    else
                    {
                        if (ProcessIF != null && PretreatmentXMLAvailable && ProcessIF.IsIRCProcessIFPretreatSettingsAuditTrailSupported())
                        {
                            differences = ProcessIF.IRCProcessIFPretreatSettingsAuditTrail_GetPretreatSettingsAuditTrail(PretreatmentXML, xmlToCompare);
                            return true;
                        }
                    }
                }
                catch
                {
                }

                return false;
            }

            public bool GetPretreatmentListing(out string listing)
            {
                listing = string.Empty;

                // Unlike GetMethodListing, this also requires pretreatment XML on this side.
                if (PretreatmentXMLAvailable && ProcessIF != null && ProcessIF.IsIRCProcessIFFormatPretreatSettingsSupported())
                {
                    listing = ProcessIF.IRCProcessIFFormatPretreatSettings_FormatPretreatSettings();
                    return !string.IsNullOrEmpty(listing);
                }

                return false;
            }

            /// <summary>
            /// Decides in three tiers. If the XML audit trail is available, the sides differ only
            /// when it parses to at least one entry. Otherwise, if the text audit trail is
            /// available, they differ when it is non-empty. Otherwise a culture-sensitive
            /// string.Compare of the two XML strings decides. Example: with no process interface,
            /// identical strings give false and any textual change, even in whitespace, gives true.
            /// </summary>
            public bool IsMethodDifferent(string xmlMethod)
            {
                string differences;
                if (GetMethodDifferences(xmlMethod, true, out differences))
                {
                    if (string.IsNullOrEmpty(differences))
                    {
                        return false;
                    }
                    AuditTrail.RCNetAuditTrail methodAuditTrail = new AuditTrail.RCNetAuditTrail(differences);
                    if ((methodAuditTrail != null)
                        && (methodAuditTrail.AuditTrailEntryType != null) && (methodAuditTrail.AuditTrailEntryType.Length > 0))
                    {
                        return true;
                    }

                    return false;
                }

                if (GetMethodDifferences(xmlMethod, false, out differences))
                {
                    return !string.IsNullOrEmpty(differences);
                }

                // Reached only when neither audit-trail form could be produced.
                return string.Compare(xmlMethod, MethodXML) != 0;
            }

            /// <summary>
            /// The same three-tier decision as IsMethodDifferent, applied to pretreatment XML.
            /// </summary>
            public bool IsPretreatmentDifferent(string xmlPretreatment)
            {
                string differences;
                if (GetPretreatmentDifferences(xmlPretreatment, true, out differences))
                {
                    if (string.IsNullOrEmpty(differences))
                    {
                        return false;
                    }

                    AuditTrail.RCNetAuditTrail pretreatAuditTrail = new AuditTrail.RCNetAuditTrail(differences);
                    if ((pretreatAuditTrail != null)
                        && (pretreatAuditTrail.AuditTrailEntryType != null) && (pretreatAuditTrail.AuditTrailEntryType.Length > 0))
                    {
                        return true;
                    }

                    return false;
                }

                if (GetPretreatmentDifferences(xmlPretreatment, false, out differences))
                {
                    return !string.IsNullOrEmpty(differences);
                }

                return string.Compare(xmlPretreatment, PretreatmentXML) != 0;
            }

            public virtual void Release()
            {
                // Clears SettingsLoaded, which releases the process interface; MethodXML and
                // PretreatmentXML keep their values.
                SettingsLoaded = false;
            }

            protected void Fire_UpdateDataEvent()
            {
                if (m_DataUpdated != null)
                {
                    // The sender is this side, which the outer class relays unchanged.
                    m_DataUpdated(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Instrument side: uploads settings from the module's control adapter and reloads on every
        /// connection state change until Release.
        /// </summary>
        public class InstrumentMethodData : MethodData
        {
            public InstrumentMethodData(string displayName, ModuleInfo module, bool loadPretreatment)
                : base(displayName, module, loadPretreatment)
            {
                this.loadPretreatment = loadPretreatment;
                // Without a control adapter no subscription is made and Update loads nothing,
                // leaving both XML strings null.
                if (this.module.ModuleAdapterInstance.ControlAdapter != null)
                {
                    this.module.ModuleAdapterInstance.ControlAdapter.DeviceStateChangeEvents.OnDeviceConnectionStateChanged +=
                        DeviceStateChangeEvents_OnDeviceConnectionStateChanged;
                }

                Update();
            }

            public override void Update()
            {
                // Uploads only when the control adapter exists and the device is either
                // initialized and Online, or SystemOnline. A failed upload keeps the previous XML.
                if (module.ModuleAdapterInstance.ControlAdapter != null &&
                    ( (( module.ModuleAdapterInstance.ControlAdapter.IsControlInitialized())
                        && (module.ModuleAdapterInstance.ControlAdapter.DeviceStates.ConnectionState == Agilent.RapidControl.Types.EDeviceConnectionStates.Online))
                      || (module.ModuleAdapterInstance.ControlAdapter.DeviceStates.ConnectionState == Agilent.RapidControl.Types.EDeviceConnectionStates.SystemOnline) )
                   )
                {
                    if (module.ModuleAdapterInstance.ControlAdapter.UploadMethodSettings(out string methodXML))
                    {
                        MethodXML = methodXML;
                    }

                    // Pretreatment is uploaded only when it was requested at construction.
                    if (loadPretreatment && module.ModuleAdapterInstance.ControlAdapter.UploadPretreatSettings(out string pretreatXML))
                    {
                        PretreatmentXML = pretreatXML;
                    }

                    // Reset first so that setting true always rebuilds ProcessIF from the new XML.
                    SettingsLoaded = false;
                    SettingsLoaded = true;
                }

                // Fires outside the condition, so a change to offline still notifies listeners
                // although the data is unchanged.
                Fire_UpdateDataEvent();
            }

            public override void Release()
            {
                if (this.module.ModuleAdapterInstance.ControlAdapter != null)
                {
                    // Unsubscribes before the base release, so a later connection change cannot
                    // run Update and rebuild the process interface after it has been freed.
                    this.module.ModuleAdapterInstance.ControlAdapter.DeviceStateChangeEvents.OnDeviceConnectionStateChanged -=
                        DeviceStateChangeEvents_OnDeviceConnectionStateChanged;
                }

                base.Release();
            }

            void DeviceStateChangeEvents_OnDeviceConnectionStateChanged(Agilent.RapidControl.Types.EDeviceConnectionStates NewState,
                                                                        Agilent.RapidControl.Types.EDeviceConnectionStates OldState)
            {
                // Any transition, in either direction, triggers a full Update.
                Update();
            }
        }

        /// <summary>
        /// Stored side: reads the method and pretreatment XML from the method file path given at
        /// construction.
        /// </summary>
        public class StoredMethodData : MethodData
        {
            private readonly string methodFilePath;

            public StoredMethodData(string displayName, ModuleInfo module, string methodFilePath, bool loadPretreatment)
                : base(displayName, module, loadPretreatment)
            {
                this.module = module;
                this.methodFilePath = methodFilePath;

                Update();
            }

            public override void Update()
            {
                // Each call builds a fresh MethodHandler and reloads the file. On load failure
                // nothing changes and no DataUpdated is raised. On success, any XML the file lacks
                // keeps its previous value.
                MethodHandlerData retreatmentData = new MethodHandlerData(module);
                MethodHandler methodHandler = new MethodHandler(module, retreatmentData);

                if (methodHandler.LoadMethod(methodFilePath, out MethodFile methodFile, out string msg))
                {
                    if (methodFile.MethodXMLAvailable)
                    {
                        MethodXML = methodFile.MethodXML;
                    }

                    if (loadPretreatment && methodFile.PretreatXMLAvailable)
                    {
                        PretreatmentXML = methodFile.PretreatXML;
                    }

                    // A repeated true does not rebuild the process interface.
                    SettingsLoaded = true;

                    Fire_UpdateDataEvent();
                }
            }
        }
    }
}
