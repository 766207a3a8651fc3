/*
 * Connects one instrument module's plugin user interfaces (configuration, method, pretreatment,
 * status, tray and unified status) to the host application, and caches the module's current
 * configuration, method, pretreatment and status XML. Every adapter adds itself to a static list
 * when constructed. This lets the static ShowMethodEditor build one combined dialog that covers
 * every module, with tabs ordered by module type. XML arrives either from the host through
 * UpdateRapidControlData or from user edits in hosted controls, and both paths meet in
 * HandleDataChange. HandleDataChange stores the value, informs the unified status manager,
 * broadcasts to registered notification clients and, when asked, raises the data-changed event
 * outward. Every editor is built on the UI thread through AppContext.UIInvoker, and each Prepare
 * call is paired with a Release once its dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Security.Policy;
using System.Threading;
using System.Windows.Forms;

using Agilent.ChemStation.Instrument.Utils;
using Agilent.ChemStation.OfflineMethodAccess;
using Agilent.ChemStation.RapidControl.ObveTo.Common;
using Agilent.ChemStation.RapidControl.ObveTo.Properties;
using Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.ProcessInterfaces;
using Agilent.ChemStation.RapidControl.Registration;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    /// <summary>
    /// One instance exists per configured module. It derives from AdapterBase, whose Fire_* methods
    /// carry events to the host, and it implements IUnifiedStatusClient so that a shared unified
    /// status manager can ask it for its current configuration and status XML. The per-instance
    /// state is the cached XML strings, the hosted controls that are alive at the moment, and the
    /// list of data-change clients that receive broadcasts.
    /// </summary>
    internal class UserInterfaceAdapter : AdapterBase, IUnifiedStatusClient
    {
        /// <summary>
        /// Action ID given to the dialog's user-action button when an upload button is enabled.
        /// RCUserControl_OnExecuteAction compares incoming action IDs against this value, so a
        /// click on that button comes back here and triggers the upload.
        /// </summary>
        private const string ID_UserAction_UploadMethod = "ID_UPLOAD_METHOD";
        /// <summary>
        /// Key of the single device-status dock panel. The first adapter that finds the panel
        /// unregistered adds it in OnApplicationInitialized. OnApplicationUninitializing removes it
        /// under the same key.
        /// </summary>
        private const string cRCDeviceStatusID = "RapidControl.DeviceStatus.ID";
        // SEVERITY_ERROR | FACILITY_RAPID << 16 | APPLICATION_ERROR_DEVICEINTERFACE
        private const int cDeviceInterfaceErrorCode = unchecked((int)0x8A001005);

        /// <summary>
        /// Set by PrepareMethodEditor and cleared by ReleaseMethodEditor, so it is non-null only
        /// while a method editor is open.
        /// </summary>
        private RCMethodUI m_MethodUI;
        /// <summary>
        /// The method control currently hosted in an editor dialog. ShowMethodEditor and
        /// ShowModalMethodEditor read its MethodXML after OK, before they release it.
        /// </summary>
        private RCMethodUserControl m_MethodUserControl;
        /// <summary>
        /// Set by PreparePretreatEditor only when pretreatment is supported, and cleared by
        /// ReleasePretreatEditor.
        /// </summary>
        private RCPretreatUI m_PretreatUI;
        /// <summary>
        /// Non-null only while a pretreatment editor is prepared. The editor dialogs check it for
        /// null before they apply the pretreatment flags and XML.
        /// </summary>
        private RCPretreatUserControl m_PretreatUserControl;
        /// <summary>
        /// Shared container instance. It is assigned only when the module has a unified status UI.
        /// OnApplicationInitialized skips docking while it is null.
        /// </summary>
        private StatusUIContainer m_StatusUIContainer;
        private RCStatusUserControl m_StatusUserControl;
        /// <summary>
        /// Created in OnApplicationPreMacroReady when the registration has a tray UI.
        /// UpdateTrayUIAvailability does nothing while it is null.
        /// </summary>
        private RCTrayUserControl m_TrayUserControl;
        /// <summary>
        /// Null until InitUnifiedStatusClient runs. HandleDataChange checks for null before it asks
        /// the manager to refresh config or status.
        /// </summary>
        private IUnifiedStatusManager m_UnifiedStatusManager;
        private RCUnifiedStatusUI m_UnifiedStatusUI;
        /// <summary>
        /// Shared window manager. Initialize fetches it, and the lifecycle handlers later lock on
        /// it. Initialize must therefore run before OnApplicationInitialized and
        /// OnApplicationUninitializing.
        /// </summary>
        private WindowManager m_WindowManager;
        private bool m_bDisposed = false;
        /// <summary>
        /// Receivers of BroadcastData. The register and unregister methods ignore null and prevent
        /// duplicates, so each client is updated at most once per broadcast.
        /// </summary>
        private readonly List<IRCDataChangeNotificationClient> m_DataChangeNotificationClients = new List<IRCDataChangeNotificationClient>();

        /// <summary>
        /// Latest configuration XML, starting empty. It is copied into each newly created status,
        /// tray, method and pretreatment control, and returned to the unified status manager.
        /// </summary>
        private string m_CurrentConfigXML = String.Empty;
        /// <summary>
        /// Latest method XML. It is replaced only through HandleDataChange, and not at all when a
        /// user edit is rejected during a run.
        /// </summary>
        private string m_CurrentMethodXML = String.Empty;
        /// <summary>
        /// Latest pretreatment XML. New controls receive it only when pretreatment is supported.
        /// </summary>
        private string m_CurrentPretreatXML = String.Empty;
        /// <summary>
        /// Latest status XML. A change also triggers UpdateClientStatus on the unified status
        /// manager, if one is set.
        /// </summary>
        private string m_CurrentStatusXML = String.Empty;
        /// <summary>
        /// Stays -1 until InitUnifiedStatusClient stores the number assigned by the unified status
        /// manager. GetUnifiedDeviceNumber returns -1 before that.
        /// </summary>
        private int m_nUnfiedDeviceNumber = -1;

        /// <summary>
        /// Every constructed adapter is appended here in construction order. The combined method
        /// editor walks this list once per module-type group, so within a group the tabs keep this
        /// order.
        /// </summary>
        private static readonly List<UserInterfaceAdapter> userInterfaceAdapterList = new List<UserInterfaceAdapter>();

        #region UserInterfaceAdapter methods
        /// <summary>
        /// Runs the base constructor with the module info, then registers the new instance in the
        /// static adapter list.
        /// </summary>
        public UserInterfaceAdapter(ModuleInfo ModuleInfo)
            : base(ModuleInfo)
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::UserInterfaceAdapter"))
            {
                // Registration comes first, so the instance takes part in the next combined method
                // editor even before Initialize runs.
                userInterfaceAdapterList.Add(this);
            }
        }

        #region Properties
        public String ModuleId
        {
            get { return m_ModuleInfo.ModuleID; }
        }
        public RCTrayUserControl TrayUserControl
        {
            get { return m_TrayUserControl; }
        }
        #endregion
        
        #region Methods
        #region ShowInstrumentConfigEditor
        /// <summary>
        /// Opens the instrument configuration editor as a modal dialog. A value of -1 means the
        /// instrument of the current application context. The form is created by reflection from
        /// the editor executable into the current AppDomain, with the instrument number as its
        /// single constructor argument.
        /// </summary>
        public static DialogResult ShowInstrumentConfigEditor(int nInstrumentNumber)
        {
            if (nInstrumentNumber == -1)
            {
                nInstrumentNumber = AppContext.getInstance().Instrument.InstrumentNumber;
            }

            object[] args = { nInstrumentNumber };
            // Loads the assembly file by name and creates the named form type. The args array is
            // passed to its constructor, and the unwrapped object is cast to Form so it can be
            // shown modally.
            Form dlg = (Form)AppDomain.CurrentDomain.CreateInstanceFromAndUnwrap("InstConfigEditor.exe", "Agilent.ChemStation.UI.InstConfigEd.ConfigEditorMainForm", true, BindingFlags.CreateInstance, null, args, null, null, (Evidence)null);
            return dlg.ShowDialog();
        }
        #endregion

        #region ShowMethodEditor

        /// <summary>
        /// Passes a null module, so no module matches in the ordering loops and no method tab is
        /// asked to be selected.
        /// </summary>
        public static DialogResult ShowMethodEditor(bool bReadOnly, string xmlBookmark)
        {
            return ShowMethodEditor(null, bReadOnly, xmlBookmark);
        }

        /// <summary>
        /// Same as the overload above, without a bookmark.
        /// </summary>
        public static DialogResult ShowMethodEditor(bool bReadOnly)
        {
            return ShowMethodEditor(null, bReadOnly, null);
        }

        /// <summary>
        /// Builds one dialog with a method tab, and where supported a pretreatment tab, for every
        /// registered adapter. Tabs are ordered by module type, with an aux-trace tab last. After
        /// the dialog closes, the layout is persisted, and edited XML is committed to every adapter
        /// if the user confirmed. Every hosted editor is then released. moduleInfo only chooses
        /// which adapter's method tab starts selected.
        /// </summary>
        public static DialogResult ShowMethodEditor(ModuleInfo moduleInfo, bool bReadOnly, string xmlBookmark)
        {
            // Re-enters itself on the UI thread and returns the DialogResult produced there. The
            // cast works because the delegate returns DialogResult.
            if (AppContext.UIInvoker.InvokeRequired)
            {
                return (DialogResult)AppContext.UIInvoker.Invoke(new ShowMethodEditorDelegate(ShowMethodEditor), new object[] { moduleInfo, bReadOnly, xmlBookmark });
            }
            string strDialogTitle = Resources.STR_COMBINEDMETHOD_DIALOG_TITLE_FORMAT;
            CombinedMethodUserControl CombinedUserControl = new CombinedMethodUserControl();
            // With delayed loading, the hosted plugin controls are not loaded immediately when
            // tabs are added.
            CombinedUserControl.DelayLoadControls = true;
            // Holds the first adapter of the list. Its persisted options and its window manager
            // supply the saved layout and the owner window of the dialog.
            UserInterfaceAdapter firstUIAdapter = null;
            // Shared by every AddModuleMethodEditor call, which collects each module's aux traces
            // into this one control.
            AuxTraceUserControl auxTraceUserControl = new AuxTraceUserControl();
            //Register instances as notification receivers
            foreach (UserInterfaceAdapter uiAdapter in userInterfaceAdapterList)
            {
                // The combined control becomes a notification client of every adapter, so a
                // broadcast from any module reaches it while the dialog is open. The cleanup loop
                // removes it again.
                uiAdapter.RegisterDataChangeNotificationClient(CombinedUserControl);
            }

            //Create methodediting usercontrols in defined order

            //First Pump
            foreach (UserInterfaceAdapter uiAdapter in userInterfaceAdapterList)
            {
                // Each group loop walks the whole list and keeps only one type. The group order is
                // Pump, Sampler/Chemmelter, DataHandling, Monitor, StreamMuxer, PowerSupply,
                // Synchronizer, SolventSelection, SeriesControl, Thermostat, then all others. For
                // example, a list [Sampler A, Pump B, Pump C] produces tabs B, C, A.
                if (uiAdapter.m_ModuleInfo.RCModuleRegistration.ModuleType == EModuleType.Pump)
                {
                    // The last argument selects this tab when this adapter's ModuleInfo equals the
                    // one passed in. With a null moduleInfo nothing is selected.
                    AddModuleMethodEditor(CombinedUserControl, uiAdapter, bReadOnly, auxTraceUserControl, (uiAdapter.m_ModuleInfo == moduleInfo), xmlBookmark);
                }
            }

            //Then Sampler and Chemmelter
            foreach (UserInterfaceAdapter uiAdapter in userInterfaceAdapterList)
            {
                // This check sits in the Sampler loop because that loop still visits every
                // adapter. The first list entry is captured whatever its type.
                if (firstUIAdapter == null)
                {
                    firstUIAdapter = uiAdapter;
                }
                if ((uiAdapter.m_ModuleInfo.RCModuleRegistration.ModuleType == EModuleType.Sampler)
                    || (uiAdapter.m_ModuleInfo.RCModuleRegistration.ModuleType == EModuleType.Chemmelter))
                {
                    AddModuleMethodEditor(CombinedUserControl, uiAdapter, bReadOnly, auxTraceUserControl, (uiAdapter.m_ModuleInfo == moduleInfo), xmlBookmark);
                }
            }

            //Then DataHandling
            foreach (UserInterfaceAdapter uiAdapter in userInterfaceAdapterList)
            {
                if (uiAdapter.m_ModuleInfo.RCModuleRegistration.ModuleType == EModuleType.DataHandling)
                {
                    AddModuleMethodEditor(CombinedUserControl, uiAdapter, bReadOnly, auxTraceUserControl, (uiAdapter.m_ModuleInfo == moduleInfo), xmlBookmark);
                }
            }
            //Then Tools
            foreach (UserInterfaceAdapter uiAdapter in userInterfaceAdapterList)
            {
                if (uiAdapter.m_ModuleInfo.RCModuleRegistration.ModuleType == EModuleType.Monitor)
                {
                    AddModuleMethodEditor(CombinedUserControl, uiAdapter, bReadOnly, auxTraceUserControl, (uiAdapter.m_ModuleInfo == moduleInfo), xmlBookmark);
                }
            }
            //Then StreamMuxer
            foreach (UserInterfaceAdapter uiAdapter in userInterfaceAdapterList)
            {
                if (uiAdapter.m_ModuleInfo.RCModuleRegistration.ModuleType == EModuleType.StreamMuxer)
                {
                    AddModuleMethodEditor(CombinedUserControl, uiAdapter, bReadOnly, auxTraceUserControl, (uiAdapter.m_ModuleInfo == moduleInfo), xmlBookmark);
                }
            }
            //Then PowerSupply
            foreach (UserInterfaceAdapter uiAdapter in userInterfaceAdapterList)
            {
                if (uiAdapter.m_ModuleInfo.RCModuleRegistration.ModuleType == EModuleType.PowerSupply)
                {
                    AddModuleMethodEditor(CombinedUserControl, uiAdapter, bReadOnly, auxTraceUserControl, (uiAdapter.m_ModuleInfo == moduleInfo), xmlBookmark);
                }
            }
            // Then Synchronizer
            foreach (UserInterfaceAdapter uiAdapter in userInterfaceAdapterList)
            {
                if (uiAdapter.m_ModuleInfo.RCModuleRegistration.ModuleType == EModuleType.Synchronizer)
                {
                    AddModuleMethodEditor(CombinedUserControl, uiAdapter, bReadOnly, auxTraceUserControl, (uiAdapter.m_ModuleInfo == moduleInfo), xmlBookmark);
                }
            }
            // Then SolventSelection
            foreach (UserInterfaceAdapter uiAdapter in userInterfaceAdapterList)
            {
                if (uiAdapter.m_ModuleInfo.RCModuleRegistration.ModuleType == EModuleType.SolventSelection)
                {
                    AddModuleMethodEditor(CombinedUserControl, uiAdapter, bReadOnly, auxTraceUserControl, (uiAdapter.m_ModuleInfo == moduleInfo), xmlBookmark);
                }
            }
            // Then SeriesControlModule
            foreach (UserInterfaceAdapter uiAdapter in userInterfaceAdapterList)
            {
                if (uiAdapter.m_ModuleInfo.RCModuleRegistration.ModuleType == EModuleType.SeriesControl)
                {
                    AddModuleMethodEditor(CombinedUserControl, uiAdapter, bReadOnly, auxTraceUserControl, (uiAdapter.m_ModuleInfo == moduleInfo), xmlBookmark);
                }
            }
            // Then Thermostat
            foreach (UserInterfaceAdapter uiAdapter in userInterfaceAdapterList)
            {
                if (uiAdapter.m_ModuleInfo.RCModuleRegistration.ModuleType == EModuleType.Thermostat)
                {
                    AddModuleMethodEditor(CombinedUserControl, uiAdapter, bReadOnly, auxTraceUserControl, (uiAdapter.m_ModuleInfo == moduleInfo), xmlBookmark);
                }
            }

            // Then Other
            foreach (UserInterfaceAdapter uiAdapter in userInterfaceAdapterList)
            {
                // The catch-all group excludes exactly the types handled above, so each adapter
                // gets its tabs once. A new ordered group needs its type added to this exclusion
                // as well, or that module's tabs would appear twice.
                if ((uiAdapter.m_ModuleInfo.RCModuleRegistration.ModuleType != EModuleType.Sampler)
                    && (uiAdapter.m_ModuleInfo.RCModuleRegistration.ModuleType != EModuleType.Chemmelter)
                    && (uiAdapter.m_ModuleInfo.RCModuleRegistration.ModuleType != EModuleType.SeriesControl)
                    && (uiAdapter.m_ModuleInfo.RCModuleRegistration.ModuleType != EModuleType.SolventSelection)
                    && (uiAdapter.m_ModuleInfo.RCModuleRegistration.ModuleType != EModuleType.Synchronizer)
                    && (uiAdapter.m_ModuleInfo.RCModuleRegistration.ModuleType != EModuleType.Pump)
                    && (uiAdapter.m_ModuleInfo.RCModuleRegistration.ModuleType != EModuleType.StreamMuxer)
                    && (uiAdapter.m_ModuleInfo.RCModuleRegistration.ModuleType != EModuleType.Monitor)
                    && (uiAdapter.m_ModuleInfo.RCModuleRegistration.ModuleType != EModuleType.DataHandling)
                    && (uiAdapter.m_ModuleInfo.RCModuleRegistration.ModuleType != EModuleType.Thermostat)
                    && (uiAdapter.m_ModuleInfo.RCModuleRegistration.ModuleType != EModuleType.PowerSupply))
                {
                    AddModuleMethodEditor(CombinedUserControl, uiAdapter, bReadOnly, auxTraceUserControl, (uiAdapter.m_ModuleInfo == moduleInfo), xmlBookmark);
                }
            }

            // The aux-trace tab is added only when at least one module reported aux traces, and it
            // is never preselected.
            if (auxTraceUserControl.AuxTracesAvailable())
            {
                CombinedUserControl.Add(auxTraceUserControl, null, Resources.STR_AUXTRACES, Resources.AuxTrace, false);
            }

            // The default buttons depend on the read-only flag.
            ContainerDialog.DialogButtonInfo dialogButtonInfo = ContainerDialog.DialogButtonInfo.CreateDefaultButtonInfo(bReadOnly);
            // The upload button is offered only on an online instrument in an editable dialog. It
            // turns on if any module's customization asks for it. All matches write the same three
            // values, so several matches behave like one.
            if (!AppContext.getInstance().Instrument.IsOfflineInstrument && !bReadOnly)
            {
                foreach (UserInterfaceAdapter uiAdapter in userInterfaceAdapterList)
                {
                    if ((uiAdapter.m_ModuleInfo.RCModuleRegistration.Customization != null) &&
                        (uiAdapter.m_ModuleInfo.RCModuleRegistration.Customization.MethodUI != null) &&
                        uiAdapter.m_ModuleInfo.RCModuleRegistration.Customization.MethodUI.ShowUploadMethodButton)
                    {
                        dialogButtonInfo.UserActionButton.Text = Resources.STR_BUTTON_UPLOAD_METHOD_CAPTION;
                        dialogButtonInfo.UserActionButton.Available = true;
                        dialogButtonInfo.UserActionButton.ActionID = ID_UserAction_UploadMethod;
                    }
                }
            }

            ContainerDialog dlg = new ContainerDialog(CombinedUserControl, strDialogTitle, dialogButtonInfo);

            // Calculate persist stuff and pass it into the control
            const string persistInstConfigEditorDialog = "CombinedMethodDialog";
            // The layout of the combined dialog is stored under a fixed key in the first adapter's
            // instrument-level options, so it is shared no matter which module opened the editor.
            string options = firstUIAdapter.GetPersistInstConfigOption(persistInstConfigEditorDialog);
            if (string.IsNullOrEmpty(options))
            {
                // When nothing has been saved yet, the default is a semicolon-joined list of two
                // key/value entries, height 800 and width 1024.
                options = new StringList
                               {
                                   new StringKeyValuePair("Heigth", 800).ToString(),
                                   new StringKeyValuePair("Width", 1024).ToString()
                               }.ToString(';');
            }

            // The dialog and the combined control receive the same options string, and each reads
            // its own entries from it.
            dlg.SetOptions(options);
            CombinedUserControl.SetOptions(options);

            // Runs modally, owned by the top-level ChemStation window that the first adapter's
            // window manager returns.
            DialogResult result = dlg.ShowDialog(firstUIAdapter.m_WindowManager.GetChemTopWindow());

            // Get back the persist data
            string options1 = dlg.GetOptions();
            // Both option strings are read back after closing. They are saved joined by ';', which
            // produces one string in the same form that is passed to both consumers on the next
            // open.
            string options2 = CombinedUserControl.GetOptions();
            firstUIAdapter.SetPersistInstConfigOption(persistInstConfigEditorDialog, options1 + ";" + options2);

            // Commits only on OK, with the dialog marked dirty, and only when the combined control
            // does not set PreventDataChange. Otherwise the cached XML of every adapter stays
            // untouched.
            if (result == DialogResult.OK && dlg.DirtyFlag && !CombinedUserControl.PreventDataChange)
            {
                foreach (UserInterfaceAdapter uiAdapter in userInterfaceAdapterList)
                {
                    // Every adapter falls into exactly one group above, and PrepareMethodEditor
                    // always creates a control, so m_MethodUserControl is set here for each one.
                    // Passing true lets HandleDataChange reject the edit during a run and raise
                    // the outward event.
                    uiAdapter.HandleDataChange(ERapidControlDataType.MethodXml, uiAdapter.m_MethodUserControl.MethodXML, EDataTypeChangeReason.EditedByUser, true);
                    //only need to upload pretreat when OnIgnitionEvent method parameters are changed.
                    if (uiAdapter.m_PretreatUserControl != null)
                    {
                        // The pretreatment on/off and avoidance flags are applied before the
                        // pretreatment XML is handed to HandleDataChange.
                        uiAdapter.EnablePretreat(uiAdapter.m_PretreatUserControl.PretreatmentActive);
                        uiAdapter.EnablePretreatAvoidance(uiAdapter.m_PretreatUserControl.PretreatementAvoidanceActive);
                        uiAdapter.HandleDataChange(ERapidControlDataType.PretreatXml, uiAdapter.m_PretreatUserControl.PretreatXML, EDataTypeChangeReason.EditedByUser, true);
                    }
                }
            }

            // The hosted control is unloaded first. Then each adapter drops the combined control
            // as a client and releases its own editors, which nulls the fields so the next open
            // builds fresh ones. The combined control is disposed last.
            CombinedUserControl.UnloadHostedControl();
            foreach (UserInterfaceAdapter uiAdapter in userInterfaceAdapterList)
            {
                uiAdapter.UnregisterDataChangeNotificationClient(CombinedUserControl);
                uiAdapter.ReleaseMethodEditor();
                uiAdapter.ReleasePretreatEditor();
            }            
            CombinedUserControl.Dispose();
            return result;
        }

        #endregion ShowMethodEditor

        #region ShowMultiTrayUI

        /// <summary>
        /// Showing, hiding or toggling the tray view is delegated entirely to the shared tray view
        /// host.
        /// </summary>
        public static void ShowMultiTrayUI(EShowUIAction action)
        {
            TrayUIViewManagerHost.Instance.Show(action);
        }

        #endregion
        #endregion Methods


        #region UserInterfaceAdapter definitions
        /// <summary>
        /// Action for ShowMultiTrayUI. eToggle flips the current visibility.
        /// </summary>
        public enum EShowUIAction
        {
            eShow = 0,
            eHide = 1,
            eToggle = 2
        }

        /// <summary>
        /// The delegates mirror the public and private methods with the same names, so
        /// UIInvoker.Invoke can re-enter each method on the UI thread with the same arguments.
        /// </summary>
        public delegate void InitializeDelegate();
        private delegate RCUserControlBase PrepareMethodEditorDelegate(bool bReadOnly, string xmlBookmark);
        private delegate RCUserControlBase PreparePretreatEditorDelegate(bool bReadOnly, string xmlBookmark);
        private delegate void ReleaseMethodEditorDelegate();
        private delegate void ReleasePretreatEditorDelegate();
        private delegate void ShowActualsDelegate(bool bShow);
        private delegate void ShowDiagramDelegate(bool bShow);
        private delegate DialogResult ShowMethodEditorDelegate(ModuleInfo moduleInfo, bool bReadOnly, string xmlBookmark);
        private delegate void ShowModalConfigEditorDelegate(bool bSoftConfig, bool bReadOnly, string xmlBookmark);
        private delegate void ShowModalMethodEditorDelegate(bool bReadOnly, string xmlBookmark);
        /// <summary>
        /// Declared with an out parameter. When marshalled, the resolved XML comes back through the
        /// fifth slot of the argument array.
        /// </summary>
        private delegate bool ShowModalResolveMethodEditorDelegate(string ConfigXML, string MethodXML, string strInconsistencies, EMethodResolutionCancelAction cancelAction, out string ResolvedMethodXML);
        private delegate bool ShowModalResolvePretreatEditorDelegate(string ConfigXML, string PretreatXML, string strInconsistencies, EMethodResolutionCancelAction cancelAction, out string ResolvedPretreatXML);
        private delegate void UpdateRapidControlDataDelegate(ERapidControlDataType DataType, string NewValue, EDataTypeChangeReason Reason);
        #endregion
        #endregion

        #region IUnifiedStatusClient

        /// <summary>
        /// Repeated calls return at once, so the base dispose runs only once per instance.
        /// </summary>
        public override void Dispose()
        {
            if (m_bDisposed)
            {
                return;
            }
            base.Dispose();
            GC.SuppressFinalize(this);
            m_bDisposed = true;
        }

        #region public IUnifiedStatusClient methods
        /// <summary>
        /// Returns the number stored by InitUnifiedStatusClient, or -1 before that call.
        /// </summary>
        public int GetUnifiedDeviceNumber()
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::IUnifiedStatusClient::GetUnifiedDeviceNumber"))
            {
                return m_nUnfiedDeviceNumber;
            }
        }

        /// <summary>
        /// Stores the manager, the device number and the shared unified UI, which the event
        /// forwarders below use. It then sets up interface access for that UI and device number.
        /// </summary>
        public void InitUnifiedStatusClient(IUnifiedStatusManager manager, int nUnifiedDeviceNumber, RCUnifiedStatusUI UnifiedStatusUI)
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::IUnifiedStatusClient::InitUnifiedStatusClient"))
            {
                m_UnifiedStatusManager = manager;
                m_nUnfiedDeviceNumber = nUnifiedDeviceNumber;
                m_UnifiedStatusUI = UnifiedStatusUI;
                InititializeRCInterfaceAcccessProvider(m_UnifiedStatusUI, nUnifiedDeviceNumber);
            }
        }

        public void UnifiedStatusClient_DoDirectControl(string xmlData)
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::IUnifiedStatusClient::UnifiedStatusClient_DoDirectControl"))
            {
                // The event info names this adapter together with the shared unified UI and this
                // device number, which identifies the device among several clients of one unified
                // UI.
                Fire_OnDirectControl(RCAEventInfo.CreateRCUnifiedEvent(this, m_UnifiedStatusUI, m_nUnfiedDeviceNumber), xmlData);
            }
        }

        public void UnifiedStatusClient_DoDriverRequest(string[] identifiers, ref IRCDriverRequest[] DriverRequestList)
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::IUnifiedStatusClient::UnifiedStatusClient_DoDriverRequest"))
            {
                // DriverRequestList is passed by reference, so whatever the host fills in goes
                // straight back to the unified UI.
                Fire_OnDriverRequest(RCAEventInfo.CreateRCUnifiedEvent(this, m_UnifiedStatusUI, m_nUnfiedDeviceNumber), identifiers, ref DriverRequestList);
            }
        }

        public void UnifiedStatusClient_DoLogEntry(string strLogMessage, string strENErrorMessage)
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::IUnifiedStatusClient::UnifiedStatusClient_DoLogEntry"))
            {
                // The incoming log message is forwarded with the fixed device-interface error
                // code. strENErrorMessage is passed through unchanged.
                Fire_OnLogError(RCAEventInfo.CreateRCUnifiedEvent(this, m_UnifiedStatusUI, m_nUnfiedDeviceNumber), unchecked((ELogErrorCodes)cDeviceInterfaceErrorCode), strLogMessage, strENErrorMessage);
            }
        }

        public void UnifiedStatusClient_DoRequestResponse(string xmlRequestData, ref string xmlResponseData)
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::IUnifiedStatusClient::UnifiedStatusClient_DoRequestResponse"))
            {
                // The response XML is written by the host into the ref argument and reaches the
                // caller through it.
                Fire_OnRequestResponse(RCAEventInfo.CreateRCUnifiedEvent(this, m_UnifiedStatusUI, m_nUnfiedDeviceNumber), xmlRequestData, ref xmlResponseData);
            }
        }

        public string UnifiedStatusClient_GetCurrentConfigXML()
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::IUnifiedStatusClient::UnifiedStatusClient_GetCurrentConfigXML"))
            {
                // Returns the cached configuration, which stays an empty string until the first
                // ConfigXml change.
                return m_CurrentConfigXML;
            }
        }

        public string UnifiedStatusClient_GetCurrentStatusXML()
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::IUnifiedStatusClient::UnifiedStatusClient_GetCurrentStatusXML"))
            {
                // Returns the cached status, which stays an empty string until the first StatusXml
                // change.
                return m_CurrentStatusXML;
            }
        }
        #endregion public IUnifiedStatusClient methods

        #endregion IUnifiedStatusClient

        #region Internal methods

        #region UserInterfaceAdapter
        /// <summary>
        /// Runs on the UI thread and fetches the window manager. When the module has a unified
        /// status UI, it attaches this adapter to the unified status manager shared by its driver,
        /// creating that manager first if it does not exist yet.
        /// </summary>
        public override void Initialize()
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::Initialize"))
            {
                // A call from another thread is re-posted to the UI thread, and this call returns
                // at once without doing the work itself.
                if (AppContext.UIInvoker.InvokeRequired)
                {
                    AppContext.UIInvoker.Invoke(new InitializeDelegate(Initialize));
                    return;
                }

                //Currently CS UI is using regional information for number formatting always especially en-us decimal point. 
                //Clear culture cache just in this AT, so that the following code to get number decimal always returns as the expectation 
                //defined in culture's registry. The root cause might be the CS UI regional info initialization issue that
                //we can't change the CS regional so easily.  
                CultureInfo culture = System.Globalization.CultureInfo.GetCultureInfo("en-us");
                // Clears the cached culture data, and the decimal separator is read afterwards, as
                // the comment above describes.
                culture.ClearCachedData();
                string decimalSeparator = culture.NumberFormat.NumberDecimalSeparator;

                m_WindowManager = WindowManager.GetInstance();

                if (m_ModuleInfo.HasUnifiedStatusUI())
                {
                    m_StatusUIContainer = StatusUIContainer.GetInstance();

                    // get unified status manager of this driver, create it if necessary
                    ModuleManager moduleManager = ModuleManager.GetInstance();
                    // The lock makes "is it registered, else create and register" one step.
                    // Adapters of the same driver therefore end up with one manager per unified
                    // status identifier.
                    lock (moduleManager)
                    {
                        IUnifiedStatusManager manager = null;
                        // is unified status object already registered by another device of this driver?
                        if (moduleManager.IsUnifiedStatusRegistered(m_ModuleInfo.GetUnifiedStatusIdentifier()))
                        {
                            manager = moduleManager.GetUnifiedStatusManager(m_ModuleInfo.GetUnifiedStatusIdentifier());
                        }
                        else // create a new unified status object and register it in module manager
                        {
                            // The first adapter of a driver builds the plugin UI from the assembly
                            // and class named in the registration, with its own interface log
                            // file. It wires the RC events, wraps the UI in an
                            // RCUnifiedStatusUserControl that serves as the manager, and registers
                            // that manager under the identifier.
                            RCUnifiedStatusUI unifiedStatusUI = new RcPluginFactory(m_ModuleInfo.RCModuleRegistration.UnifiedStatus.UnifiedStatusUI.Assembly, m_ModuleInfo.RCModuleRegistration.UnifiedStatus.UnifiedStatusUI.Class, CreateInterfaceLogFile(m_ModuleInfo.RCModuleRegistration.UnifiedStatus.UnifiedStatusUI, m_ModuleInfo));
                            InititializeRCEvents(unifiedStatusUI);
                            manager = new RCUnifiedStatusUserControl(unifiedStatusUI);
                            moduleManager.RegisterUnifiedStatus(m_ModuleInfo.GetUnifiedStatusIdentifier(), manager);
                            // The status tab caption uses the registration's NLS full module name.
                            // It is registered only once, together with the manager.
                            m_StatusUIContainer.RegisterUnifiedStatusUI(string.Format(Resources.STR_MODULE_STATUSUI_CAPTION_FMT, m_ModuleInfo.RCModuleRegistration.NLSFullModuleName), (IRCUserControl)manager);
                        }
                        // Every adapter, whether it created the manager or found it, registers as
                        // a client.
                        manager.RegisterUnifiedStatusClient(this);
                    }
                }
                if (m_ModuleInfo.RCModuleRegistration.Interfaces.StatusUI != null)
                {
                    // Control bit needs to be set as early as possible. Splitting Initialize() into Initialize(), OnApplicationPreMacroReady() and OnApplicationInitialized
                    // will not solve problem in case of UnifiedStatusUI that gets initialized in this function here
                    AppContext.getInstance().DataAccess.SetValueBool("RCSingleStatusRequired", true);
                }
            }
        }

        #endregion UserInterfaceAdapter

        #region UserInterface Tray

        /// <summary>
        /// True exactly when the registration declares an autosampler tray UI.
        /// </summary>
        public bool IsTrayUIAvailable()
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::IsTrayUIAvailable"))
            {
                if (m_ModuleInfo.RCModuleRegistration.Interfaces.AutosamplerTrayUI != null)
                    return true;
                else
                    return false;
            }
        }

        #endregion

        #region AdapterBase
        /// <summary>
        /// Without a dashboard, the shared status container is docked once. With a dashboard, the
        /// adapter supplies the dashboard control instead. Exceptions are traced and swallowed, so
        /// one failing module does not stop the others.
        /// </summary>
        public override void OnApplicationInitialized()
        {
            using (ScopeTracer logTracer = new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::OnApplicationInitialized"))
            {
                try
                {
                    if (DashboardAdapter.Instance == null)
                    {
                        // The lock plus the registration check mean only the first adapter with a
                        // status container adds the dock panel and loads its controls. Later
                        // adapters find it already registered.
                        lock (m_WindowManager)
                        {
                            if (m_StatusUIContainer != null && !m_WindowManager.IsDockPanelRegistered(cRCDeviceStatusID))
                            {
                                m_WindowManager.AddDockPanel(cRCDeviceStatusID, Resources.STR_RAPID_CONTROL_STATUS_MAINTAB_NAME, m_StatusUIContainer, EChemStationViews.MRC);
                                //ok for single status ui
                                m_StatusUIContainer.LoadControls();
                            }
                        }
                    }
                    else
                    {
                        ConnectDashboard();
                    }
                }
                catch (Exception ex)
                {
                    logTracer.TraceException(ex);
                }
            }
        }

        /// <summary>
        /// Gives the dashboard its control: the configured dashboard control, else the unified
        /// status UI of the module. Kept apart from OnApplicationInitialized because it touches
        /// WPF types, which only load where WPF is available.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConnectDashboard()
        {
            // Acts only while the dashboard has no control yet, so the first adapter that provides
            // one wins.
            if (DashboardAdapter.Instance.DashboardControl == null)
            {
                if (RcStatusDashboardControl.IsRcsStatusDashboardControlConfigured())
                {
                    // Dashboard control has been registered, but may have not been initialized yet
                    DashboardAdapter.Instance.DashboardControl = RcStatusDashboardControl.GetRcsStatusDashboardControl();
                }
                else if (m_ModuleInfo.HasUnifiedStatusUI())
                {
                    // Connect to unified status manager
                    ModuleManager moduleManager = ModuleManager.GetInstance();
                    lock (moduleManager)
                    {
                        IUnifiedStatusManager manager = null;
                        // get RCUnifiedStatusUserControl. it should've been created previously by another UI adapter
                        if (moduleManager.IsUnifiedStatusRegistered(m_ModuleInfo.GetUnifiedStatusIdentifier()))
                        {
                            manager = moduleManager.GetUnifiedStatusManager(m_ModuleInfo.GetUnifiedStatusIdentifier());
                            // The hosted control must be loaded before GetHostedUI returns the UI,
                            // whose framework element becomes the dashboard content.
                            RCUnifiedStatusUserControl unifiedStatusUserControl = manager as RCUnifiedStatusUserControl;
                            unifiedStatusUserControl.LoadHostedControl();
                            DashboardAdapter.Instance.DashboardControl = unifiedStatusUserControl.GetHostedUI().GetFrameworkElement();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates the module's status and tray controls, if registered. Each is primed with the
        /// cached XML, subscribed to the adapter's handlers, added as a broadcast client and
        /// registered with its view host under the module's display name. Exceptions are traced and
        /// not rethrown.
        /// </summary>
        public override void OnApplicationPreMacroReady()
        {
            using (ScopeTracer logTracer = new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::OnApplicationPreMacroReady"))
            {
                try
                {
                    if (m_ModuleInfo.RCModuleRegistration.Interfaces.StatusUI != null)
                    {

                        // The status control is primed in a fixed order: configuration, method,
                        // pretreatment (only if supported), then status. The first three are
                        // marked as loaded from file and the status as loaded from the device.
                        RCStatusUI statusUI = new RCStatusUI(m_ModuleInfo.RCModuleRegistration.Interfaces.StatusUI.Assembly, m_ModuleInfo.RCModuleRegistration.Interfaces.StatusUI.Class, CreateInterfaceLogFile(m_ModuleInfo.RCModuleRegistration.Interfaces.StatusUI, m_ModuleInfo));
                        InititializeRCObject(statusUI);
                        m_StatusUserControl = new RCStatusUserControl(statusUI);
                        m_StatusUserControl.UpdateData(ERapidControlDataType.ConfigXml, m_CurrentConfigXML, EDataTypeChangeReason.LoadedFromFile);
                        m_StatusUserControl.UpdateData(ERapidControlDataType.MethodXml, m_CurrentMethodXML, EDataTypeChangeReason.LoadedFromFile);
                        if (IsPretreatSupported())
                        {
                            m_StatusUserControl.UpdateData(ERapidControlDataType.PretreatXml, m_CurrentPretreatXML, EDataTypeChangeReason.LoadedFromFile);
                        }
                        m_StatusUserControl.UpdateData(ERapidControlDataType.StatusXml, m_CurrentStatusXML, EDataTypeChangeReason.LoadedFromDevice);
                        // Subscribing routes the control's edits and requests back through this
                        // adapter. Registering as a client keeps it current on later broadcasts.
                        SubscribeRCUserControlEvents(m_StatusUserControl);
                        RegisterDataChangeNotificationClient(m_StatusUserControl);
                        StatusUIViewManagerHost.Instance.RegisterStatusUI(string.Format(Resources.STR_MODULE_STATUSUI_CAPTION_FMT,
                                                                                        m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName),
                                                                          m_StatusUserControl);
                    }

                    // Creates the tray control, primes it the same way as the status control,
                    // applies the optional background colour and control-panel setting, and
                    // registers it with the tray view host under the module instance ID.
                    if (m_ModuleInfo.RCModuleRegistration.Interfaces.AutosamplerTrayUI != null)
                    {
                        RCTrayUI trayUi = new RCTrayUI(m_ModuleInfo.RCModuleRegistration.Interfaces.AutosamplerTrayUI.Assembly, m_ModuleInfo.RCModuleRegistration.Interfaces.AutosamplerTrayUI.Class, CreateInterfaceLogFile(m_ModuleInfo.RCModuleRegistration.Interfaces.AutosamplerTrayUI, m_ModuleInfo));
                        InititializeRCObject(trayUi);
                        m_TrayUserControl = new RCTrayUserControl(trayUi);
                        m_TrayUserControl.UpdateData(ERapidControlDataType.ConfigXml, m_CurrentConfigXML, EDataTypeChangeReason.LoadedFromFile);
                        m_TrayUserControl.UpdateData(ERapidControlDataType.MethodXml, m_CurrentMethodXML, EDataTypeChangeReason.LoadedFromFile);
                        if (IsPretreatSupported())
                        {
                            m_TrayUserControl.UpdateData(ERapidControlDataType.PretreatXml, m_CurrentPretreatXML, EDataTypeChangeReason.LoadedFromFile);
                        }
                        m_TrayUserControl.UpdateData(ERapidControlDataType.StatusXml, m_CurrentStatusXML, EDataTypeChangeReason.LoadedFromDevice);
                        if ((m_ModuleInfo.RCModuleRegistration.Customization != null) &&
                            (m_ModuleInfo.RCModuleRegistration.Customization.TrayUI != null))
                        {
                            // The background colour is applied only when a colour name is given.
                            // ShowControlPanel is taken from the customization whenever a TrayUI
                            // customization exists.
                            if (!String.IsNullOrEmpty(m_ModuleInfo.RCModuleRegistration.Customization.TrayUI.BackColor))
                            {
                                m_TrayUserControl.SetBackgroundColorName(m_ModuleInfo.RCModuleRegistration.Customization.TrayUI.BackColor);
                            }
                            m_TrayUserControl.ShowControlPanel = m_ModuleInfo.RCModuleRegistration.Customization.TrayUI.ShowControlPanel;
                        }
                        SubscribeRCUserControlEvents(m_TrayUserControl);
                        RegisterDataChangeNotificationClient(m_TrayUserControl);
                        TrayUIViewManagerHost.Instance.RegisterTrayUI(string.Format(Resources.STR_MODULE_TRAYUI_CAPTION_FMT,
                                                                                    m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName),
                                                                           m_TrayUserControl,
                                                                           m_ModuleInfo.ModuleInstanceID);

                        // The tray must exist before its enabled state can be set from the data
                        // adapter.
                        UpdateTrayUIAvailability();
                    }
                }
                catch (Exception ex)
                {
                    logTracer.TraceException(ex);
                }
            }
        }

        /// <summary>
        /// Every adapter runs this, and only the one that finds the dock panel still registered
        /// removes it. Exceptions are traced and swallowed.
        /// </summary>
        public override void OnApplicationUninitializing()
        {
            using (ScopeTracer logTracer = new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::OnApplicationUninitializing"))
            {
                try
                {
                    lock (m_WindowManager)
                    {
                        if (m_WindowManager.IsDockPanelRegistered(cRCDeviceStatusID))
                        {
                            m_WindowManager.RemoveDockPanel(cRCDeviceStatusID);
                        }
                    }
                }
                catch (Exception ex)
                {
                    logTracer.TraceException(ex);
                }
            }
        }
        #endregion

        #region Data change notification and events
        /// <summary>
        /// Adds a receiver for BroadcastData. Null is ignored, and a client already in the list is
        /// not added twice.
        /// </summary>
        protected void RegisterDataChangeNotificationClient(IRCDataChangeNotificationClient Client)
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::RegisterDataChangeNotificationClient"))
            {
                if (Client == null)
                {
                    return;
                }
                if (!m_DataChangeNotificationClients.Contains(Client))
                {
                    m_DataChangeNotificationClients.Add(Client);
                }
            }
        }

        /// <summary>
        /// Removes a receiver. Null or an unknown client is ignored.
        /// </summary>
        protected void UnregisterDataChangeNotificationClient(IRCDataChangeNotificationClient Client)
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::UnregisterDataChangeNotificationClient"))
            {
                if (Client == null)
                {
                    return;
                }
                if (m_DataChangeNotificationClients.Contains(Client))
                {
                    m_DataChangeNotificationClients.Remove(Client);
                }
            }
        }

        /// <summary>
        /// Connects all seven hosted-control events to this adapter's handlers. Data edits reach
        /// HandleDataChange, and the other events are forwarded to the host.
        /// </summary>
        protected void SubscribeRCUserControlEvents(RCUserControlBase RCUserControl)
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::SubscribeRCUserControlEvents"))
            {
                RCUserControl.OnDataChanged += new RCUIDataChangedEventHandler(RCUserControl_OnDataChanged);
                RCUserControl.OnDirectControl += new RCUIDirectControlEventHandler(RCUserControl_OnDirectControl);
                RCUserControl.OnDriverRequest += new RCUIDriverRequestEventHandler(RCUserControl_OnDriverRequest);
                RCUserControl.OnLogError += new RCUILogErrorEventHandler(RCUserControl_OnLogError);
                RCUserControl.OnExpectedTrace += new RCUIUpdateExpectedTraceEventHandler(RCUserControl_OnExpectedTrace);
                RCUserControl.OnRequestResponse += new RCUIRequestResponseEventHandler(RCUserControl_OnRequestResponse);
                RCUserControl.OnExecuteAction += new RCUIExecuteActionEventHandler(RCUserControl_OnExecuteAction);
            }
        }

        /// <summary>
        /// Removal works with new delegate instances because C# delegates compare equal when target
        /// and method match. The set of handlers must stay identical to
        /// SubscribeRCUserControlEvents.
        /// </summary>
        protected void UnsubscribeRCUserControlEvents(RCUserControlBase RCUserControl)
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::UnsubscribeRCUserControlEvents"))
            {
                RCUserControl.OnDataChanged -= new RCUIDataChangedEventHandler(RCUserControl_OnDataChanged);
                RCUserControl.OnDirectControl -= new RCUIDirectControlEventHandler(RCUserControl_OnDirectControl);
                RCUserControl.OnDriverRequest -= new RCUIDriverRequestEventHandler(RCUserControl_OnDriverRequest);
                RCUserControl.OnLogError -= new RCUILogErrorEventHandler(RCUserControl_OnLogError);
                RCUserControl.OnExpectedTrace -= new RCUIUpdateExpectedTraceEventHandler(RCUserControl_OnExpectedTrace);
                RCUserControl.OnRequestResponse -= new RCUIRequestResponseEventHandler(RCUserControl_OnRequestResponse);
                RCUserControl.OnExecuteAction -= new RCUIExecuteActionEventHandler(RCUserControl_OnExecuteAction);
            }
        }
        #endregion

        #region Private methods

        #region UserInterfaceAdapter
        /// <summary>
        /// Sends one change to every registered client in registration order.
        /// </summary>
        private void BroadcastData(ERapidControlDataType DataType, string NewData, EDataTypeChangeReason Reason)
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::BroadcastData"))
            {
                // Copy clients list, so that if in the course
                // of broadcasting, some clients unsubscribe,
                // original clients list is not modified.
                IRCDataChangeNotificationClient[] clients = m_DataChangeNotificationClients.ToArray();


                foreach (IRCDataChangeNotificationClient client in clients)
                {
                    client.UpdateData(DataType, NewData, Reason);
                }
            }
        }

        /// <summary>
        /// For callers without an asynchronous change result. It passes null for that result.
        /// </summary>
        private void HandleDataChange(ERapidControlDataType DataType, string NewValue, EDataTypeChangeReason Reason, bool bSendNotification)
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::HandleDataChange"))
            {
                HandleDataChange(DataType, NewValue, Reason, bSendNotification, null);
            }
        }
        /// <summary>
        /// Stores the value in the matching cache, runs per-type side effects, broadcasts to all
        /// clients and, if bSendNotification is true, raises the data-changed event with the given
        /// async result. The only early exit is a rejected method edit.
        /// </summary>
        private void HandleDataChange(ERapidControlDataType DataType, string NewValue, EDataTypeChangeReason Reason, bool bSendNotification, RCAAsyncDataChangeResult asyncDataChangeResult)
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::HandleDataChange"))
            {
                switch (DataType)
                {
                    // After a configuration change, the unified status manager is told to re-read
                    // this client's configuration, and the tray's enabled state is recomputed,
                    // since it may depend on the configuration.
                    case ERapidControlDataType.ConfigXml:
                        m_CurrentConfigXML = NewValue;
                        if (m_UnifiedStatusManager != null)
                        {
                            m_UnifiedStatusManager.UpdateClientConfig(this);
                        }
                        UpdateTrayUIAvailability();
                        break;
                    // A method edit is rejected only when the module cannot take downloads during
                    // a run, the reason is EditedByUser, notification was requested, and a method
                    // or sequence acquisition is active. Host updates through
                    // UpdateRapidControlData pass false and are never rejected.
                    case ERapidControlDataType.MethodXml:
                        if (!IsDownloadSupportedDuringRun() && (Reason == EDataTypeChangeReason.EditedByUser))
                        {
                            if (bSendNotification)
                            {
                                // download not allowed during run, but write caused by UI, show a message to user.
                                if (AppContext.getInstance().Instrument.MethodRunning
                                    || (AppContext.getInstance().Instrument.SequenceRunMode == InstrumentContext.ESequenceRunMode.eAcquisitionActive))
                                {
                                    AppContext.ShowWarningMessage(
                                        string.Format(Resources.STR_MthDownloadDuringRunRejected_Msg_Fmt, m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName),
                                        string.Format(Resources.STR_MthDownloadDuringRunRejected_Title_Fmt, m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName));
                                    // Returns before the value is stored, broadcast or fired, so
                                    // the cached method XML keeps its previous value after the
                                    // warning.
                                    return;
                                }
                            }
                        }
                        m_CurrentMethodXML = NewValue;
                        break;
                    case ERapidControlDataType.PretreatXml:
                        m_CurrentPretreatXML = NewValue;
                        break;
                    // A status change is pushed to the unified status manager, which can then read
                    // the new value through UnifiedStatusClient_GetCurrentStatusXML.
                    case ERapidControlDataType.StatusXml:
                        m_CurrentStatusXML = NewValue;
                        if (m_UnifiedStatusManager != null)
                        {
                            m_UnifiedStatusManager.UpdateClientStatus(this);
                        }
                        break;
                }

                // Every data type is broadcast, including types outside the switch, which are
                // broadcast without being cached.
                BroadcastData(DataType, NewValue, Reason);

                // The event goes outward only when requested. This keeps data that came from the
                // host through UpdateRapidControlData from being sent back to it.
                if (bSendNotification)
                {
                    Fire_OnDataChanged(RCAEventInfo.CreateEvent(this), DataType, NewValue, Reason, asyncDataChangeResult);
                }
            }
        }

        /// <summary>
        /// Returns false only when a data adapter exists and reports that downloads are not
        /// supported during a run. Without a data adapter the answer is true.
        /// </summary>
        private bool IsDownloadSupportedDuringRun()
        {
            if ((m_ModuleInfo.ModuleAdapterInstance.DataAdapter != null)
                && (!m_ModuleInfo.ModuleAdapterInstance.DataAdapter.IsDownloadSupportedDuringRun()))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Handler attached by the Prepare editors. A delayed-load UI is initialized only once its
        /// object has actually loaded, instead of at construction.
        /// </summary>
        private void OnObjectDelayLoaded(RCInterfaceBase sender, object loadedObject)
        {
            // initialize AccessClient object. it is assumed that OnObjectDelayLoaded handler will get registered by caller if InitializeAccessClient is also called by caller
            if (sender != null)
            {
                InititializeRCObject(sender);
            }
        }

        /// <summary>
        /// The tray's enabled flag comes from the data adapter's tray option. It is called after
        /// the tray is created and after each configuration change.
        /// </summary>
        private void UpdateTrayUIAvailability()
        {
            if (m_TrayUserControl != null)
            {
                m_TrayUserControl.TrayEnabled = m_ModuleInfo.ModuleAdapterInstance.DataAdapter.IsTrayUIOptionEnabled();
            }
        }
        #endregion UserInterfaceAdapter

        #region RCUserControl event handler
        /// <summary>
        /// Every change coming from a hosted control counts as a user edit and is passed on,
        /// together with its async result, so the host can report completion.
        /// </summary>
        private void RCUserControl_OnDataChanged(RCUserControlBase Sender, ERapidControlDataType DataType, string NewValue, RCAAsyncDataChangeResult asyncDataChangeResult)
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::RCUserControl_OnDataChanged"))
            {
                HandleDataChange(DataType, NewValue, EDataTypeChangeReason.EditedByUser, true, asyncDataChangeResult);
            }
        }

        private void RCUserControl_OnDirectControl(RCUserControlBase Sender, string xmlData)
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::RCUserControl_OnDirectControl"))
            {
                // Forwards with an event info naming only this adapter, unlike the unified-status
                // path, which also carries the UI and device number.
                Fire_OnDirectControl(RCAEventInfo.CreateEvent(this), xmlData);
            }
        }
        private void RCUserControl_OnDriverRequest(RCUserControlBase Sender, string[] identifiers, ref IRCDriverRequest[] DriverRequestList)
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::RCUserControl_OnDriverRequest"))
            {
                Fire_OnDriverRequest(RCAEventInfo.CreateEvent(this), identifiers, ref DriverRequestList);
            }
        }
        /// <summary>
        /// Only the upload action is handled. A method control receives the uploaded method and a
        /// pretreatment control the uploaded pretreatment, and each is then marked dirty so the
        /// dialog treats the result as an edit. Any other action ID, or a failed upload, still
        /// returns true with an empty error array.
        /// </summary>
        private bool RCUserControl_OnExecuteAction(RCUserControlBase Sender, string ActionID, out string[] errors)
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::RCUserControl_OnRequestResponse"))
            {
                bool retVal = true;
                errors = new string[0];
                if (ActionID == ID_UserAction_UploadMethod)
                {
                    string userActionResult;
                    // The sender's type chooses the upload call. When the upload returns false,
                    // the control is left unchanged.
                    if ((Sender is RCMethodUserControl) &&
                        (m_ModuleInfo.ModuleAdapterInstance.ControlAdapter.UploadMethodSettings(out userActionResult)))
                    {
                        RCMethodUserControl rcMethodUserControl = (Sender as RCMethodUserControl);
                        rcMethodUserControl.MethodXML = userActionResult;
                        rcMethodUserControl.SetDirty();
                    }
                    if ((Sender is RCPretreatUserControl) &&
                        (m_ModuleInfo.ModuleAdapterInstance.ControlAdapter.UploadPretreatSettings(out userActionResult)))
                    {
                        RCPretreatUserControl rcPretreatUserControl = (Sender as RCPretreatUserControl);
                        rcPretreatUserControl.PretreatXML = userActionResult;
                        rcPretreatUserControl.SetDirty();
                    }
                }

                return retVal;
            }
        }
        private void RCUserControl_OnExpectedTrace(RCUserControlBase Sender, int nTraceNumber, double[] dTime, double[] dData)
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::RCUserControl_OnExpectedTrace"))
            {
            }
        }
        private void RCUserControl_OnLogError(RCUserControlBase Sender, ELogErrorCodes nErrorCode, string strErrorMessage, string strENErrorMessage)
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::RCUserControl_OnLogError"))
            {
                Fire_OnLogError(RCAEventInfo.CreateEvent(this), unchecked((ELogErrorCodes)cDeviceInterfaceErrorCode), strErrorMessage, strENErrorMessage); // any other error code will lead to a general error message, which is wrong for our current error reasons
            }
        }
        private void RCUserControl_OnRequestResponse(RCUserControlBase Sender, string xmlRequestData, ref string xmlResponseData)
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::RCUserControl_OnRequestResponse"))
            {
                // The host writes the response into the ref string, which goes straight back to
                // the requesting control.
                Fire_OnRequestResponse(RCAEventInfo.CreateEvent(this), xmlRequestData, ref xmlResponseData);
            }
        }
        #endregion RCUserControl event handler

        #endregion Private methods

        #region Static private methods

        /// <summary>
        /// Adds one module's tabs to a combined dialog. It first gives the module's aux traces to
        /// the shared aux-trace control, then prepares the method and pretreatment editors, which
        /// also sets the adapter's editor fields. Tabs get the module icon when one loads, and null
        /// otherwise.
        /// </summary>
        private static void  AddModuleMethodEditor(CombinedMethodUserControl CombinedUserControl, UserInterfaceAdapter userInterfaceAdapter, bool bReadOnly, AuxTraceUserControl auxTraceUserControl, bool bSelect, string xmlBookmark)
        {
            auxTraceUserControl.Add(userInterfaceAdapter.m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName, userInterfaceAdapter.m_ModuleInfo.ModuleInstanceNumber, userInterfaceAdapter.GetAuxTraces());

            RCUserControlBase methodEditor = userInterfaceAdapter.PrepareMethodEditor(bReadOnly, xmlBookmark);
            RCUserControlBase pretreatEditor = userInterfaceAdapter.PreparePretreatEditor(bReadOnly, xmlBookmark);

            Icon icon = null;

            if (userInterfaceAdapter.m_ModuleInfo.RCModuleRegistration.ModuleIconSmall != null)
            {
                icon = LoadIcon(userInterfaceAdapter.m_ModuleInfo.RCModuleRegistration.ModuleIconSmall);
            }

            if (methodEditor != null)
            {

                // With HideExpectedTraceGraph set to True, the tab gets no expected-trace data.
                // Otherwise the adapter's expected traces are attached.
                if (userInterfaceAdapter.GetConfigModuleInfo().HideExpectedTraceGraph == ConfigModuleInfo.DeviceOption.True)
                {
                    // Instance numbers above 1 are appended directly to the display name, so a
                    // second "Pump" becomes "Pump2", while instance 1 keeps plain "Pump".
                    if (userInterfaceAdapter.m_ModuleInfo.ModuleInstanceNumber > 1)
                    {
                        CombinedUserControl.Add(methodEditor, null,
                            string.Format(Resources.STR_METHOD_TAB_TITLE_FORMAT, userInterfaceAdapter.m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName + userInterfaceAdapter.m_ModuleInfo.ModuleInstanceNumber.ToString()), icon, bSelect);
                    }
                    else
                    {
                        CombinedUserControl.Add(methodEditor, null,
                            string.Format(Resources.STR_METHOD_TAB_TITLE_FORMAT, userInterfaceAdapter.m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName), icon, bSelect);
                    }
                }
                else
                {
                    if (userInterfaceAdapter.m_ModuleInfo.ModuleInstanceNumber > 1)
                    {
                        CombinedUserControl.Add(methodEditor, userInterfaceAdapter.GetExpectedTraces(),
                            string.Format(Resources.STR_METHOD_TAB_TITLE_FORMAT, userInterfaceAdapter.m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName + userInterfaceAdapter.m_ModuleInfo.ModuleInstanceNumber.ToString()), icon, bSelect);
                    }
                    else
                    {
                        CombinedUserControl.Add(methodEditor, userInterfaceAdapter.GetExpectedTraces(),
                            string.Format(Resources.STR_METHOD_TAB_TITLE_FORMAT, userInterfaceAdapter.m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName), icon, bSelect);
                    }
                }
            }

            // The pretreatment tab uses the same naming rule. Its label is the GC or LC
            // pretreatment title, depending on the instrument, and the tab is never preselected.
            if (pretreatEditor != null)
            {
                string resTitle;

                if (AppContext.getInstance().Instrument.IsGCInstrument())
                {
                    resTitle = Resources.STR_PRETREAT_TITLE_GC;
                }
                else
                {
                    resTitle = Resources.STR_PRETREAT_TITLE_LC;
                }

                string strTitle;
                if (userInterfaceAdapter.m_ModuleInfo.ModuleInstanceNumber > 1)
                {
                    strTitle = userInterfaceAdapter.m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName + userInterfaceAdapter.m_ModuleInfo.ModuleInstanceNumber.ToString();
                }
                else
                {
                    strTitle = userInterfaceAdapter.m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName;
                }
                CombinedUserControl.Add(pretreatEditor, null,
                                        string.Format(Resources.STR_PRETREAT_TAB_TITLE_FORMAT, strTitle, resTitle), icon, false);
            }
        }

        /// <summary>
        /// Names ending in "ico", compared case-insensitively, are loaded as icon files from the
        /// driver directory. Any other name is treated as an assembly in that directory and read
        /// through its resource name. Null input or a null file name gives null.
        /// </summary>
        private static Icon LoadIcon(IconSource iconSource)
        {
            Icon icon = null;

            if ((iconSource != null) && (iconSource.IconFileOrAssembly != null))
            {
                if (iconSource.IconFileOrAssembly.EndsWith("ico", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Built-in icon file, docked to the driver main dir
                    icon =
                        LoadIcon(Path.Combine(RCNetEnvironment.GetRCNetDriverPath(), iconSource.IconFileOrAssembly));
                }
                else
                {
                    // Another assembly is used as resource
                    icon =
                        LoadIcon(Path.Combine(RCNetEnvironment.GetRCNetDriverPath(), iconSource.IconFileOrAssembly),
                                 iconSource.ResourceName);
                }
            }

            return icon;
        }

        /// <summary>
        /// Any exception while reading the file leads to a null return, so a missing or bad icon
        /// only means a tab without an icon.
        /// </summary>
        private static Icon LoadIcon(string strIconFileName)
        {
            Icon icon = null;

            try
            {
                icon = new Icon(strIconFileName);
            }
            catch (Exception)
            {
            }

            return icon;
        }


        /// <summary>
        /// Loads the assembly from the path and reads the named manifest resource. A missing
        /// resource or any exception gives null.
        /// </summary>
        private static Icon LoadIcon(string strAssembly, string strResourceName)
        {
            Icon icon = null;

            try
            {
                Assembly a = System.Reflection.Assembly.LoadFrom(strAssembly);
                Stream s = a.GetManifestResourceStream(strResourceName);

                if (s != null)
                {
                    icon = new Icon(s);
                }
            }
            catch (Exception)
            {
            }

            return icon;
        }

        /// <summary>
        /// Reads the resource through a ResourceManager for the given base name. If the object is
        /// missing or not an Icon, the as-cast leaves null, and exceptions also give null.
        /// </summary>
        private static Icon LoadIcon(string strAssembly, string strResourceBaseName, string strResourceName)
        {
            Icon icon = null;

            try
            {
                Assembly a = Assembly.LoadFrom(strAssembly);
                ResourceManager rm = new ResourceManager(strResourceBaseName, a);

                if (rm != null)
                {
                    object resObject = rm.GetObject(strResourceName);

                    if (resObject != null)
                    {
                        icon = resObject as Icon;
                    }
                }
            }
            catch (Exception)
            {

            }
            return icon;
        }
        #endregion

        #region ToTest NI sources
        #region ShowModalConfigEditor

        /// <summary>
        /// Shows this module's configuration editor modally. bSoftConfig chooses between the
        /// SoftConfigUI and ConfigUI plugin. The edited XML is committed only on OK, and on an
        /// offline instrument only after the user also answers Yes. The layout is persisted per
        /// module instance whatever the result.
        /// </summary>
        public void ShowModalConfigEditor(bool bSoftConfig, bool bReadOnly, string xmlBookmark)
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::ShowModalConfigEditor"))
            {
                if (AppContext.UIInvoker.InvokeRequired)
                {
                    // Re-posts itself to the UI thread and returns without waiting for a result,
                    // since the method returns nothing.
                    AppContext.UIInvoker.Invoke(new ShowModalConfigEditorDelegate(ShowModalConfigEditor), new object[] { bSoftConfig, bReadOnly, xmlBookmark });
                    return;
                }

                string strDialogTitle = string.Format(Resources.STR_CONFIG_DIALOG_TITLE_FORMAT,
                    m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName,
                    m_ModuleInfo.ChemStationInstrumentInfo.GetInstrumentNameNLS());
                RCConfigUI CurrentConfigUI = null;

                if (bSoftConfig)
                {
                    CurrentConfigUI = new RCConfigUI(m_ModuleInfo.RCModuleRegistration.Interfaces.SoftConfigUI.Assembly, m_ModuleInfo.RCModuleRegistration.Interfaces.SoftConfigUI.Class, CreateInterfaceLogFile(m_ModuleInfo.RCModuleRegistration.Interfaces.SoftConfigUI, m_ModuleInfo));
                }
                else
                {
                    CurrentConfigUI = new RCConfigUI(m_ModuleInfo.RCModuleRegistration.Interfaces.ConfigUI.Assembly, m_ModuleInfo.RCModuleRegistration.Interfaces.ConfigUI.Class, CreateInterfaceLogFile(m_ModuleInfo.RCModuleRegistration.Interfaces.ConfigUI, m_ModuleInfo));
                }
                InititializeRCObject(CurrentConfigUI);

                RCConfigUserControl ConfigUserControl = new RCConfigUserControl(CurrentConfigUI);
                SubscribeRCUserControlEvents(ConfigUserControl);

                ConfigUserControl.Bookmark = xmlBookmark;
                // The editor starts from the cached configuration, so cancelling leaves
                // m_CurrentConfigXML unchanged.
                ConfigUserControl.ConfigXML = m_CurrentConfigXML;
                ConfigUserControl.ReadOnly = bReadOnly;

                ContainerDialog.DialogButtonInfo dialogButtonInfo = ContainerDialog.DialogButtonInfo.CreateDefaultButtonInfo(bReadOnly);
                dialogButtonInfo.ApplyButton.Available = false; // disable apply button since SetValueMacro can be called.

                ContainerDialog dlg = new ContainerDialog(ConfigUserControl, strDialogTitle, dialogButtonInfo);

                const string persistConfigEditorDialog = "ConfigDialog";

                // The persistence key combines the module instance ID with "ConfigDialog", so each
                // module instance keeps its own layout.
                string options = m_ModuleInfo.ModuleInstanceID + "." + persistConfigEditorDialog;
                string boundedOption = GetPersistConfigOption(options);
                dlg.SetOptions(boundedOption);

                DialogResult result = dlg.ShowDialog(m_WindowManager.GetChemTopWindow());

                if (result == DialogResult.OK)
                {
                    bool saveLogicObject = true;

                    // On an offline instrument the user must confirm, because the message warns
                    // that the offline configuration affects the online one. Answering No discards
                    // the edit.
                    if (AppContext.getInstance().Instrument.IsOfflineInstrument)   // just in case of offlineCargo, show warning.
                    {
                        if (MessageBox.Show(Resources.STR_OFFLINECONFIG_AFFECTS_ONLINECONFIG_TEXT,
                            String.Format(Resources.STR_OFFLINECONFIG_AFFECTS_ONLINECONFIG_TITLE_FMT, m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName),
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            saveLogicObject = false;
                        }
                    }

                    if (saveLogicObject)
                    {
                        // ConfigXML will be sent to LogicObject only when explictly requested
                        HandleDataChange(ERapidControlDataType.ConfigXml, ConfigUserControl.ConfigXML, EDataTypeChangeReason.EditedByUser, true);
                    }
                }

                // Get new persist strings
                boundedOption = dlg.GetOptions();

                // Cleanup order: save the layout, detach the events, then dispose the control
                // before the plugin UI it wraps.
                SetPersistConfigOption(options, boundedOption);
                UnsubscribeRCUserControlEvents(ConfigUserControl);
                ConfigUserControl.Dispose();
                CurrentConfigUI.Dispose();
            }
        }

        #endregion ShowModalConfigEditor

        #region ShowModalMethodEditor

        /// <summary>
        /// Single-module version of the combined editor. It uses one adapter's tabs and stored
        /// layout, with no fallback default size. On OK with a dirty dialog, it commits method XML
        /// and pretreatment settings for this module only.
        /// </summary>
        public void ShowModalMethodEditor(bool bReadOnly, string xmlBookmark)
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::ShowModalMethodEditor"))
            {
                if (AppContext.UIInvoker.InvokeRequired)
                {
                    AppContext.UIInvoker.Invoke(new ShowModalMethodEditorDelegate(ShowModalMethodEditor), new object[] { bReadOnly, xmlBookmark });
                    return;
                }
                string strDialogTitle = string.Format(Resources.STR_METHOD_DIALOG_TITLE_FORMAT,
                    m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName,
                    m_ModuleInfo.ChemStationInstrumentInfo.GetInstrumentNameNLS());

                CombinedMethodUserControl CombinedUserControl = new CombinedMethodUserControl();

                AuxTraceUserControl auxTraceUserControl = new AuxTraceUserControl();

                // Passing this adapter and false for selection builds the same method and
                // pretreatment tabs as in the combined dialog, without a preselected tab.
                AddModuleMethodEditor(CombinedUserControl, this, bReadOnly, auxTraceUserControl, false, xmlBookmark);

                if (auxTraceUserControl.AuxTracesAvailable())
                {
                    CombinedUserControl.Add(auxTraceUserControl, null, Resources.STR_AUXTRACES, Resources.AuxTrace, false);
                }

                ContainerDialog.DialogButtonInfo dialogButtonInfo = ContainerDialog.DialogButtonInfo.CreateDefaultButtonInfo(bReadOnly);
                if (!AppContext.getInstance().Instrument.IsOfflineInstrument && !bReadOnly &&
                    (m_ModuleInfo.RCModuleRegistration.Customization != null) &&
                    (m_ModuleInfo.RCModuleRegistration.Customization.MethodUI != null) &&
                    m_ModuleInfo.RCModuleRegistration.Customization.MethodUI.ShowUploadMethodButton)
                {
                    dialogButtonInfo.UserActionButton.Text = Resources.STR_BUTTON_UPLOAD_METHOD_CAPTION;
                    dialogButtonInfo.UserActionButton.Available = true;
                    dialogButtonInfo.UserActionButton.ActionID = ID_UserAction_UploadMethod;
                }

                ContainerDialog dlg = new ContainerDialog(CombinedUserControl, strDialogTitle, dialogButtonInfo);

                // Calculate persist stuff and pass it into the control
                const string persistInstConfigEditorDialog = "CombinedMethodDialog";
                string options = GetPersistInstConfigOption(persistInstConfigEditorDialog);
                dlg.SetOptions(options);
                CombinedUserControl.SetOptions(options);

                DialogResult result = dlg.ShowDialog(m_WindowManager.GetChemTopWindow());

                // The edited XML is read from the controls before they are released below, which
                // sets the fields to null.
                if (result == DialogResult.OK && dlg.DirtyFlag)
                {
                    HandleDataChange(ERapidControlDataType.MethodXml, m_MethodUserControl.MethodXML, EDataTypeChangeReason.EditedByUser, true);
                    //only need to upload pretreat when OnIgnitionEvent method parameters are changed.
                    if (m_PretreatUserControl != null)
                    {
                        EnablePretreat(m_PretreatUserControl.PretreatmentActive);
                        EnablePretreatAvoidance(m_PretreatUserControl.PretreatementAvoidanceActive);
                        HandleDataChange(ERapidControlDataType.PretreatXml, m_PretreatUserControl.PretreatXML, EDataTypeChangeReason.EditedByUser, true);
                    }
                }

                // Get back the persist data
                CombinedUserControl.UnloadHostedControl();
                // The editors are released before the dialog and control options are read, and
                // both strings are then saved joined by ';' under the shared instrument-level key.
                ReleaseMethodEditor();
                ReleasePretreatEditor();
                string options1 = dlg.GetOptions();
                string options2 = CombinedUserControl.GetOptions();
                SetPersistInstConfigOption(persistInstConfigEditorDialog, options1 + ";" + options2);
                CombinedUserControl.Dispose();
            }
        }
        #endregion ShowModalMethodEditor

        #region ShowModalResolveMethodEditor

        /// <summary>
        /// Shows a modal editor for resolving a method that is inconsistent with ConfigXML, using a
        /// method UI that is separate from any open method editor. It returns true, with
        /// ResolvedMethodXML set to the edited method, only when the user presses OK. Otherwise it
        /// returns false and leaves ResolvedMethodXML null.
        /// </summary>
        public bool ShowModalResolveMethodEditor(string ConfigXML, string MethodXML, string strInconsistencies,
                                                 EMethodResolutionCancelAction cancelAction, out string ResolvedMethodXML)
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::ShowModalResolveMethodEditor"))
            {
                if (AppContext.UIInvoker.InvokeRequired)
                {
                    // The out value must be assigned before it is placed in the argument array.
                    // After the marshalled call, the result is read back from the fifth slot.
                    ResolvedMethodXML = String.Empty;
                    object[] args = { ConfigXML, MethodXML, strInconsistencies, cancelAction, ResolvedMethodXML };
                    bool returnVal = (bool)AppContext.UIInvoker.Invoke(new ShowModalResolveMethodEditorDelegate(ShowModalResolveMethodEditor), args);
                    ResolvedMethodXML = (string)args[4];
                    return returnVal;
                }
                bool bRes = false;
                ResolvedMethodXML = null;

                string strDialogTitle = string.Format(Resources.STR_RESOLVEMETHOD_DIALOG_TITLE_FORMAT, m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName, m_ModuleInfo.ChemStationInstrumentInfo.GetInstrumentNameNLS());

                RCMethodUI CurrentMethodUI = new RCMethodUI(m_ModuleInfo.RCModuleRegistration.Interfaces.MethodUI.Assembly, m_ModuleInfo.RCModuleRegistration.Interfaces.MethodUI.Class, CreateInterfaceLogFile(m_ModuleInfo.RCModuleRegistration.Interfaces.MethodUI, m_ModuleInfo));
                InititializeRCObject(CurrentMethodUI);

                RCMethodUserControl MethodUserControl = new RCMethodUserControl(CurrentMethodUI, true);
                SubscribeRCUserControlEvents(MethodUserControl);
                RegisterDataChangeNotificationClient(MethodUserControl);

                MethodUserControl.ConfigXML = ConfigXML;
                MethodUserControl.MethodXML = MethodXML;
                MethodUserControl.StatusXML = m_CurrentStatusXML;
                MethodUserControl.ReadOnly = false;
                // The inconsistency text is shown unless the module explicitly sets
                // WantInconsistencyReport to False.
                if (m_ModuleInfo.ConfigModuleInfo.WantInconsistencyReport != ConfigModuleInfo.DeviceOption.False)
                {
                    MethodUserControl.Inconsistencies = strInconsistencies;
                }

                bool bCancelAllowed = true;

                ContainerDialog.DialogButtonInfo dialogButtonInfo = ContainerDialog.DialogButtonInfo.CreateDefaultButtonInfoWithoutApply();
                // The help context is one fixed ID for GC instruments and another for the rest. It
                // is passed to the dialog together with the help file.
                int help_context_id = (AppContext.getInstance().Instrument.IsGCInstrument()) ? 202000 : 502000;
                // cancelAction selects the button labels. DecisionOrDiscardConsistent shows
                // Resolve/Don't resolve. DecisionOrReset shows Accept with a cancel label that
                // depends on IsInitialMethodLoaded. DecisionOrCloseExecute hides and permanently
                // disables cancel and forbids cancelling. Any other value shows Accept/Set
                // defaults.
                if (cancelAction == EMethodResolutionCancelAction.DecisionOrDiscardConsistent)
                {
                    dialogButtonInfo.OkayButton.Text = Resources.STR_BUTTON_RESOLVE;
                    dialogButtonInfo.CancelButton.Text = Resources.STR_BUTTON_DONT_RESOLVE;
                }
                else if (cancelAction == EMethodResolutionCancelAction.DecisionOrReset)
                {
                    dialogButtonInfo.OkayButton.Text = Resources.STR_BUTTON_ACCEPT_CHANGES;
                    if (IsInitialMethodLoaded())
                    {
                        dialogButtonInfo.CancelButton.Text = Resources.STR_BUTTON_CANCEL_METHOD_LOAD;
                    }
                    else
                    {
                        dialogButtonInfo.CancelButton.Text = Resources.STR_BUTTON_SET_DEFAULTS;
                    }
                }
                else if (cancelAction == EMethodResolutionCancelAction.DecisionOrCloseExecute)
                {
                    bCancelAllowed = false;
                    dialogButtonInfo.OkayButton.Text = Resources.STR_BUTTON_RESOLVE;
                    dialogButtonInfo.CancelButton.Text = Resources.STR_BUTTON_DONT_RESOLVE;
                    dialogButtonInfo.CancelButton.Available = false;
                    dialogButtonInfo.CancelButton.PermanentlyDisabled = true;
                }
                else
                {
                    dialogButtonInfo.OkayButton.Text = Resources.STR_BUTTON_ACCEPT_CHANGES;
                    dialogButtonInfo.CancelButton.Text = Resources.STR_BUTTON_SET_DEFAULTS;
                }

                ContainerDialog dlg = new ContainerDialog(MethodUserControl, strDialogTitle, dialogButtonInfo, "helpenu\\ChemStat.chm", help_context_id);

                // Dirty checking is switched off, so OK returns the method even when the user made
                // no edits.
                dlg.CheckDirtyFlag = false;

                // Stored under the module instance ID plus ".MethodDialog", a key also used by
                // ShowModalResolvePretreatEditor, so both resolve dialogs share one layout.
                string options = m_ModuleInfo.ModuleInstanceID + ".MethodDialog";
                string boundedOption = GetPersistConfigOption(options);
                dlg.CancelAllowed = bCancelAllowed;
                dlg.SetOptions(boundedOption);

                if (dlg.ShowDialog(m_WindowManager.GetChemTopWindow()) == DialogResult.OK)
                {
                    ResolvedMethodXML = MethodUserControl.MethodXML;
                    bRes = true;
                }

                boundedOption = dlg.GetOptions();
                SetPersistConfigOption(options, boundedOption);

                // Cleanup mirrors setup in reverse. The temporary control is unregistered and
                // unsubscribed, then disposed before its plugin UI.
                UnregisterDataChangeNotificationClient(MethodUserControl);
                UnsubscribeRCUserControlEvents(MethodUserControl);
                MethodUserControl.Dispose();

                CurrentMethodUI.Dispose();

                return bRes;
            }
        }
        #endregion ShowModalResolveMethodEditor

        #region ShowModalResolvePretreatEditor
        /// <summary>
        /// Pretreatment version of the method resolver, with the same threading, result and cleanup
        /// rules. The button labels depend only on the instrument type: Resolve/Don't resolve on
        /// GC, and Accept plus a load-state-dependent cancel label otherwise.
        /// </summary>
        public bool ShowModalResolvePretreatEditor(string ConfigXML, string PretreatXML, string strInconsistencies,
                                                 EMethodResolutionCancelAction cancelAction, out string ResolvedPretreatXML)
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::ShowModalResolvePretreatEditor"))
            {
                if (AppContext.UIInvoker.InvokeRequired)
                {
                    ResolvedPretreatXML = String.Empty;
                    object[] args = { ConfigXML, PretreatXML, strInconsistencies, cancelAction, ResolvedPretreatXML };
                    bool returnVal = (bool)AppContext.UIInvoker.Invoke(new ShowModalResolvePretreatEditorDelegate(ShowModalResolvePretreatEditor), args);
                    ResolvedPretreatXML = (string)args[4];
                    return returnVal;
                }
                bool bRes = false;
                ResolvedPretreatXML = null;

                string strDialogTitle = string.Format(Resources.STR_RESOLVEMETHOD_DIALOG_TITLE_FORMAT, m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName, m_ModuleInfo.ChemStationInstrumentInfo.GetInstrumentNameNLS());

                RCPretreatUI CurrentPretreatUI = new RCPretreatUI(m_ModuleInfo.RCModuleRegistration.Interfaces.PretreatmentUI.Assembly, m_ModuleInfo.RCModuleRegistration.Interfaces.PretreatmentUI.Class, CreateInterfaceLogFile(m_ModuleInfo.RCModuleRegistration.Interfaces.PretreatmentUI, m_ModuleInfo));
                InititializeRCObject(CurrentPretreatUI);

                RCPretreatUserControl PretreatUserControl = new RCPretreatUserControl(CurrentPretreatUI, true);
                SubscribeRCUserControlEvents(PretreatUserControl);
                RegisterDataChangeNotificationClient(PretreatUserControl);

                PretreatUserControl.ConfigXML = ConfigXML;
                PretreatUserControl.PretreatXML = PretreatXML;
                PretreatUserControl.StatusXML = m_CurrentStatusXML;
                PretreatUserControl.ReadOnly = false;
                if (m_ModuleInfo.ConfigModuleInfo.WantInconsistencyReport != ConfigModuleInfo.DeviceOption.False)
                {
                    PretreatUserControl.Inconsistencies = strInconsistencies;
                }

                ContainerDialog.DialogButtonInfo dialogButtonInfo = ContainerDialog.DialogButtonInfo.CreateDefaultButtonInfoWithoutApply();
                int help_context_id;
                if (AppContext.getInstance().Instrument.IsGCInstrument())
                {
                    help_context_id = 202000;
                    dialogButtonInfo.OkayButton.Text = Resources.STR_BUTTON_RESOLVE;
                    dialogButtonInfo.CancelButton.Text = Resources.STR_BUTTON_DONT_RESOLVE;
                }
                else
                {
                    help_context_id = 502000;
                    dialogButtonInfo.OkayButton.Text = Resources.STR_BUTTON_ACCEPT_CHANGES;
                    if (IsInitialMethodLoaded())
                    {
                        dialogButtonInfo.CancelButton.Text = Resources.STR_BUTTON_CANCEL_METHOD_LOAD;
                    }
                    else
                    {
                        dialogButtonInfo.CancelButton.Text = Resources.STR_BUTTON_SET_DEFAULTS;
                    }
                }

                ContainerDialog dlg = new ContainerDialog(PretreatUserControl, strDialogTitle, dialogButtonInfo, "helpenu\\ChemStat.chm", help_context_id);

                // As in the method resolver, OK returns the pretreatment even when nothing was
                // edited.
                dlg.CheckDirtyFlag = false;

                string options = m_ModuleInfo.ModuleInstanceID + ".MethodDialog";
                string boundedOption = GetPersistConfigOption(options);
                dlg.SetOptions(boundedOption);

                if (dlg.ShowDialog(m_WindowManager.GetChemTopWindow()) == DialogResult.OK)
                {
                    ResolvedPretreatXML = PretreatUserControl.PretreatXML;
                    bRes = true;
                }

                boundedOption = dlg.GetOptions();
                SetPersistConfigOption(options, boundedOption);

                UnregisterDataChangeNotificationClient(PretreatUserControl);
                UnsubscribeRCUserControlEvents(PretreatUserControl);
                PretreatUserControl.Dispose();

                CurrentPretreatUI.Dispose();

                return bRes;
            }
        }
        #endregion ShowModalResolvePretreatEditor

        #region Show modeless UI

        /// <summary>
        /// Shows or hides the shared status view. Off-thread calls are re-posted to the UI thread.
        /// </summary>
        public void ShowActuals(bool bShow)
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::ShowActuals", bShow))
            {
                if (AppContext.UIInvoker.InvokeRequired)
                {
                    AppContext.UIInvoker.Invoke(new ShowActualsDelegate(ShowActuals), new object[] { bShow });
                    return;
                }
                if (bShow == true)
                {
                    StatusUIViewManagerHost.Instance.Show();
                }
                else
                {
                    StatusUIViewManagerHost.Instance.Hide();
                }
            }
        }

        public void ShowDiagram(bool bShow)
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::ShowDiagram", bShow))
            {
                // Obsolete
            }
        }
        #endregion Show modeless UI
        #endregion

        #region RCMethod and RCPretreat shared methods

        #region Initialize, Release
        /// <summary>
        /// Creates a new method plugin UI with delayed loading and wraps it in a control that is
        /// subscribed to the adapter and registered for broadcasts. The control is primed with the
        /// cached XML, read-only flag and bookmark. Each call replaces the fields, so every dialog
        /// that prepares an editor calls ReleaseMethodEditor afterwards.
        /// </summary>
        public RCUserControlBase PrepareMethodEditor(bool bReadOnly, string xmlBookmark)
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::PrepareMethodEditor"))
            {
                if (AppContext.UIInvoker.InvokeRequired)
                {
                    return (RCUserControlBase)AppContext.UIInvoker.Invoke(new PrepareMethodEditorDelegate(PrepareMethodEditor), new object[] { bReadOnly, xmlBookmark });
                }
                m_MethodUI = new RCMethodUI(m_ModuleInfo.RCModuleRegistration.Interfaces.MethodUI.Assembly, m_ModuleInfo.RCModuleRegistration.Interfaces.MethodUI.Class, false, CreateInterfaceLogFile(m_ModuleInfo.RCModuleRegistration.Interfaces.MethodUI, m_ModuleInfo));
                // With delayed loading, InititializeRCObject is not called here. It runs in
                // OnObjectDelayLoaded once the plugin object is loaded.
                m_MethodUI.OnObjectDelayLoaded += new RCUIInterfaceBase.OnObjectDelayLoadedDelegate(OnObjectDelayLoaded);

                m_MethodUserControl = new RCMethodUserControl(m_MethodUI, false);
                SubscribeRCUserControlEvents(m_MethodUserControl);
                RegisterDataChangeNotificationClient(m_MethodUserControl);

                m_MethodUserControl.ConfigXML = m_CurrentConfigXML;
                m_MethodUserControl.MethodXML = m_CurrentMethodXML;
                m_MethodUserControl.StatusXML = m_CurrentStatusXML;
                m_MethodUserControl.ReadOnly = bReadOnly;
                m_MethodUserControl.Bookmark = xmlBookmark;
            }
            // On the UI thread this returns the new control. Off the thread, the result of the
            // marshalled call is returned from inside the if.
            return m_MethodUserControl;
        }

        /// <summary>
        /// Same pattern as PrepareMethodEditor, but only when pretreatment is supported. It also
        /// sets the active flag, the optional import/export helper, the optional avoidance option
        /// and the GC or LC label. When pretreatment is unsupported the fields are not touched, so
        /// the return is whatever m_PretreatUserControl holds, null after a release.
        /// </summary>
        public RCUserControlBase PreparePretreatEditor(bool bReadOnly, string xmlBookmark)
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::PreparePretreatEditor"))
            {
                if (AppContext.UIInvoker.InvokeRequired)
                {
                    return (RCUserControlBase)AppContext.UIInvoker.Invoke(new PreparePretreatEditorDelegate(PreparePretreatEditor), new object[] { bReadOnly, xmlBookmark });
                }
                if (IsPretreatSupported())
                {
                    m_PretreatUI = new RCPretreatUI(m_ModuleInfo.RCModuleRegistration.Interfaces.PretreatmentUI.Assembly, m_ModuleInfo.RCModuleRegistration.Interfaces.PretreatmentUI.Class, false, CreateInterfaceLogFile(m_ModuleInfo.RCModuleRegistration.Interfaces.PretreatmentUI, m_ModuleInfo));
                    m_PretreatUI.OnObjectDelayLoaded += new RCUIInterfaceBase.OnObjectDelayLoadedDelegate(OnObjectDelayLoaded);

                    m_PretreatUserControl = new RCPretreatUserControl(m_PretreatUI, false);
                    SubscribeRCUserControlEvents(m_PretreatUserControl);
                    RegisterDataChangeNotificationClient(m_PretreatUserControl);

                    m_PretreatUserControl.ConfigXML = m_CurrentConfigXML;
                    m_PretreatUserControl.PretreatXML = m_CurrentPretreatXML;
                    m_PretreatUserControl.StatusXML = m_CurrentStatusXML;
                    m_PretreatUserControl.ReadOnly = bReadOnly;
                    m_PretreatUserControl.Bookmark = xmlBookmark;
                    // The checkbox state comes from the adapter's current pretreatment enablement.
                    // The editor dialogs write it back through EnablePretreat after OK.
                    m_PretreatUserControl.PretreatmentActive = IsPretreatEnabled();
                    if ((m_ModuleInfo.RCModuleRegistration.Customization != null) &&
                        (m_ModuleInfo.RCModuleRegistration.Customization.PretreatUI != null) &&
                        m_ModuleInfo.RCModuleRegistration.Customization.PretreatUI.AllowImportExport)
                    {
                        PretreatmentImportExportHelper pretreatmentImportExportHelper = new PretreatmentImportExportHelper(m_ModuleInfo);
                        m_PretreatUserControl.ImportExportHelper = pretreatmentImportExportHelper;
                    }
                    if ((m_ModuleInfo.RCModuleRegistration.Customization != null) &&
                        (m_ModuleInfo.RCModuleRegistration.Customization.PretreatUI != null) &&
                        m_ModuleInfo.RCModuleRegistration.Customization.PretreatUI.AllowPretreatAvoidance)
                    {
                        // Avoidance is offered only when the customization allows it. Its initial
                        // state comes from IsPretreatAvoidanceEnabled, and otherwise the option is
                        // hidden.
                        m_PretreatUserControl.PretreatementAvoidanceOptionAvailable = true;
                        m_PretreatUserControl.PretreatementAvoidanceActive = IsPretreatAvoidanceEnabled();
                    }
                    else
                    {
                        m_PretreatUserControl.PretreatementAvoidanceOptionAvailable = false;
                    }
                    if (AppContext.getInstance().Instrument.IsGCInstrument())
                    {
                        m_PretreatUserControl.PretreatmentLabel = Resources.STR_PRETREAT_TITLE_GC;
                    }
                    else
                    {
                        m_PretreatUserControl.PretreatmentLabel = Resources.STR_PRETREAT_TITLE_LC;
                    }
                }
            }
            return m_PretreatUserControl;
        }

        /// <summary>
        /// Detaches and disposes the control first, then unhooks the delay-load handler and
        /// disposes the plugin UI. Both fields are set to null, so a second call does nothing.
        /// </summary>
        public void ReleaseMethodEditor()
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::ReleaseMethodEditor"))
            {
                if (AppContext.UIInvoker.InvokeRequired)
                {
                    AppContext.UIInvoker.Invoke(new ReleaseMethodEditorDelegate(ReleaseMethodEditor));
                    return;
                }
                if (m_MethodUserControl != null)
                {
                    UnregisterDataChangeNotificationClient(m_MethodUserControl);
                    UnsubscribeRCUserControlEvents(m_MethodUserControl);
                    m_MethodUserControl.Dispose();
                    m_MethodUserControl = null;
                }
                if (m_MethodUI != null)
                {
                    m_MethodUI.OnObjectDelayLoaded -= new RCUIInterfaceBase.OnObjectDelayLoadedDelegate(OnObjectDelayLoaded);
                    m_MethodUI.Dispose();
                    m_MethodUI = null;
                }
            }
        }

        /// <summary>
        /// Releases the pretreatment control and UI in the same order as ReleaseMethodEditor, and
        /// sets both fields to null.
        /// </summary>
        public void ReleasePretreatEditor()
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::ReleasePretreatEditor"))
            {
                if (AppContext.UIInvoker.InvokeRequired)
                {
                    AppContext.UIInvoker.Invoke(new ReleasePretreatEditorDelegate(ReleasePretreatEditor));
                    return;
                }
                if (m_PretreatUserControl != null)
                {
                    UnregisterDataChangeNotificationClient(m_PretreatUserControl);
                    UnsubscribeRCUserControlEvents(m_PretreatUserControl);
                    m_PretreatUserControl.Dispose();
                    m_PretreatUserControl = null;
                }
                if (m_PretreatUI != null)
                {
                    m_PretreatUI.Dispose();
                    m_PretreatUI = null;
                }
            }
        }
        #endregion

        #endregion

        #region  UpdateRapidControlData
        /// <summary>
        /// Entry point for data pushed by the host. The value is cached and broadcast through
        /// HandleDataChange with notification off, so it is never sent back out and a method update
        /// is never rejected as a user edit during a run.
        /// </summary>
        public override void UpdateRapidControlData(ERapidControlDataType DataType, string NewValue, EDataTypeChangeReason Reason)
        {
            using (new ScopeTracer(staticTraceSource, "UserInterfaceAdapter::UpdateRapidControlData"))
            {
                if (AppContext.UIInvoker.InvokeRequired) // not really necessary anymore, but keep it for compatibility reason.
                {
                    object[] args = { DataType, NewValue, Reason };
                    AppContext.UIInvoker.Invoke(new UpdateRapidControlDataDelegate(UpdateRapidControlData), args);
                    return;
                }
                HandleDataChange(DataType, NewValue, Reason, false);
            }
        }
        #endregion

        #endregion
    }
}
