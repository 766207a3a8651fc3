/*
 * Hosts a driver-supplied method editor, reached through an RCMethodUI wrapper, inside a split
 * container and relays data in both directions. Config, method and status XML are cached in fields
 * and are pushed to the wrapper at once only when the control is loaded; LoadHostedControl replays
 * the cached values, subscribes to the wrapper's events and docks its WinForms control, and
 * UnloadHostedControl removes those subscriptions. Each call into the wrapper is guarded by a
 * check that the matching interface is supported, with the base class behaviour used otherwise.
 * Wrapper events are forwarded through the base class's Fire_ methods.
 */
using System;
using System.Windows.Forms;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.Types;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    /// <summary>
    /// This class contains the functions to connect to and control the IRCDriverUIMethod object.
    /// </summary>
    internal partial class RCMethodUserControl : RCUserControlBase, IRCDataChangeNotificationClient
    {
        #region Fields

        private readonly RCMethodUI m_MethodUI;
        /// <summary>
        /// When true, method XML goes to the resolution interface instead of being set directly,
        /// and the inconsistency report pane can be shown.
        /// </summary>
        private readonly bool m_bResolveMethodMode;

        /// <summary>
        /// Only used once the ActivateTabInfo setter has run; m_bActivateTab records that.
        /// </summary>
        private ActivateTabInfoStruct m_ActivateTabInfo;

        /// <summary>
        /// Latest XML received from the host, kept so it can be replayed to the hosted editor on
        /// load.
        /// </summary>
        private string m_ConfigSettings;
        private string m_MethodSettings;
        private string m_StatusSettings;
        private bool m_bActivateTab;
        /// <summary>
        /// Local dirty flag set by SetDirty and cleared at each load; when set it overrides the
        /// hosted editor's own dirty state.
        /// </summary>
        private bool m_bIsDirty;
        /// <summary>
        /// Shown in the report pane on load; changing it afterwards has no visible effect until the
        /// next load.
        /// </summary>
        private string m_strInconsistencies;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="MethodUI">IRCDriverUIMethod</param>
        /// <param name="bResolveMethodMode">Resolve method mode</param>
        public RCMethodUserControl(RCMethodUI MethodUI, bool bResolveMethodMode)
        {
            m_MethodUI = MethodUI;
            m_bResolveMethodMode = bResolveMethodMode;
            // InitializeComponent builds the split container that LoadHostedControl later fills.
            m_bIsDirty = false;

            InitializeComponent();
        }
        #endregion
        #region Properties

        /// <summary>
        /// Sets the tab info structure to be notified when the hosted control needs to be activated
        /// </summary>
        public ActivateTabInfoStruct ActivateTabInfo
        {
            set
            {
                m_ActivateTabInfo = value;
                // The flag is never cleared in this class, so every later load activates the same
                // tab again.
                m_bActivateTab = true;
            }
        }

        /// <summary>
        /// Sets the Config to be notified when new Config settings will be passed to tne hosted control.
        /// </summary>
        public string ConfigXML
        {
            set
            {
                m_ConfigSettings = value;
                // Before the control is loaded the value is only cached; LoadHostedControl sends
                // it later.
                if (m_bControlLoaded)
                {
                    UpdateConfig();
                }
            }
        }

        /// <summary>
        /// Inconsistencies that need to be highlighted in the user control.
        /// </summary>
        /// Notes:			none
        public string Inconsistencies
        {
            set
            {
                // Not pushed to the UI here; the value is read only in LoadHostedControl.
                m_strInconsistencies = value;
            }
        }

        /// <summary>
        /// Get or Set the Method for this IRCDriverUIMethod control.
        /// </summary>
        public string MethodXML
        {
            get
            {
                return m_MethodSettings;
            }
            set
            {
                m_MethodSettings = value;
                if (m_bControlLoaded)
                {
                    UpdateMethod();
                }
            }
        }

        /// <summary>
        /// Sets the status to be notified when new status settings will be passed to tne hosted control.
        /// </summary>
        /// Notes:			none
        public string StatusXML
        {
            set
            {
                m_StatusSettings = value;
                if (m_bControlLoaded)
                {
                    UpdateStatus();
                }
            }
        }

        #endregion

        #region Methods

        public override void ApplySettings(bool bImmediately)
        {
            if (m_MethodUI.IsIRCUIMethodBaseSupported())
            {
                // Pulls the current editor contents into the cache; if the base interface is
                // unsupported the previously cached method XML is kept.
                m_MethodUI.IRCUIMethodBase_GetMethodSettings(out m_MethodSettings);
            }
            if (bImmediately)
            {
                // When false the settings are only cached and no data-changed notification is
                // raised.
                Fire_OnDataChanged(ERapidControlDataType.MethodXml, m_MethodSettings, null);
            }
        }

        public override bool CanClose()
        {
            return base.CanClose();
        }

        public override bool IsConsistent()
        {
            if (m_MethodUI.IsIRCUIMethodBaseSupported())
            {
                // Consistency is decided by the hosted editor's own validation when that interface
                // is available.
                return m_MethodUI.IRCUIMethodBase_ValidateMethodSettings();
            }
            else
            {
                return base.IsConsistent();
            }
        }

        public override bool IsDirty()
        {
            // Checked first so that a SetDirty call reports dirty even when the hosted editor says
            // it is clean.
            if (m_bIsDirty)
            {
                return true;
            }
            else
            {
                if (m_MethodUI.IsIRCUIMethodModifyStateSupported())
                {
                    return m_MethodUI.IRCUIMethodModifyState_IsDirty();
                }
                else
                {
                    return base.IsDirty();
                }
            }
        }

        /// <summary>
        /// Loads the hosted method control, wires its events and passes the current settings to it.
        /// </summary>
        public override void LoadHostedControl()
        {
            // Each load starts clean.
            m_bIsDirty = false;

            // Delay-loaded editors are bound on the first load; once bound this step is skipped on
            // later loads.
            if ((m_MethodUI.IsDelayLoaded()) && (!m_MethodUI.IsBound()))
            {
                m_MethodUI.DelayLoad();
            }

            // Subscriptions are made before any settings are pushed, so events the editor raises
            // while receiving them reach these handlers.
            m_MethodUI.DirectControl += new DirectControlEventHandler(m_MethodUI_DirectControl);
            m_MethodUI.DirtyEvent += new DirtyEventHandler(m_MethodUI_DirtyEvent);
            m_MethodUI.DriverRequest += new DriverRequestEventHandler(m_MethodUI_DriverRequest);
            m_MethodUI.LogEntry += new LogEntryEventHandler(m_MethodUI_LogEntry);
            m_MethodUI.RequestResponse += new RequestResponseEventHandler(m_MethodUI_RequestResponse);
            m_MethodUI.UpdateExpectedTrace += new UpdateExpectedTraceEventHandler(m_MethodUI_UpdateExpectedTrace);

            if (m_bActivateTab)
            {
                if (m_MethodUI.IsIRCUIMethodBaseSupported())
                {
                    m_MethodUI.IRCUIMethodBase_ActivateTab(m_ActivateTabInfo.nDeviceType, m_ActivateTabInfo.nData);
                }
            }

            // Navigation happens only when a bookmark has been supplied through the base class
            // fields.
            if ((m_bBookmarkAvailable) && (m_Bookmark != null))
            {
                if (m_MethodUI.IsIRCBookmarkSupported())
                {
                    m_MethodUI.IRCBookmark_NavigateTo(m_Bookmark);
                }
            }

            if (m_MethodUI.IsIRCUIMethodModifyStateSupported())
            {
                // Read-only mode is applied before any settings arrive.
                m_MethodUI.IRCUIMethodModifyState_SetReadOnlyMode(m_bReadOnly);
            }

            // Config and method are always sent, even when null or empty, config first; status is
            // sent only when some has been received.
            UpdateConfig();

            UpdateMethod();

            if (!String.IsNullOrEmpty(m_StatusSettings))
            {
                UpdateStatus();
            }

            if ((m_bResolveMethodMode) && (!String.IsNullOrEmpty(m_strInconsistencies)))
            {
                // The report pane is sized by subtracting the rounded three-quarter share from the
                // height, e.g. height 400: 400 - (int)(400 * 0.75 + 0.5) = 100, leaving 100 pixels
                // for the report and the rest for the editor; the + 0.5 rounds before the cast
                // truncates.
                splitContainerMain.Panel1Collapsed = false;
                richTextBoxInconsistencies.Text = m_strInconsistencies;
                // Set to 75% Inconsistencies to render method
                splitContainerMain.SplitterDistance = splitContainerMain.Height - (Int32)(splitContainerMain.Height * 0.75 + 0.5);
            }
            else
            {
                // Outside resolve mode, or with no report text, the report pane is hidden and the
                // editor fills the control.
                splitContainerMain.Panel1Collapsed = true;
            }

            Control ctrl = m_MethodUI.GetWinFormsControl();
            // The user control takes a size whose client area matches the editor's current size
            // before Dock Fill takes over the editor's sizing.
            this.Size = this.SizeFromClientSize(ctrl.Size);
            ctrl.Dock = DockStyle.Fill;
            this.splitContainerMain.Panel2.Controls.Add(ctrl);

            // The base load runs last, after the editor has been added to Panel2.
            base.LoadHostedControl();
        }

        public void SetDirty()
        {
            m_bIsDirty = true;
        }

        public override void ShowHelp()
        {
            if (m_MethodUI.IsIRCUIMethodBaseSupported())
            {
                m_MethodUI.IRCUIMethodBase_ShowHelp();
            }
            else
            {
                base.ShowHelp();
            }
        }

        public override void UnloadHostedControl()
        {
            // A new delegate for the same instance method compares equal to the one added, so
            // these lines remove the subscriptions made in LoadHostedControl.
            m_MethodUI.DirectControl -= new DirectControlEventHandler(m_MethodUI_DirectControl);
            m_MethodUI.DirtyEvent -= new DirtyEventHandler(m_MethodUI_DirtyEvent);
            m_MethodUI.DriverRequest -= new DriverRequestEventHandler(m_MethodUI_DriverRequest);
            m_MethodUI.LogEntry -= new LogEntryEventHandler(m_MethodUI_LogEntry);
            m_MethodUI.RequestResponse -= new RequestResponseEventHandler(m_MethodUI_RequestResponse);
            m_MethodUI.UpdateExpectedTrace -= new UpdateExpectedTraceEventHandler(m_MethodUI_UpdateExpectedTrace);

            base.UnloadHostedControl();
        }

        /// <summary>
        /// IRCDataChangeNotificationClient method used to notify this control that some data has changed.
        /// </summary>
        /// <param name="DataType">Data type changed.</param>
        /// <param name="NewData">New data.</param>
        /// <param name="Reason">Fomally indicate change reason.</param>
        /// Notes:			none
        public void UpdateData(ERapidControlDataType DataType, string NewData, EDataTypeChangeReason Reason)
        {
            // Only status changes are handled; every other data type is ignored.
            switch (DataType)
            {
                case ERapidControlDataType.StatusXml:
                    m_StatusSettings = NewData;
                    if (m_bControlLoaded)
                    {
                        UpdateStatus();
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Passes along our provisional Config info to the hosted control.
        /// </summary>
        /// Notes:			none
        private void UpdateConfig()
        {
            if (m_MethodUI.IsIRCUIMethodBaseSupported())
            {
                m_MethodUI.IRCUIMethodBase_SetConfigSettings(m_ConfigSettings);
            }
        }

        /// <summary>
        /// Passes along our provisional method info to the hosted control.
        /// </summary>
        /// Notes:			none
        private void UpdateMethod()
        {
            // In resolve mode only the resolution interface receives the method; if it is
            // unsupported nothing is sent, even when the base interface is supported.
            if (m_bResolveMethodMode)
            {
                if (m_MethodUI.IsIRCUIMethodResolutionSupported())
                {
                    m_MethodUI.IRCUIMethodResolution_ResolveMethod(m_MethodSettings);
                }
            }
            else
            {
                if (m_MethodUI.IsIRCUIMethodBaseSupported())
                {
                    m_MethodUI.IRCUIMethodBase_SetMethodSettings(m_MethodSettings);
                }
            }
        }

        /// <summary>
        /// Passes along our provisional status info to the hosted control.
        /// </summary>
        /// Notes:			none
        private void UpdateStatus()
        {
            if (m_MethodUI.IsIRCUIMethodControlSupported())
            {
                m_MethodUI.IRCUIMethodControl_SetDeviceStatus(m_StatusSettings);
            }
        }

        #endregion

        #region Event Handlers

        private void m_MethodUI_DirectControl(string xmlData)
        {
            Fire_OnDirectControl(xmlData);
        }

        private void m_MethodUI_DirtyEvent()
        {
            // The forwarded state is the combined result of IsDirty, not only the editor's own
            // flag.
            Fire_OnDirtyStateChanged(IsDirty());
        }

        private void m_MethodUI_DriverRequest(string[] identifiers, ref IRCDriverRequest[] DriverRequestList)
        {
            Fire_OnDriverRequest(identifiers, ref DriverRequestList);
        }

        private void m_MethodUI_LogEntry(string strLogMessage, string strENErrorMessage)
        {
            // Every log entry from the editor is reported with the error code RCLE_ERROR.
            Fire_OnLogError(ELogErrorCodes.RCLE_ERROR, strLogMessage, strENErrorMessage);
        }

        private void m_MethodUI_RequestResponse(string xmlData)
        {
            // Stays null unless a handler fills it through the ref parameter; whatever value
            // results, null included, is handed back to the editor.
            string ReturnedResponse = null;
            Fire_OnRequestResponse(xmlData, ref ReturnedResponse);

            if (m_MethodUI.IsIRCUIMethodControlSupported())
            {
                m_MethodUI.IRCUIMethodControl_ReturnedRequestResponse(ReturnedResponse);
            }
        }

        private void m_MethodUI_UpdateExpectedTrace(int nTraceNumber, double[] dTime, double[] dData)
        {
            Fire_OnExpectedTrace(nTraceNumber, dTime, dData);
        }

        #endregion

        #region Structures

        /// <summary>
        /// Structure that holds the tab info
        /// </summary>
        public struct ActivateTabInfoStruct
        {
            /// <summary>
            /// Passed unchanged as the two arguments of IRCUIMethodBase_ActivateTab.
            /// </summary>
            public int nDeviceType;
            public int nData;
        }

        #endregion
    }
}
