/*
 * Gives one module named driver items and hardware items, and runs background method edit
 * sessions. While a session is open, driver item reads and writes go to a process interface
 * created for that session; otherwise they go to the process interface of the runtime data
 * adapter. Hardware items always go to the control interface of the runtime control adapter.
 * StartBGMEdit builds the session from the cached config XML and loads method settings into it
 * from defaults, an instrument upload or a stored file. EndBGMEdit reads those settings back, then
 * either applies them through HandleDataChange or saves them to a method file, and closes the
 * session.
 */
using System;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;
using Agilent.ChemStation.GCIDotNetInterface;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.PersistStorage;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    /// <summary>
    /// This class provides driver item and hardware item access for a module
    /// and handles Background Method editing sessions.
    /// </summary>


    //======================================================================================================================
    // IDriverItemAdapter 
    //----------------------------------------------------------------------------------------------------------------------
    internal class DriverItemAdapter : AdapterBase, IDisposable
    {
        /// <summary>
        /// Non-null exactly while a background method session is open. StartBGMEdit creates it and
        /// EndBGMEdit disposes and clears it. Its presence alone decides where every driver item
        /// call is routed.
        /// </summary>
        RCProcessIF m_BGMProcessIF = null;
        /// <summary>
        /// The trimmed instruction StartBGMEdit received, kept so that an EndBGMEdit "$SAVE" can
        /// reuse it as the save target. Every EndBGMEdit clears it, even when no session was open.
        /// </summary>
        string m_BGMStartInstruction = null;

        /// <summary>
        /// Supplied by SetRuntimeAdapter. Until then, and after Dispose, both are null, and the
        /// driver item calls made outside a session and all hardware item calls return false.
        /// </summary>
        ControlAdapter m_ControlAdapter = null;
        DataAdapter m_DataAdapter = null;

        // Current Data for both driver instances
        string m_CurrentConfigXML = String.Empty;
        /// <summary>
        /// HandleDataChange overwrites each of these cached strings for its matching data type.
        /// They start empty, so a session started before any ConfigXml update is given an empty
        /// config string.
        /// </summary>
        string m_CurrentMethodXML = String.Empty;
        string m_CurrentPretreatXML = String.Empty;
        string m_CurrentStatusXML = String.Empty;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ModuleInfo"></param>
        public DriverItemAdapter(ModuleInfo ModuleInfo)
            : base(ModuleInfo)
        {
            // Only entry and exit are traced here. Sessions are created later by StartBGMEdit, and
            // the runtime adapters are attached later by SetRuntimeAdapter.
            using (ScopeTracer t = new ScopeTracer(staticTraceSource, "DriverItemAdapter::GenericAdapter"))
            {
            }
        }

        /// <summary>
        /// Dispose logic
        /// </summary>
        bool m_bDisposed = false;

        /// <summary>
        /// True from the moment StartBGMEdit constructs the session interface until EndBGMEdit's
        /// finally block nulls it. This is also true while StartBGMEdit is still loading settings
        /// into the session.
        /// </summary>
        private bool IsBackroundMethodMode
        {
            get { return (m_BGMProcessIF != null); }
        }
 
        /// <summary>
        /// Dispose function
        /// </summary>
        public override void Dispose()
        {
            // A repeated Dispose returns here, so base.Dispose and SuppressFinalize run at most
            // once per object.
            if (m_bDisposed) return;

            // Only the references are dropped; the adapters themselves are not disposed here. An
            // open background method session is not ended by this method.
            m_DataAdapter = null;
            m_ControlAdapter = null;

            base.Dispose();

            // Take this object off the finalizer queue and prevent finalization code 
            // from executing a second time. 
            System.GC.SuppressFinalize(this);
            m_bDisposed = true;
        }

        #region IDriverItemAdapter Members

        /// <summary>
        /// END a BGM Edit session.  Must call after StartBGMEdit or data will not be saved.
        /// </summary>
        /// <returns></returns>
        public BGM_RETURN_CODES EndBGMEdit(string instruction)
        {
            using (new ScopeTracer(staticTraceSource, "DriverItemAdapter::EndBGMEdit"))
            {
                // Stays BGM_OK unless the read, apply or save step throws. Calling this with no
                // session open does nothing but clear the start instruction, and it returns
                // BGM_OK.
                BGM_RETURN_CODES returnCode = BGM_RETURN_CODES.BGM_OK;

                try
                {
                    if (IsBackroundMethodMode)
                    {
                        // A null, empty or "$DISCARD" instruction (any letter case) skips reading
                        // back the settings, so the session's edits are dropped while the finally
                        // block still closes the session. This test uses the untrimmed text; the
                        // tests below use the trimmed text.
                        if (!String.IsNullOrEmpty(instruction) && String.Compare(instruction, "$DISCARD", true) != 0)
                        {
                            // get current method settng and make it pending if any instruction exist
                            string methodSettings;
                            // The settings must be read here, before the finally block disposes
                            // the session interface they come from.
                            m_BGMProcessIF.IRCProcessIFMethod_GetMethodSettings(out methodSettings);

                            instruction = instruction.Trim();

                            // With "$ACT_APPLY", nothing is written to storage. The settings
                            // become the cached method XML, and OnDataChanged is fired with reason
                            // EditedByUser because bSendNotification is true.
                            if (String.Compare(instruction, "$ACT_APPLY", true) == 0)
                            {
                                HandleDataChange(ERapidControlDataType.MethodXml, methodSettings, EDataTypeChangeReason.EditedByUser, true);
                            }
                            else
                            {
                                // "$SAVE" swaps in the instruction the session was started with. A
                                // session opened from a file path therefore saves back to that
                                // path. A session opened with "$DEFAULT" or "$UPLOAD" passes that
                                // keyword on as the save target. Any other text is used as the
                                // save target as it stands.
                                if (String.Compare(instruction, "$SAVE", true) == 0)
                                {
                                    instruction = m_BGMStartInstruction;
                                }

                                // get module info
                                int moduleInstanceNumber;
                                string moduleStorageName;
                                // The storage names and the instance number come from the
                                // DataAdapter reached through m_ModuleInfo, not from the
                                // m_DataAdapter that SetRuntimeAdapter attached.
                                string adapterStorageName = m_ModuleInfo.ModuleAdapterInstance.DataAdapter.GetMethodStorageName(out moduleStorageName, out moduleInstanceNumber);
                        
                                // The saved file combines the session's method settings with
                                // metadata from the module registration and storage lookup. It
                                // also carries the config XML cached at save time, not the config
                                // that was in effect when the session started.
                                MethodFile m = new MethodFile();

                                m.MethodXML = methodSettings;
                                ((MetaDataBase)m.MethodMetaData).ImportID = m_ModuleInfo.RCModuleRegistration.UniqueModuleID;
                                ((MetaDataBase)m.MethodMetaData).ImportSource = "RapidControl.ModuleRegistration.xml";
                                ((MetaDataBase)m.MethodMetaData).ModuleInstanceNumber = moduleInstanceNumber;
                                ((MetaDataBase)m.MethodMetaData).ModuleStorageName = moduleStorageName;
                                m.ConfigXML = m_CurrentConfigXML;

                                m.SaveMethod(instruction, adapterStorageName);
                            }
                        }
                    }
                }
                catch
                {
                    // Any exception from reading, applying or saving is swallowed and reported
                    // only as BGM_ERROR. The finally block still tears down the session.
                    returnCode = BGM_RETURN_CODES.BGM_ERROR;
                }
                finally
                {
                    // This runs on every path, including when no session was open, so a later
                    // "$SAVE" can never reuse a stale start instruction.
                    m_BGMStartInstruction = null;

                    if (m_BGMProcessIF != null)
                    {
                        // The four handlers are detached before Dispose so that the disposed
                        // interface can no longer raise events into this adapter, and so that
                        // handlers do not pile up across sessions. Removing with new delegate
                        // instances works because delegates compare equal by target and method.
                        m_BGMProcessIF.DirectControl -= new Agilent.RapidControl.Types.DirectControlEventHandler(BGMProcessIF_DirectControl);
                        m_BGMProcessIF.DriverRequest -= new Agilent.RapidControl.Types.DriverRequestEventHandler(BGMProcessIF_DriverRequest);
                        m_BGMProcessIF.LogEntry -= new Agilent.RapidControl.Types.LogEntryEventHandler(BGMProcessIF_LogEntry);
                        m_BGMProcessIF.RequestResponse -= new Agilent.RapidControl.Types.RequestResponseEventHandler(BGMProcessIF_RequestResponse);

                        m_BGMProcessIF.Dispose();
                        // Clearing the field ends background method mode, and driver item calls
                        // fall back to the runtime data adapter.
                        m_BGMProcessIF = null;
                    }
                }

                return returnCode;
            }
        }

        /// <summary>
        /// Get a serverside driver item 
        /// </summary>
        /// <param name="key">Name of data item</param>
        /// <param name="value">Value of item returned</param>
        /// <returns>True: Success, False: no driver item interface available</returns>
        public bool GetDriverItem(string key, out string value)
        {
            // An open session takes precedence over the runtime data adapter, even when both are
            // present. The result is true once a driver item interface is found, whatever the call
            // writes into value. The `as` cast yields null when the object lacks that interface,
            // giving false with value left null.
            bool bret = false;
            value = null;
            if (IsBackroundMethodMode)
            {
                Agilent.RapidControl.ProcessInterfaces.IRCProcessDriverItem DriverItem = m_BGMProcessIF.IRCUnknown as Agilent.RapidControl.ProcessInterfaces.IRCProcessDriverItem;
                if (DriverItem != null)
                {
                    DriverItem.GetDriverItem(key, out value);
                    bret = true;
                }
            }
            else if ((m_DataAdapter != null) && (m_DataAdapter.ProcessIF != null))
            {
                Agilent.RapidControl.ProcessInterfaces.IRCProcessDriverItem DriverItem = m_DataAdapter.ProcessIF.IRCUnknown as Agilent.RapidControl.ProcessInterfaces.IRCProcessDriverItem;
                if (DriverItem != null)
                {
                    DriverItem.GetDriverItem(key, out value);
                    bret = true;
                }
            }
            return bret;
        }
        /// <summary>
        /// Same routing as the string overload; on false, value stays 0.
        /// </summary>
        public bool GetDriverItem(string key, out int value)
        {
            bool bret = false;
            value = 0;
            if (IsBackroundMethodMode)
            {
                Agilent.RapidControl.ProcessInterfaces.IRCProcessDriverItem DriverItem = m_BGMProcessIF.IRCUnknown as Agilent.RapidControl.ProcessInterfaces.IRCProcessDriverItem;
                if (DriverItem != null)
                {
                    DriverItem.GetDriverItemInt(key, out value);
                    bret = true;
                }
            }
            else if ((m_DataAdapter != null) && (m_DataAdapter.ProcessIF != null))
            {
                Agilent.RapidControl.ProcessInterfaces.IRCProcessDriverItem DriverItem = m_DataAdapter.ProcessIF.IRCUnknown as Agilent.RapidControl.ProcessInterfaces.IRCProcessDriverItem;
                if (DriverItem != null)
                {
                    DriverItem.GetDriverItemInt(key, out value);
                    bret = true;
                }
            }
            return bret;
        }
        /// <summary>
        /// Same routing as the string overload; on false, value stays 0.0.
        /// </summary>
        public bool GetDriverItem(string key, out double value)
        {
            bool bret = false;
            value = 0.0;
            if (IsBackroundMethodMode)
            {
                Agilent.RapidControl.ProcessInterfaces.IRCProcessDriverItem DriverItem = m_BGMProcessIF.IRCUnknown as Agilent.RapidControl.ProcessInterfaces.IRCProcessDriverItem;
                if (DriverItem != null)
                {
                    DriverItem.GetDriverItemDouble(key, out value);
                    bret = true;
                }
            }
            else if ((m_DataAdapter != null) && (m_DataAdapter.ProcessIF != null))
            {
                Agilent.RapidControl.ProcessInterfaces.IRCProcessDriverItem DriverItem = m_DataAdapter.ProcessIF.IRCUnknown as Agilent.RapidControl.ProcessInterfaces.IRCProcessDriverItem;
                if (DriverItem != null)
                {
                    DriverItem.GetDriverItemDouble(key, out value);
                    bret = true;
                }
            }
            return bret;
        }

        /// <summary>
        /// Read a driver item stored on the client side
        /// </summary>
        /// <param name="key">Name of data item to fetch from the client</param>
        /// <param name="value">Data item returned</param>
        /// <returns>True: if item read successfuly, False: no hardware item interface available</returns>
        public bool GetHardwareItem(string key, out string value)
        {
            // Hardware items are read only through the runtime control adapter and never through a
            // background session, so an open edit session does not change what is returned. The
            // result is false, with value null, when either adapter or interface is missing.
            bool bret = false;
            value = null;
            if ((m_ControlAdapter != null) && (m_ControlAdapter.ControlIF != null))
            {
                Agilent.RapidControl.ControlInterfaces.IRCControlHardwareItem DriverItem = m_ControlAdapter.ControlIF.IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlHardwareItem;
                if (DriverItem != null)
                {
                    DriverItem.GetHardwareItem(key, out value);
                    bret = true;
                }
            }
            return bret;
        }
        /// <summary>
        /// Same as the string overload; on false, value stays 0.
        /// </summary>
        public bool GetHardwareItem(string key, out int value)
        {
            bool bret = false;
            value = 0;
            if ((m_ControlAdapter != null) && (m_ControlAdapter.ControlIF != null))
            {
                Agilent.RapidControl.ControlInterfaces.IRCControlHardwareItem DriverItem = m_ControlAdapter.ControlIF.IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlHardwareItem;
                if (DriverItem != null)
                {
                    DriverItem.GetHardwareItemInt(key, out value);
                    bret = true;
                }
            }
            return bret;
        }
        /// <summary>
        /// Same as the string overload; on false, value stays 0.0.
        /// </summary>
        public bool GetHardwareItem(string key, out double value)
        {
            bool bret = false;
            value = 0.0;
            if ((m_ControlAdapter != null) && (m_ControlAdapter.ControlIF != null))
            {
                Agilent.RapidControl.ControlInterfaces.IRCControlHardwareItem DriverItem = m_ControlAdapter.ControlIF.IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlHardwareItem;
                if (DriverItem != null)
                {
                    DriverItem.GetHardwareItemDouble(key, out value);
                    bret = true;
                }
            }
            return bret;
        }

        /// <summary>
        /// Initialize this adapter.
        /// </summary>
        public override void Initialize()
        {
            // Nothing is initialized here, and the two application lifecycle overrides below do
            // nothing but trace as well.
            using (new ScopeTracer(staticTraceSource, "DriverItemAdapter::Initialize"))
            {
            }
        }

        /// <summary>
        /// Call from ModuleAdapterConnector.OnApplicationInitialized(...)
        /// </summary>
        public override void OnApplicationInitialized()
        {
            using (new ScopeTracer(staticTraceSource, "DriverItemAdapter::OnApplicationInitialized"))
            {
            }
        }

        /// <summary>
        /// Call from ModuleAdapterConnector.OnApplicationUninitializing(...)
        /// </summary>
        public override void OnApplicationUninitializing()
        {
            using (new ScopeTracer(staticTraceSource, "DriverItemAdapter::OnApplicationUninitializing"))
            {
            }
        }

        /// <summary>
        /// Write a driver item to the driverned
        /// </summary>
        /// <param name="key">Name of data item to, write, IE, Pressure</param>
        /// <param name="value">Value</param>
        /// <returns>True: driver item interface available and item written</returns>
        public bool SetDriverItem(string key, string value)
        {
            // During a session, the write goes to the session's process interface and not to the
            // runtime one. A true result means only that an interface was found and called, not
            // that the value was accepted.
            bool bret = false;
            if (IsBackroundMethodMode)
            {
                Agilent.RapidControl.ProcessInterfaces.IRCProcessDriverItem DriverItem = m_BGMProcessIF.IRCUnknown as Agilent.RapidControl.ProcessInterfaces.IRCProcessDriverItem;
                if (DriverItem != null)
                {
                    DriverItem.SetDriverItem(key, value);
                    bret = true;
                }
            }
            else if ((m_DataAdapter != null) && (m_DataAdapter.ProcessIF != null))
            {
                Agilent.RapidControl.ProcessInterfaces.IRCProcessDriverItem DriverItem = m_DataAdapter.ProcessIF.IRCUnknown as Agilent.RapidControl.ProcessInterfaces.IRCProcessDriverItem;
                if (DriverItem != null)
                {
                    DriverItem.SetDriverItem(key, value);
                    bret = true;
                }
            }
            return bret;
        }
        /// <summary>
        /// Same routing as the string overload, using the Int variant of the call.
        /// </summary>
        public bool SetDriverItem(string key, int value)
        {
            bool bret = false;
            if (IsBackroundMethodMode)
            {
                Agilent.RapidControl.ProcessInterfaces.IRCProcessDriverItem DriverItem = m_BGMProcessIF.IRCUnknown as Agilent.RapidControl.ProcessInterfaces.IRCProcessDriverItem;
                if (DriverItem != null)
                {
                    DriverItem.SetDriverItemInt(key, value);
                    bret = true;
                }
            }
            else if ((m_DataAdapter != null) && (m_DataAdapter.ProcessIF != null))
            {
                Agilent.RapidControl.ProcessInterfaces.IRCProcessDriverItem DriverItem = m_DataAdapter.ProcessIF.IRCUnknown as Agilent.RapidControl.ProcessInterfaces.IRCProcessDriverItem;
                if (DriverItem != null)
                {
                    DriverItem.SetDriverItemInt(key, value);
                    bret = true;
                }
            }
            return bret;
        }
        /// <summary>
        /// Same routing as the string overload, using the Double variant of the call.
        /// </summary>
        public bool SetDriverItem(string key, double value)
        {
            bool bret = false;
            if (IsBackroundMethodMode)
            {
                Agilent.RapidControl.ProcessInterfaces.IRCProcessDriverItem DriverItem = m_BGMProcessIF.IRCUnknown as Agilent.RapidControl.ProcessInterfaces.IRCProcessDriverItem;
                if (DriverItem != null)
                {
                    DriverItem.SetDriverItemDouble(key, value);
                    bret = true;
                }
            }
            else if ((m_DataAdapter != null) && (m_DataAdapter.ProcessIF != null))
            {
                Agilent.RapidControl.ProcessInterfaces.IRCProcessDriverItem DriverItem = m_DataAdapter.ProcessIF.IRCUnknown as Agilent.RapidControl.ProcessInterfaces.IRCProcessDriverItem;
                if (DriverItem != null)
                {
                    DriverItem.SetDriverItemDouble(key, value);
                    bret = true;
                }
            }
            return bret;
        }


        /// <summary>
        /// Update the servers device item list via client-side list
        /// </summary>
        /// <param name="key">Name of data item to send to the server</param>
        /// <param name="value">Data item for server</param>
        /// <returns>True: if item set successfuly, False: no hardware item interface available</returns>
        public bool SetHardwareItem(string key, string value)
        {
            // Writes go only through the runtime control adapter, whether or not a session is
            // open. A false result means no control adapter, control interface or hardware item
            // interface was available.
            bool bret = false;
            if ((m_ControlAdapter != null) && (m_ControlAdapter.ControlIF != null))
            {
                Agilent.RapidControl.ControlInterfaces.IRCControlHardwareItem DriverItem = m_ControlAdapter.ControlIF.IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlHardwareItem;
                if (DriverItem != null)
                {
                    DriverItem.SetHardwareItem(key, value);
                    bret = true;
                }
            }
            return bret;
        }
        /// <summary>
        /// Same as the string overload, using the Int variant of the call.
        /// </summary>
        public bool SetHardwareItem(string key, int value)
        {
            bool bret = false;
            if ((m_ControlAdapter != null) && (m_ControlAdapter.ControlIF != null))
            {
                Agilent.RapidControl.ControlInterfaces.IRCControlHardwareItem DriverItem = m_ControlAdapter.ControlIF.IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlHardwareItem;
                if (DriverItem != null)
                {
                    DriverItem.SetHardwareItemInt(key, value);
                    bret = true;
                }
            }
            return bret;
        }
        /// <summary>
        /// Same as the string overload, using the Double variant of the call.
        /// </summary>
        public bool SetHardwareItem(string key, double value)
        {
            bool bret = false;
            if ((m_ControlAdapter != null) && (m_ControlAdapter.ControlIF != null))
            {
                Agilent.RapidControl.ControlInterfaces.IRCControlHardwareItem DriverItem = m_ControlAdapter.ControlIF.IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlHardwareItem;
                if (DriverItem != null)
                {
                    DriverItem.SetHardwareItemDouble(key, value);
                    bret = true;
                }
            }
            return bret;
        }

        /// <summary>
        /// Update the data adapters used by the driver item adapter
        /// </summary>
        public void SetRuntimeAdapter(DataAdapter dataAdapter, ControlAdapter controlAdapter)
        {
            using (new ScopeTracer(staticTraceSource, "DriverItemAdapter::SetRuntimeAdapter"))
            {
                // Both references are replaced together, and passing null disables the matching
                // calls. This may be called during a session; the session keeps precedence for
                // driver items until EndBGMEdit closes it.
                m_DataAdapter = dataAdapter;
                m_ControlAdapter = controlAdapter;
            }
        }

        /// <summary>
        /// Start a BGM Edit session.  EndBGMEdit must be called afterwards or data will not be saved.
        /// </summary>
        /// <returns></returns>
        public BGM_RETURN_CODES StartBGMEdit(string instruction)
        {
            using (new ScopeTracer(staticTraceSource, "DriverItemAdapter::StartBGMEdit"))
            {
                // Stays BGM_OK only when settings were loaded into the new session. Every other
                // code leads to the session being discarded before this method returns.
                BGM_RETURN_CODES returnCode = BGM_RETURN_CODES.BGM_OK;

                //
                // There could be a currently running BGMEdit session
                //
                if (IsBackroundMethodMode)
                {
                    // The earlier session is discarded, not saved, so its unsaved edits are lost
                    // before the new session replaces it.
                    EndBGMEdit("$DISCARD");
                }

                //
                // Create new background method session
                //
                // m_ModuleInfo.ModuleAdapterInstance.ModuleInfo.RCModuleRegistration  --> RC configuration info for this module
                m_BGMProcessIF = new RCProcessIF(m_ModuleInfo.RCModuleRegistration.Interfaces.ProcessIF.Assembly,
                                                m_ModuleInfo.RCModuleRegistration.Interfaces.ProcessIF.Class, null);

                // The cached config is set first. The four event handlers are attached before
                // InititializeRCObject runs, so any events raised during that initialization
                // already reach this adapter's handlers.
                m_BGMProcessIF.IRCProcessIFBase_SetConfigSettings(m_CurrentConfigXML);
                m_BGMProcessIF.DirectControl += new Agilent.RapidControl.Types.DirectControlEventHandler(BGMProcessIF_DirectControl);
                m_BGMProcessIF.DriverRequest += new Agilent.RapidControl.Types.DriverRequestEventHandler(BGMProcessIF_DriverRequest);
                m_BGMProcessIF.LogEntry += new Agilent.RapidControl.Types.LogEntryEventHandler(BGMProcessIF_LogEntry);
                m_BGMProcessIF.RequestResponse += new Agilent.RapidControl.Types.RequestResponseEventHandler(BGMProcessIF_RequestResponse);

                InititializeRCObject(m_BGMProcessIF);

                //
                // Load the uploaded method settings into background method session
                //
                if (String.IsNullOrEmpty(instruction))
                {
                    // Cancel if no instruction
                    returnCode = BGM_RETURN_CODES.BGM_CANCELLED;
                }
                else
                {
                    // The trimmed text is stored for a later "$SAVE". An empty or null instruction
                    // instead yields BGM_CANCELLED, and the session just created is discarded
                    // below.
                    m_BGMStartInstruction = instruction.Trim();

                    // "$DEFAULT" loads the control's default method settings when it supports the
                    // method interface. Otherwise the result is BGM_UNSUPPORTED_INSTRUCTION, which
                    // also ends the session below.
                    if (String.Compare(m_BGMStartInstruction, "$DEFAULT", true) == 0)
                    {
                        try
                        {
                            if (m_BGMProcessIF.IsIRCProcessIFMethodSupported())
                            {
                                // get default method settings and set it to current for ...[Edit].[Default Setting] 
                                string defaultSettings;
                                m_BGMProcessIF.IRCProcessIFMethod_GetDefaultMethodSettings(out defaultSettings);
                                m_BGMProcessIF.IRCProcessIFMethod_SetMethodSettings(defaultSettings);
                            }
                            else
                            {
                                // control doesn't support method - continue with empty method
                                returnCode = BGM_RETURN_CODES.BGM_UNSUPPORTED_INSTRUCTION;
                            }
                        }
                        catch (System.Exception e)
                        {
                            // An exception from the default settings calls is logged and turned
                            // into BGM_GENERIC_ERROR rather than being thrown to the caller.
                            RapidControl.Common.AppContext.getInstance().LogException(e);
                            returnCode = BGM_RETURN_CODES.BGM_GENERIC_ERROR;
                        }
                    }
                    else if (String.Compare(m_BGMStartInstruction, "$UPLOAD", true) == 0)
                    {
                        try
                        {
                            // "$UPLOAD" needs the module's control adapter. If that adapter is
                            // unavailable or the upload returns false, the result is
                            // BGM_GENERIC_ERROR and the session is discarded below.
                            if (m_ModuleInfo.ModuleAdapterInstance.ControlAdapterAvailable)
                            {
                                // get uploaded method settings from instrument and set it to current
                                // for ...[Edit].[Upload instrument-generated method]               
                                string method;
                                if (m_ModuleInfo.ModuleAdapterInstance.ControlAdapter.UploadMethodSettings(out method))
                                {
                                    m_BGMProcessIF.IRCProcessIFMethod_SetMethodSettings(method);
                                }
                                else
                                {
                                    returnCode = BGM_RETURN_CODES.BGM_GENERIC_ERROR;
                                }
                            }
                            else
                            {
                                returnCode = BGM_RETURN_CODES.BGM_GENERIC_ERROR;
                            }
                        }
                        catch (System.Exception e)
                        {
                            // An upload exception is logged and reported as BGM_GENERIC_ERROR, the
                            // same code used for a failed or unavailable upload.
                            RapidControl.Common.AppContext.getInstance().LogException(e);
                            returnCode = BGM_RETURN_CODES.BGM_GENERIC_ERROR;
                        }
                    }
                    else
                    {
                        //Handling instruction as file path

                        try
                        {
                            //
                            // Load stored method and set it to current
                            //
                            MethodFile m;
                            // Any other instruction is treated as a method file path and loaded
                            // through the module's DataAdapter using the untrimmed text. If the
                            // load fails or the file has no method XML, default settings are used
                            // instead, when the control supports them.
                            bool bret = m_ModuleInfo.ModuleAdapterInstance.DataAdapter.LoadMethodFile(instruction, out m);
                            if (bret && m.MethodXMLAvailable)
                            {
                                m_BGMProcessIF.IRCProcessIFMethod_SetMethodSettings(m.MethodXML);
                            }
                            else if (m_BGMProcessIF.IsIRCProcessIFMethodSupported())
                            {
                                // get default method settings and set it to current if instruction is not found             
                                string defaultSettings;
                                m_BGMProcessIF.IRCProcessIFMethod_GetDefaultMethodSettings(out defaultSettings);
                                m_BGMProcessIF.IRCProcessIFMethod_SetMethodSettings(defaultSettings);
                            }
                            else
                            {
                                // control doesn't support method - continue with empty method
                                returnCode = BGM_RETURN_CODES.BGM_UNSUPPORTED_INSTRUCTION;
                            }
                        }
                        catch (System.Exception e)
                        {
                            // Exceptions from loading the file or setting the settings are logged
                            // and reported as BGM_GENERIC_ERROR.
                            RapidControl.Common.AppContext.getInstance().LogException(e);
                            returnCode = BGM_RETURN_CODES.BGM_GENERIC_ERROR;
                        }
                    }
                }

                // There was an error end the BGMEdit session and discard changes
                if (returnCode != BGM_RETURN_CODES.BGM_OK)
                {
                    // Every code other than BGM_OK, including BGM_CANCELLED and
                    // BGM_UNSUPPORTED_INSTRUCTION, closes the session here. For example,
                    // StartBGMEdit("") returns BGM_CANCELLED with m_BGMProcessIF already null. A
                    // caller therefore only needs EndBGMEdit after a BGM_OK.
                    EndBGMEdit("$DISCARD");
                }

                return returnCode;
            }
        }

        /// <summary>
        /// Used when a data item has changed
        /// </summary>
        /// <param name="DataType"></param>
        /// <param name="NewValue"></param>
        /// <param name="Reason"></param>
        public override void UpdateRapidControlData(ERapidControlDataType DataType, string NewValue, EDataTypeChangeReason Reason)
        {
            using (new ScopeTracer(staticTraceSource, "DriverItemAdapter::UpdateRapidControlData"))
            {
                // Updates from outside only refresh the cache; notification is off. OnDataChanged
                // is fired from this class only by an EndBGMEdit with "$ACT_APPLY".
                HandleDataChange(DataType, NewValue, Reason, false);
            }
        }

        #endregion

        #region Event Handlers for BGMEdit Events

        private void BGMProcessIF_DirectControl(string xmlData)
        {
            using (new ScopeTracer(staticTraceSource, "DriverItemAdapter::BGMProcessIF_DirectControl"))
            {
                // Each session event is re-raised as this adapter's own event, tagged with event
                // info built from this adapter and the session interface.
                Fire_OnDirectControl(RCAEventInfo.CreateRCEvent(this, m_BGMProcessIF), xmlData);
            }
        }

        private void BGMProcessIF_DriverRequest(string[] identifiers, ref Agilent.RapidControl.DataInterfaces.IRCDriverRequest[] DriverRequestList)
        {
            using (new ScopeTracer(staticTraceSource, "DriverItemAdapter::BGMProcessIF_DriverRequest"))
            {
                Fire_OnDriverRequest(RCAEventInfo.CreateRCEvent(this, m_BGMProcessIF), identifiers, ref DriverRequestList);
            }
        }

        private void BGMProcessIF_LogEntry(string strLogMessage, string strENErrorMessage)
        {
            using (new ScopeTracer(staticTraceSource, "DriverItemAdapter::BGMProcessIF_LogEntry"))
            {
                // Every log entry from the session is reported with the generic error code,
                // whatever its content, and carries both message strings unchanged.
                Fire_OnLogError(RCAEventInfo.CreateRCEvent(this, m_BGMProcessIF),
                    Agilent.RapidControl.Types.ELogErrorCodes.ELOGECODE_RAPIDCONTROL_GENERICERROR, strLogMessage, strENErrorMessage);
            }
        }

        private void BGMProcessIF_RequestResponse(string xmlData)
        {
            using (new ScopeTracer(staticTraceSource, "DriverItemAdapter::BGMProcessIF_RequestResponse"))
            {
                // Fire event for RC applications - they send return RC object to process
                string RequestReturn = String.Empty;
                // RequestReturn starts empty, and subscribers fill it through the ref parameter.
                // If no subscriber sets it, an empty string is passed back to the session.
                Fire_OnRequestResponse(RCAEventInfo.CreateRCEvent(this, m_BGMProcessIF), xmlData, ref RequestReturn);

                // The process driver is instrument dependent therefore we need to call method in instrument driver
                // to handle event
                if (m_BGMProcessIF.IsIRCProcessIFControlSupported())
                {
                    // The reply is returned to the session only when it supports the control
                    // interface; otherwise it is dropped.
                    m_BGMProcessIF.IRCProcessIFControl_ReturnedRequestResponse(RequestReturn);
                }
            }
        }

        #endregion

        #region Helper methods
       
        private void BroadcastData(ERapidControlDataType DataType, string NewData)
        {
            using (new ScopeTracer(staticTraceSource, "DriverItemAdapter::BroadcastData"))
            {
            }
        }

        private void HandleDataChange(ERapidControlDataType DataType,string NewValue, EDataTypeChangeReason Reason, bool bSendNotification)
        {
            using (new ScopeTracer(staticTraceSource, "DriverItemAdapter::HandleDataChange"))
            {
                // Supplies a null async result for callers that have none; both callers in this
                // class go through this overload.
                HandleDataChange(DataType, NewValue, Reason, bSendNotification, null);
            }
        }

        private void HandleDataChange(ERapidControlDataType DataType, string NewValue,
                                        EDataTypeChangeReason Reason, bool bSendNotification, RCAAsyncDataChangeResult asyncDataChangeResult)
        {   
            using (new ScopeTracer(staticTraceSource, "DriverItemAdapter::HandleDataChange"))
            {
                // Only the four listed data types are cached. Any other type skips the cache but
                // still reaches the notification step.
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

                // Send to other modules
                BroadcastData(DataType, NewValue);

                // Notify client?
                if (bSendNotification)
                {
                    // Fired after the cache is updated, and it carries the async result, which is
                    // null when the change arrives through the four-argument overload.
                    Fire_OnDataChanged(RCAEventInfo.CreateEvent(this), DataType, NewValue, Reason, asyncDataChangeResult);
                }
            }
        }
        #endregion
    }
}
