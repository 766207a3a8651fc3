using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;
using Agilent.ChemStation.RapidControl.PersistStorage;
using Agilent.RapidControl.ProcessInterfaces;
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace Agilent.ChemStation.RapidControl.ObveTo
{
    /// <summary>
    /// Hosts background method edits. Each edit gets its own process interface and data source id,
    /// so it can be changed without touching the active method.
    /// </summary>
    internal class BackgroundEditAdapter : AdapterBase, IDisposable
    {
        #region Class Data

        // This variable is used to have a unique instance id for each background method edit instance.
        // I will never be reset so we should be fine even if you create billion of instances.
        private int DataSourceInstance = 1;

        // Internally used instances
        private ControlAdapter m_ControlAdapter = null;
        private DataAdapter m_DataAdapter = null;
        private ResourceCPHelper m_ResourceCPHelper = null;

        // The open background edit instances
        private readonly Dictionary<string, BackgroundEditObject> m_BackgroundEditObjects = new Dictionary<string, BackgroundEditObject>();

        // this keeps track of the current xml files
        private string m_CurrentConfigXML = String.Empty;
        private string m_CurrentMethodXML = String.Empty;
        private string m_CurrentPretreatXML = String.Empty;
        private string m_CurrentStatusXML = String.Empty;

        // This is the backup of the original method xml
        private string m_OriginalMethodXML = String.Empty;

        // The original method xml of each open background edit instance
        private readonly Dictionary<string, string> m_OriginalMethodXMLs = new Dictionary<string, string>();

        // Dispose implemented
        private bool m_bDisposed = false;

        #endregion Class Data

        #region Constructor

        public BackgroundEditAdapter(ModuleInfo ModuleInfo)
            : base(ModuleInfo)
        {
            using (new ScopeTracer(staticTraceSource, "BackgroundEditAdapter::GenericAdapter"))
            {
            }
        }

        #endregion Constructor

        #region Public Methods

        #region IBackgroundMethodEdit

        /// <summary>
        /// Finishes an edit: discard, apply or save. The instance stays registered either way, so
        /// EndBGMEdit must still be called to release it. An unknown DataSource does nothing; a
        /// failing discard, apply or save throws to the caller.
        /// </summary>
        public void CommitBGMEdit(string DataSource, string Mode, string ModeParam)
        {
            using (new ScopeTracer(staticTraceSource, "BackgroundEditAdapter::EndBGMEdit"))
            {
                // A failing discard, apply or save goes on to the caller, which reports it as the
                // command's error.
                try
                {
                    BackgroundEditObject bgObject = null;
                    if (m_BackgroundEditObjects.TryGetValue(DataSource, out bgObject))
                    {
                        // A null or empty Mode counts as a discard. Mode names are matched
                        // ignoring case.
                        if (String.IsNullOrEmpty(Mode) || (String.Compare(Mode, "$DISCARD", true) == 0))
                        {
                            // discard the changes and restore the original
                            bgObject.ProcessIF.IRCProcessIFMethod_SetMethodSettings(m_OriginalMethodXMLs[DataSource]);
                            // Reloads the linked register from the restored settings, so the
                            // register no longer shows the discarded edits.
                            if (bgObject.IsLinkedRegister)
                                m_ResourceCPHelper.GetResourceProviderContent(DataSource, "method", bgObject.Register, 1, false);
                        }
                        else
                        {
                            // first copy the current content to the register
                            string sLastError = null;
                            // The register is written before the settings are read back. This lets
                            // edits made through the register reach the process interface first.
                            if (bgObject.IsLinkedRegister)
                                m_ResourceCPHelper.SetResourceProviderContent(DataSource, "method", bgObject.Register, 1, out sLastError);

                            // now get the new method
                            string NewMethodXML = null;
                            bgObject.ProcessIF.IRCProcessIFMethod_GetMethodSettings(out NewMethodXML);

                            // handle the mode
                            Mode = Mode.Trim();
                            // Any mode other than $ACT_APPLY or $SAVE keeps the edit unchanged and
                            // sends nothing.
                            if (String.Compare(Mode, "$ACT_APPLY", true) == 0)
                            {
                                // act like the methodXML changed and apply the new method to all other clients
                                HandleDataChange(ERapidControlDataType.MethodXml, NewMethodXML, EDataTypeChangeReason.EditedByUser, true);
                            }
                            else if (String.Compare(Mode, "$SAVE", true) == 0)
                            {
                                // save the method to persist storage
                                string MethodFileName = ModeParam;

                                // Determine the method storage
                                int StorageInstance;
                                string ModuleName;
                                string StorageName = m_ModuleInfo.ModuleAdapterInstance.DataAdapter.GetMethodStorageName(out ModuleName, out StorageInstance);

                                // Build the new method file object
                                MethodFile MethodFile;
                                // Only a $LOADEX start stores a MethodFile. Saving after that
                                // keeps the loaded file's metadata and config and replaces only
                                // the method XML.
                                if (bgObject.MethodFile != null)
                                {
                                    // Update the existing method file object
                                    MethodFile = bgObject.MethodFile;
                                    MethodFile.MethodXML = NewMethodXML;
                                }
                                else
                                {
                                    // New files get their import metadata and the current config,
                                    // so the stored file is tied to this module and storage
                                    // instance.
                                    MethodFile = new MethodFile();
                                    MethodFile.MethodXML = NewMethodXML;
                                    MethodFile.MethodMetaData.ImportID = m_ModuleInfo.RCModuleRegistration.UniqueModuleID;
                                    MethodFile.MethodMetaData.ImportSource = "RapidControl.ModuleRegistration.xml";
                                    MethodFile.MethodMetaData.ModuleInstanceNumber = StorageInstance;
                                    MethodFile.MethodMetaData.ModuleStorageName = ModuleName;
                                    MethodFile.ConfigXML = m_CurrentConfigXML;
                                }

                                // save the method file
                                MethodFile.SaveMethod(MethodFileName, StorageName);
                            }
                        }
                    }
                }
                catch
                {
                    // the instance stays open; the caller reports the failure
                    throw;
                }
            }
        } // void CommitBGMEdit

        public override void Dispose()
        {
            // Makes repeated Dispose calls harmless.
            if (m_bDisposed)
                return; // already disposed

            // Only the references are dropped. Open background edits are not uninitialized here.
            m_DataAdapter = null;
            m_ControlAdapter = null;
            m_ResourceCPHelper = null;

            base.Dispose();
            // Take this object off the finalization queue
            // and prevent finalization code for this object
            // from executing a second time.
            GC.SuppressFinalize(this);
            m_bDisposed = true;
        }

        /// <summary>
        /// Releases an edit in this order: the data source is removed from the resource helper,
        /// then the object is uninitialized, then it leaves the table. An unknown DataSource is
        /// ignored.
        /// </summary>
        public void EndBGMEdit(string DataSource)
        {
            using (new ScopeTracer(staticTraceSource, "BackgroundEditAdapter::EndBGMEdit"))
            {
                BackgroundEditObject bgObject = null;
                if (m_BackgroundEditObjects.TryGetValue(DataSource, out bgObject))
                {
                    m_ResourceCPHelper.RemoveDataSource(DataSource);
                    bgObject.Uninitialize();
                    m_BackgroundEditObjects.Remove(DataSource);
                    m_OriginalMethodXMLs.Remove(DataSource);
                }
            }
        } // void EndBGMEdit

        #endregion IBackgroundMethodEdit

        #region IApplicationLifetimeObject

        public override void Initialize()
        {
            using (new ScopeTracer(staticTraceSource, "BackgroundEditAdapter::Initialize"))
            {
            }
        }

        public override void OnApplicationInitialized()
        {
            using (new ScopeTracer(staticTraceSource, "BackgroundEditAdapter::OnApplicationInitialized"))
            {
            }
        }

        public override void OnApplicationUninitializing()
        {
            using (new ScopeTracer(staticTraceSource, "BackgroundEditAdapter::OnApplicationUninitializing"))
            {
            }
        }

        #endregion IApplicationLifetimeObject

        #region Runtime management

        /// <summary>
        /// Must be called before StartBGMEdit or EndBGMEdit, because both use m_ResourceCPHelper
        /// without a null check.
        /// </summary>
        public void SetRuntimeAdapter(DataAdapter dataAdapter, ControlAdapter controlAdapter, ResourceCPHelper resourceCPHelper)
        {
            using (new ScopeTracer(staticTraceSource, "BackgroundEditAdapter::SetRuntimeAdapter"))
            {
                m_DataAdapter = dataAdapter;
                m_ControlAdapter = controlAdapter;
                m_ResourceCPHelper = resourceCPHelper;
            }
        }

        #endregion Runtime management

        /// <summary>
        /// Opens an edit and returns its data source id. It returns an empty string if loading
        /// throws, and in that case the edit object is not registered. Mode must not be null or
        /// empty.
        /// </summary>
        public string StartBGMEdit(string Mode, string ModeParam, string Register, string strVarMethodResult, string strVarMethodInconsistencies)
        {
            using (new ScopeTracer(staticTraceSource, "BackgroundEditAdapter::StartBGMEdit"))
            {
                if (String.IsNullOrEmpty(Mode))
                    throw new RCCPException(-1, "No mode specified!");

                // Create the edit object
                BackgroundEditObject bgObject = new BackgroundEditObject(this, m_ModuleInfo, m_CurrentConfigXML, Register);
                // An edit object that failed to build is rejected before any settings are loaded
                // into it.
                if (!bgObject.IsValid)
                    throw new RCCPException(-1, "Unexpected error occured!");

                // Initialize the RC object
                InititializeRCObject(bgObject.ProcessIF);

                // load the method based on the mode
                Mode = Mode.Trim();
                if (String.Compare(Mode, "$DEFAULT", true) == 0)
                {
                    try
                    {
                        // If the process interface has no method support, nothing is loaded and
                        // the edit starts with whatever the interface holds.
                        if (bgObject.ProcessIF.IsIRCProcessIFMethodSupported())
                        {
                            // Default, load the default method settings
                            bgObject.ProcessIF.IRCProcessIFMethod_GetDefaultMethodSettings(out m_OriginalMethodXML);
                            bgObject.ProcessIF.IRCProcessIFMethod_SetMethodSettings(m_OriginalMethodXML);
                        }
                    }
                    catch (Exception e)
                    {
                        AppContext.getInstance().LogException(e);
                        return String.Empty;
                    }
                }
                else if (String.Compare(Mode, "$UPLOAD", true) == 0)
                {
                    try
                    {
                        // upload from instrument, load the settings which are currently be used at the instrument
                        if (m_ModuleInfo.ModuleAdapterInstance.ControlAdapterAvailable &&
                            m_ModuleInfo.ModuleAdapterInstance.ControlAdapter.UploadMethodSettings(out m_OriginalMethodXML))
                        {
                            bgObject.ProcessIF.IRCProcessIFMethod_SetMethodSettings(m_OriginalMethodXML);
                        }
                    }
                    catch (Exception e)
                    {
                        AppContext.getInstance().LogException(e);
                        return String.Empty;
                    }
                }
                else if (String.Compare(Mode, "$LOADEX", true) == 0)
                {
                    try
                    {
                        // load from persist storage
                        MethodFile MethodFile;
                        // The consistency check, register link and saving all depend on
                        // MethodFile, so it is kept on the edit object further down.
                        bool bLoadOK = m_ModuleInfo.ModuleAdapterInstance.DataAdapter.LoadMethodFileEx(ModeParam, false, out MethodFile);

                        if (bLoadOK && MethodFile.MethodXMLAvailable)
                        {
                            // The consistency check runs only when at least one output variable
                            // name is given. Each result is written only to the variables that
                            // were named.
                            if (!String.IsNullOrEmpty(strVarMethodResult) || !String.IsNullOrEmpty(strVarMethodInconsistencies))
                            {
                                // get the method consistency if they are requested
                                EConsistentMethod ConsistentMethodsToken = m_ModuleInfo.ModuleAdapterInstance.DataAdapter.CheckMethodConsistency(m_CurrentConfigXML, MethodFile.MethodXML, out string sInconsistentMethods);

                                // save the resutl variable if requested
                                if (!String.IsNullOrEmpty(strVarMethodResult))
                                    AppContext.getInstance().Instrument.SetValueString(strVarMethodResult, ConsistentMethodsToken.ToString());

                                // save the inconsistent methods if requested
                                if (!String.IsNullOrEmpty(strVarMethodInconsistencies))
                                    AppContext.getInstance().Instrument.SetValueString(strVarMethodInconsistencies, sInconsistentMethods);
                            }

                            // m_OriginalMethodXML is set before the settings are applied, so a
                            // later discard restores exactly this loaded method.
                            m_OriginalMethodXML = MethodFile.MethodXML;
                            bgObject.ProcessIF.IRCProcessIFMethod_SetMethodSettings(m_OriginalMethodXML);
                            // ProcessInterface clients do
                            // update the method needs status!
                            bgObject.MethodFile = MethodFile;
                        }
                        else
                        {
                            //  If we can't load the method file (i.e. the file might not exist yet) then load the default method settings.
                            // Default, load the default method settings
                            if (bgObject.ProcessIF.IsIRCProcessIFMethodSupported())
                            {
                                // Default, load the default method settings
                                bgObject.ProcessIF.IRCProcessIFMethod_GetDefaultMethodSettings(out m_OriginalMethodXML);
                                bgObject.ProcessIF.IRCProcessIFMethod_SetMethodSettings(m_OriginalMethodXML);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        AppContext.getInstance().LogException(e);
                        return String.Empty;
                    }
                }
                else
                {
                    // Any mode not matched above is treated as a plain method file load, with
                    // ModeParam as the file. No MethodFile is kept, so a later $SAVE builds new
                    // metadata.
                    try
                    {
                        // Load the method file
                        bool bLoadOK = m_ModuleInfo.ModuleAdapterInstance.DataAdapter.LoadMethodFile(ModeParam, out MethodFile MethodFile);

                        if (bLoadOK && MethodFile.MethodXMLAvailable)
                        {
                            if (!String.IsNullOrEmpty(strVarMethodResult) || !String.IsNullOrEmpty(strVarMethodInconsistencies))
                            {
                                // get the method consistency if they are requested
                                EConsistentMethod ConsistentMethodsToken = m_ModuleInfo.ModuleAdapterInstance.DataAdapter.CheckMethodConsistency(m_CurrentConfigXML, MethodFile.MethodXML, out string sInconsistentMethods);

                                // save the resutl variable if requested
                                if (!String.IsNullOrEmpty(strVarMethodResult))
                                    AppContext.getInstance().Instrument.SetValueString(strVarMethodResult, ConsistentMethodsToken.ToString());

                                // save the inconsistent methods if requested
                                if (!String.IsNullOrEmpty(strVarMethodInconsistencies))
                                    AppContext.getInstance().Instrument.SetValueString(strVarMethodInconsistencies, sInconsistentMethods);
                            }

                            m_OriginalMethodXML = MethodFile.MethodXML;
                            bgObject.ProcessIF.IRCProcessIFMethod_SetMethodSettings(m_OriginalMethodXML);
                            // ProcessInterface clients do
                            // update the method needs status!
                        }
                        else
                        {
                            //  If we can't load the method file (i.e. the file might not exist yet) then load the default method settings.
                            // Default, load the default method settings
                            if (bgObject.ProcessIF.IsIRCProcessIFMethodSupported())
                            {
                                bgObject.ProcessIF.IRCProcessIFMethod_GetDefaultMethodSettings(out m_OriginalMethodXML);
                                bgObject.ProcessIF.IRCProcessIFMethod_SetMethodSettings(m_OriginalMethodXML);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        AppContext.getInstance().LogException(e);
                        return String.Empty;
                    }
                }

                //register the edit object
                DataSourceInstance++;
                string DataSource = "BG." + m_ModuleInfo.ModuleInstanceID + "." + DataSourceInstance.ToString();
                m_ResourceCPHelper.AddDataSource(DataSource, bgObject.ProcessIF);

                // link the register
                if (!String.IsNullOrEmpty(Register))
                    m_ResourceCPHelper.GetResourceProviderContent(DataSource, "method", bgObject.Register, 1, false);

                // Overwrites an existing entry instead of throwing on a duplicate key.
                if (m_BackgroundEditObjects.ContainsKey(DataSource))
                    m_BackgroundEditObjects[DataSource] = bgObject;
                else
                    m_BackgroundEditObjects.Add(DataSource, bgObject);
                m_OriginalMethodXMLs[DataSource] = m_OriginalMethodXML;

                return DataSource;
            }
        } // String StartBGMEdit


        #endregion Public Methods

        #region UpdateRapidControlData implementation
        /// <summary>
        /// Incoming changes only update the caches. Notification is off so they are not sent back
        /// out as our own changes.
        /// </summary>
        public override void UpdateRapidControlData(ERapidControlDataType DataType, string NewValue, EDataTypeChangeReason Reason)
        {
            using (new ScopeTracer(staticTraceSource, "BackgroundEditAdapter::UpdateRapidControlData"))
            {
                HandleDataChange(DataType, NewValue, Reason, false);
            }
        }
        #endregion UpdateRapidControlData implementation

        #region Private Methods

        private void BroadcastData(ERapidControlDataType DataType, string NewData)
        {
            using (new ScopeTracer(staticTraceSource, "BackgroundEditAdapter::BroadcastData"))
            {
            }
        }

        private void HandleDataChange(ERapidControlDataType DataType, string NewValue, EDataTypeChangeReason Reason, bool bSendNotification)
        {
            using (new ScopeTracer(staticTraceSource, "BackgroundEditAdapter::HandleDataChange"))
            {
                HandleDataChange(DataType, NewValue, Reason, bSendNotification, null);
            }
        }

        /// <summary>
        /// Config, method, pretreat and status XML are cached. Any other type is still broadcast
        /// and notified, but not cached. The cached config feeds new edits, the consistency check
        /// and new method files.
        /// </summary>
        private void HandleDataChange(ERapidControlDataType DataType, string NewValue, EDataTypeChangeReason Reason, bool bSendNotification, RCAAsyncDataChangeResult asyncDataChangeResult)
        {
            using (new ScopeTracer(staticTraceSource, "BackgroundEditAdapter::HandleDataChange"))
            {
                // remember the current data for our use
                switch (DataType)
                {
                    case ERapidControlDataType.ConfigXml:
                        m_CurrentConfigXML = NewValue;
                        break;
                    case ERapidControlDataType.MethodXml:
                        m_CurrentMethodXML = NewValue;
                        break;
                    case ERapidControlDataType.PretreatXml:
                        m_CurrentPretreatXML = NewValue;
                        break;
                    case ERapidControlDataType.StatusXml:
                        m_CurrentStatusXML = NewValue;
                        break;
                }

                // send to broadcast area
                BroadcastData(DataType, NewValue);

                // send the notification regarding data has been changed
                if (bSendNotification)
                {
                    Fire_OnDataChanged(RCAEventInfo.CreateEvent(this), DataType, NewValue, Reason, asyncDataChangeResult);
                }
            }
        }

        #endregion Private Methods
    }
}
