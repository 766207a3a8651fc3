/*
 * Hosts the main application window: it starts a native core, embeds the core and other windows
 * into DevExpress docking panels, and connects core events, command-line input and permissions to
 * the UI. The constructor wires core event handlers in InitializeHPCore, builds the designer
 * layout and remoting, and reads product settings from the ini file. Form1_Load then handles
 * authentication and licensing and posts WMU_START_CORE, whose WndProc branch takes a named mutex
 * and runs ChemCoreThread either on a new thread or inline. Core callbacks then register service
 * commands, load plugins and build toolbars (OnCorePreMacroStartEvent releases the mutex), and
 * OnCoreReady finally enables the form. Closing goes through the core: Form1_Closing cancels and
 * asks the core window to close until m_coreinternal_CoreQuitEvent sets m_bCoreClosed and exits,
 * while static fields carry window handles, saved geometry and product strings between these
 * steps.
 */
#region Using directives

using System;
using System.Collections.Generic;
#region IMPORT FROM VAMPIR WORKSPACE

using Agilent.ChemStation;
using Agilent.ChemStation.UI.Dialogs;
using Agilent.ChemStation.UI.SynchronizeContainerElements;
using Agilent.ChemStation.FileSystem;
using Agilent.ChemStation.Util.netutil;
using Agilent.ChemStation.UI.NavigationBar;
using Agilent.ChemStation.UI.NavigationBarController;

#endregion

using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Lifetime;
using Microsoft.Win32;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using Agilent.ChemStation.UI.Toolbars;
using Agilent.ChemStation.UI.LogbookUI;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.ChemMain;
using ChemAuditTrail = Agilent.ChemStation.Util.AuditTrailLib.ChemAuditTrail;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.hpcoreApiInternal;
using Agilent.ChemStation.Instrument.Utils;
using CustomFieldsNameSpace = Agilent.ChemStation.Util.CustomFields;
using Agilent.ChemStation.UI.InstConfigEd;
using ChemStationFacades.Component.Licensing;
using Agilent.ChemStation.ChemMainRemoting;
using Agilent.ChemStation.Util.PluginManager;
using Agilent.ChemStation.Util.PluginServices;
using Agilent.ChemStation.UI.Dialogs.Preferences;
using Agilent.ChemStation.Util.BspProxyLib;
using Agilent.ChemStation.Util.WinSDKLib;
using Agilent.ChemStation.Ecm;
using Agilent.ChemStation.Services;
using Agilent.ChemStation.Facades;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.Diagnostics;
using Agilent.ChemStation.Diagnostics;
using Agilent.ChemStation.ChemMain.Properties;
using Agilent.ChemStation.Common;
using Agilent.ChemStation.UI.ImageResourcesLib;
using Agilent.ChemStation.AuthorizationService;
using Agilent.ClientServices;
using Agilent.ClientServices.Authorization;
using Agilent.Win32;

#endregion


namespace Agilent.ChemStation.ChemMain
{
    using FileSystem = Agilent.ChemStation.Util.netutil.FileSystem;

    /// <summary>
    /// Summary description for Form1.
    /// </summary>
    public class MainForm : System.Windows.Forms.Form, IEmbed, IDockingControl
    {
        #region CONSTANTS
              
        /// <summary>
        /// Product key compared with m_sProduct. When they match, the left navigation bar panel is
        /// removed and hidden, NavTableShow and NavBarShow are not registered, and the navigation
        /// table is not initialized; the node-selected handler supplies panel captions instead.
        /// </summary>
        private const string PRODUCT_UVVIS = "UVVIS";       
        #endregion
        
        /// <summary>
        /// Shared trace source used for session notification errors, WTS messages, system state
        /// dumps and network path warnings.
        /// </summary>
        private static TraceSource traceSource = new TraceSource("Shell");

        /// <summary>
        /// Shortcut to the parsed process command line; it supplies the instrument number, online
        /// flag, start mode, remoting and core-thread switches, the remote controller and the core
        /// command line.
        /// </summary>
        private CommandLine CommandLine
        {
            get { return CSApplication.CommandLine; }
        }

        /// <summary>
        /// Invoke broker created by the core in ChemCoreThread and installed there as default
        /// invoker for CpProxy, RegLib, BspProxy and AppContext.
        /// </summary>
        private InvokeBroker m_coreInvoke = null;       
        // we need the following to move CP window when first dockpanel is docked
        private static IntPtr s_hwndParent = (System.IntPtr)0;        // chemstationmain.exe (CP4) parent window handle
        /// <summary>
        /// Set together with s_hwndParent and s_hwndMainFrame in the WMU_START_CORE branch of
        /// WndProc; ChemCoreThread copies all three into locals and passes them to CoreWinMain.
        /// </summary>
        private static IntPtr s_hwndForMenu = (System.IntPtr)0;       // chemstationmain.exe (CP4) parent window handle
        private static IntPtr s_hwndMainFrame = (System.IntPtr)0;     // mainframe(chemstationplus) you see

        /// <summary>
        /// Command-line history, oldest first. Each non-empty entered command is appended, and the
        /// oldest is dropped whenever more than 50 are stored before adding, so it never holds more
        /// than 51 entries.
        /// </summary>
        private ArrayList m_CpCmdBuffer = new ArrayList();
        /// <summary>
        /// Maps a register name to the Reg object locked by _LoadServiceLockReg. An entry exists
        /// only while that lock is held here; _LoadServiceUnlockReg unlocks and removes it.
        /// </summary>
        private Hashtable m_serviceHt = new Hashtable();

        /// <summary>
        /// Maps each caller-supplied Panel to the DockPanel created for it in AddDockPanel;
        /// RemoveDockPanel, SetVisibility and RestoreLayout all look panels up here.
        /// </summary>
        private Hashtable m_htPanelMap = new Hashtable();

        /// <summary>
        /// Handle of the foreign window currently re-parented into uctrlChemStation, zero when
        /// nothing is embedded.
        /// </summary>
        private IntPtr m_hwndEmbedded = (System.IntPtr)0;
        /// <summary>
        /// Parent returned by SetParent in EmbedWindow; UnembedWindow gives the window back to it
        /// together with the saved styles.
        /// </summary>
        private IntPtr m_embeddedParent = (System.IntPtr)0;

        /// <summary>
        /// True only when the core runs on its own thread; copied into UseMessagePump of both the
        /// UI invoker and m_coreInvoke.
        /// </summary>
        private bool m_UseInvokerMessagePumping = false;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The single form instance, assigned before anything else in the constructor.
        /// </summary>
        public static MainForm s_Form1 = null;
        
        /// <summary>
        /// Navigation table panel height saved by the first NavTableShow off. On the next on it is
        /// restored when positive, and replaced by 100 when below 30, which includes 0 before any
        /// off.
        /// </summary>
        static int s_oldHeight = 0;        
        /// <summary>
        /// Set by NavTableShow off so repeated off commands do not overwrite s_oldHeight with the
        /// collapsed height of zero; cleared by on.
        /// </summary>
        static bool b_lastActionOff = false;

        // this flag is set, when an early termination is requested (e.g. no licenses available)
        static bool m_bEarlyShutdown = false;
        /// <summary>
        /// Product key parsed from _PRODUCT$ in ReadVariablesFromChemstationIni; compared with
        /// PRODUCT_UVVIS and handed to PluginServices and PluginManager.LoadPlugins. Stays empty
        /// when no instrument number was given.
        /// </summary>
        static string m_sProduct = "";
        /// <summary>
        /// Raw ProductNumbers text from the ini file, passed to the startup licence request.
        /// </summary>
        static string m_sProductNumbers = "";
        /// Mutex for com object initialization
        private static Mutex m_mutexChemMain = new Mutex(false, "mutexChemMain");

        /// <summary>
        /// Core singleton obtained in InitializeHPCore; its handles, paths, object keeper and
        /// function-key handling are used throughout the form.
        /// </summary>
        private HpCore m_hpcore = null;
        /// <summary>
        /// Internal controller wrapping m_hpcore; it raises most of the startup, status and
        /// shutdown events this form handles and runs CoreWinMain.
        /// </summary>
        private HpcoreInternal m_coreinternal = null;
        /// <summary>
        /// Main CpProxy fetched from the core in OnPreMacroStart and used for synchronous command
        /// execution and variable access afterwards.
        /// </summary>
        private CpProxy m_cpProxy = null;
        /// <summary>
        /// Cursor into m_CpCmdBuffer. It equals Count after a new entry or Escape, so the first Up
        /// shows the latest command.
        /// </summary>
        private int m_iCmdBufferIdx = 0;

        /// <summary>
        /// Exposes the service commands registered in OnPreMacroStart to the core and routes them
        /// to Framework_OnCommand.
        /// </summary>
        private CmdHandler m_cmdHandler = null;
        /// <summary>
        /// Receives every status change and message line from the core and is passed to
        /// m_chemMainProxy.Initialize.
        /// </summary>
        private CpMainInfoObject m_cpMainInfoObject = null;

        // holds remote proxy ChemMain instance. Constructor of proxy in ChemAppDomain scope, not Main ChemAppDomain. Must be publicly accessible
        private ChemMainProxy m_chemMainProxy = null;

        /// <summary>
        /// Command-line link that had focus when the core turned busy; OnCpShowStatus refocuses it
        /// on ready and then clears it.
        /// </summary>
        private BarItemLink g_bilFocus = null;
        /// <summary>
        /// Last editor seen by repositoryItemTextCmdLine_KeyDown; the keyboard hook replays up and
        /// down keys into it, and does nothing while it is still null.
        /// </summary>
        private TextEdit g_cmdlineTextEdit = null;

        /// <summary>
        /// Original style of the embedded window, saved by EmbedWindow before it is overwritten and
        /// written back by UnembedWindow.
        /// </summary>
        private int m_embeddedWndStyle = 0;
        /// <summary>
        /// Original extended style of the embedded window, saved and restored the same way as
        /// m_embeddedWndStyle.
        /// </summary>
        private int m_embeddedWndStyleEx = 0;
        /// <summary>
        /// Form created and embedded by _LoadServiceChemInvaders; its Closing handler resets this
        /// field and m_hwndEmbedded.
        /// </summary>
        private Form m_formChemInvader = null; 
        /// <summary>
        /// Plugin services singleton; its Product is set just before plugins are loaded.
        /// </summary>
        private PluginServices m_PluginServices = null;

        private ChemAuditTrail m_chemAuditTrail = null; 
        
        /// to share logging functionality across different applications
        private CLogbookUI m_LogbookUI = null;
        /// <summary>
        /// Keyboard hook installed in m_coreinternal_PreAcqInitEvent; its handler routes arrow, F5
        /// and F6 keys while the command line has focus.
        /// </summary>
        private LocalWindowsHook keyboardHook;
        

        /// <summary>
        /// Created in InitializeLicensing, published in the object keeper as LicenseProvider, and
        /// told to release all licences in OnShutdownEvent.
        /// </summary>
        private ChemLicenseProvider m_chemLicenseProvider = null;

        // we need this thread for plugins
        // and future (don't execute core in ChemMain thread)
        private Thread thrdCore = null;

        // handling core windows closing event
        bool m_bCoreClosed = false;        

        /// <summary>
        /// Singleton toolbar controller that receives the three bar managers in
        /// InitializeFrameworkComponents.
        /// </summary>
        private ToolbarController m_toolbarController = null;

        /// <summary>
        /// Navigation bar controller; ViewChanged and KeyUp are wired for every product,
        /// NodeSelected only for UVVIS.
        /// </summary>
        private NavBarController m_navBarController = null;
        
        
        private PreferencesDialog m_preferencesDialog = null;

        /// <summary>
        /// Command controllers fetched with GetController during framework initialization; these
        /// fields keep the returned references.
        /// </summary>
        private Agilent.ChemStation.Util.netutil.Commands m_utilcmds = null;
        private Instrument.Utils.Commands m_instUtilCmds = null;
        private Agilent.ChemStation.FileSystem.Commands m_fileSystemcmds = null;  

        #region Auditing
        /// <summary>
        /// Created during framework initialization and initialized with FromCoreInitialize(null).
        /// </summary>
        CustomFieldsNameSpace.CustomFieldsComponent m_customFieldsCmp = null;        
        #endregion Auditing

        private Agilent.ChemStation.UI.Dialogs.Commands m_DialogCmds = null;
        private Agilent.ChemStation.UI.SynchronizeContainerElements.Commands m_SyncContainerCmds = null;
        /// <summary>
        /// Designer-built bar manager owning the status bar and the command-line bar; handed to the
        /// toolbar controller under the key Main.
        /// </summary>
        private BarManager MainBarManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Docking Manager
        /// </summary>
        protected DevExpress.XtraBars.Docking.DockManager MainDockManager;
        private Bar MainStatusBar;        
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        /// <summary>
        /// Command-line edit item. Its first link is compared with ActiveEditItemLink to detect
        /// command-line focus, and it is disabled while a command runs or the core is busy.
        /// </summary>
        private BarEditItem CmdLine;
        /// <summary>
        /// Bar holding CmdLine. It starts hidden; its visibility follows the core's cmdline show
        /// message, which service_PermissionsChanged triggers according to the CommandLineRun
        /// privilege.
        /// </summary>
        private Bar CmdBar;
        private NavBarView navBarView1;
        private RepositoryItemTextEdit repositoryItemStatusState;
        private RepositoryItemTextEdit repositoryItemStatusMessage;        
        /// <summary>
        /// Left dock panel holding the navigation bar view; removed and hidden for UVVIS, and
        /// hidden immediately after a view switch while it is auto-hidden.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel DockPanelNavBar;
        private BarAndDockingController barAndDockingController1;
        /// <summary>
        /// Narrow status item that shows "||" and becomes visible only when the core runs on its
        /// own thread.
        /// </summary>
        private BarStaticItem barEditStatusThrd;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextCmdLine;
        private TabControl tabControlChem;
        private PanelControl panelNavTabChem;
        private UctlNavTabChem uctlNavTabChem1;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private System.Windows.Forms.ImageList imageList1;
        private RepositoryItemTextEdit repositoryItemTextEdit2;        

        #region Diagnostics
        // some Diagnostics
        private CacheInfoProvider cacheInfoProvider1;
        private BarStaticItem barStaticItem1;
        private SystemInfoProvider systemInfoProvider1;

        /// <summary>
        /// Each info provider is bound to one status-bar item in InitializeComponent; clicking
        /// cachInfoBarItem opens the cache facade's commands.
        /// </summary>
        BarButtonItem cachInfoBarItem;
        BarStaticItem userBarItem, systemBarItem;
        StatusInfoProvider statusInfoProvider1;
        UserInfoProvider userInfoProvider1;
        BarStaticItem statusBarItem;
        InstrumentInfoProvider instrumentInfoProvider1;
        BarStaticItem instrumentBarItem;

        #endregion Diagnostics     
        
        /// <summary>
        /// Published in the object keeper as tabPageChemMain so plugins can reach it.
        /// </summary>
        TabPage tabPage1;


        public MainForm()
        {
            // Assigned first so the static reference is valid for everything that runs during
            // construction.
            MainForm.s_Form1 = this;

            // The form stays disabled until OnCoreReady enables it.
            this.Enabled = false;

            this.m_cpMainInfoObject = new CpMainInfoObject();


            // Core event handlers are wired before any designer or remoting setup, so the core is
            // already configured when Form1_Load later starts it.
            InitializeHPCore();
            
            // Reading Handle here creates the window handle before InitializeComponent runs.
            // Registration failure is only traced; WndProc unregisters on WM_DESTROY.
            if (!NativeMethods.WTSRegisterSessionNotification(this.Handle, 0))
            {
                traceSource.TraceError("Failed to register for session notifications, error {0}", Marshal.GetLastWin32Error());
            }

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            
            // Runs after InitializeComponent so the palette replaces the blue docking colours the
            // designer sets.
            SetAgilentColors();

            // Lets the navigation and tab user control share this form's bar and docking
            // controller and so its appearance.
            uctlNavTabChem1.SetBarManagerController(barAndDockingController1);

            // set up Remoting
            InitializeRemoting();

            // read the chemstation.ini for the product   
            ReadVariablesFromChemstationIni();

            // Relies on ReadVariablesFromChemstationIni having set m_sProduct just above; for
            // UVVIS both the left navigation bar and the navigation table panel are hidden.
            if (m_sProduct == PRODUCT_UVVIS)
            {
                this.Controls.Remove(DockPanelNavBar);
                DockPanelNavBar.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                uctlNavTabChem1.dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
            
        }

        /// <summary>
        /// Final shutdown step: releases the startup mutex, marks the core closed so Form1_Closing
        /// stops cancelling, and ends the message loop.
        /// </summary>
        void m_coreinternal_CoreQuitEvent(object sender, CoreEventArgs evarg)
        {
            // release mutex before closing main form - mutex is used by VAMPIR M1, too
            try
            {
                // ReleaseMutex throws when the calling thread does not own the mutex; the
                // exception is swallowed so shutdown continues.
                m_mutexChemMain.ReleaseMutex();
            }
            catch
            {
            }
            m_mutexChemMain.Close();
            // Must be set before Application.Exit, since exiting closes the form and Form1_Closing
            // would otherwise cancel again and send WM_CLOSE to the core.
            m_bCoreClosed = true;
            Application.Exit();
        }

        /// <summary>
        /// Gives dock panels, their captions and active captions the same vertical light-to-dark
        /// gradient and text colour from the shared palette, then sets the toolbar gradient and one
        /// background colour for the dock area and status bar.
        /// </summary>
        private void SetAgilentColors()
        {
            // dockpanel caption
            barAndDockingController1.AppearancesDocking.Panel.BackColor = AgilentColors.PanelHeaderLight;
            barAndDockingController1.AppearancesDocking.Panel.BackColor2 = AgilentColors.PanelHeaderDark;
            barAndDockingController1.AppearancesDocking.Panel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            barAndDockingController1.AppearancesDocking.Panel.ForeColor = AgilentColors.PanelHeaderText;

            barAndDockingController1.AppearancesDocking.PanelCaption.BackColor = AgilentColors.PanelHeaderLight;
            barAndDockingController1.AppearancesDocking.PanelCaption.BackColor2 = AgilentColors.PanelHeaderDark;
            barAndDockingController1.AppearancesDocking.PanelCaption.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            barAndDockingController1.AppearancesDocking.PanelCaption.ForeColor = AgilentColors.PanelHeaderText;

            barAndDockingController1.AppearancesDocking.PanelCaptionActive.BackColor = AgilentColors.PanelHeaderLight;
            barAndDockingController1.AppearancesDocking.PanelCaptionActive.BackColor2 = AgilentColors.PanelHeaderDark;
            barAndDockingController1.AppearancesDocking.PanelCaptionActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            barAndDockingController1.AppearancesDocking.PanelCaptionActive.ForeColor = AgilentColors.PanelHeaderText;

            // colors for toolbars
            barAndDockingController1.AppearancesBar.Bar.BackColor = AgilentColors.ToolbarLight;
            barAndDockingController1.AppearancesBar.Bar.BackColor2 = AgilentColors.ToolbarDark;
            barAndDockingController1.AppearancesBar.Bar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;

            barAndDockingController1.AppearancesBar.Dock.BackColor = AgilentColors.ToolbarBackground;
            barAndDockingController1.AppearancesBar.StatusBar.BackColor = AgilentColors.ToolbarBackground;
        }

        /// <summary>
        /// Writes six verbose trace entries, each a heading record followed by detail records:
        /// environment, application, culture, paths, variables and modules. Called at core startup
        /// and again whenever SystemStateManager raises SystemState, then with that event's trace
        /// source.
        /// </summary>
        static void LogSystemState(TraceSource traceSource)
        {
            object[] environmentRecords = new object[] { new MessageTraceRecord(DiagnosticsResources.SystemStateEnvironment),
                        new EnvironmentTraceRecord()};
            traceSource.TraceData(TraceEventType.Verbose, 0, environmentRecords);

            object[] applicationRecords = new object[] { new MessageTraceRecord(DiagnosticsResources.SystemStateApplication),
                        new ApplicationTraceRecord(),
                        new CSApplicationTraceRecord()};
            traceSource.TraceData(TraceEventType.Verbose, 0, applicationRecords);

            object[] cultureInfoRecords = new object[] { new MessageTraceRecord(DiagnosticsResources.SystemStateCultureInfo),
                        new CultureInfoTraceRecord()};
            traceSource.TraceData(TraceEventType.Verbose, 0, cultureInfoRecords);

            object[] pathsRecords = new object[] { new MessageTraceRecord(DiagnosticsResources.SystemStateCSPaths),
                        new CSPathsTraceRecord()};
            traceSource.TraceData(TraceEventType.Verbose, 0, pathsRecords);

            object[] variablesRecords = new object[] { new MessageTraceRecord(DiagnosticsResources.SystemStateVariables),
                        new CSVariablesTraceRecord()};
            traceSource.TraceData(TraceEventType.Verbose, 0, variablesRecords);

            object[] moduleRecords = new object[] { new MessageTraceRecord(DiagnosticsResources.SystemStateModuleInfo), 
                        new CSModuleInfoTraceRecord()};
            traceSource.TraceData(TraceEventType.Verbose, 0, moduleRecords);
        }

        /// <summary>
        /// Calls to this method are compiled only when TRACE is defined. For every special folder
        /// kind and every path it resolves to, a network path produces one warning; an exception
        /// for one path is traced as an error and the loop moves on.
        /// </summary>
        [Conditional("TRACE")]
        private void TraceSharePathsWarning()
        {
            foreach (CSEnvironment.SpecialFolder downloadFolder in Enum.GetValues(typeof(CSEnvironment.SpecialFolder)))
            {
                foreach (string dir in CSEnvironment.GetFolderPaths(downloadFolder))
                {
                    try
                    {
                        if (NativeMethods.PathIsNetworkPath(dir))
                        {
                            traceSource.TraceEvent(TraceEventType.Warning, 0, DiagnosticsResources.PathsWarning, dir);
                        }
                    }
                    catch (Exception ex)
                    {
                        traceSource.TraceEvent(TraceEventType.Error, 0, ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Core startup handler: resolves module identity data, dumps system state and subscribes
        /// for later dumps, warns about network folders, then subscribes to permission changes and
        /// applies the current permissions once.
        /// </summary>
        void m_hpcore_StartupEvent(object sender, CoreEventArgs evarg)
        {
            // initialize ChemCard module identity data from module information table (MIT), provided by instrument driver plug-ins
            Agilent.ChemStation.Instrument.Utils.ModuleInfoTable.ResolveModuleInfoTable();
            LogSystemState(traceSource);
            SystemStateManager.SystemState += (source, eventArgs) =>
            {
                LogSystemState(eventArgs.TraceSource);
            };

            // Check if folders are on a network drive. This generates a warning.
            TraceSharePathsWarning();

            AuthorizationService.PermissionsChanged += this.service_PermissionsChanged;
            // The null sender makes service_PermissionsChanged send the F-key setup synchronously
            // through m_cpProxy; later calls from the event carry a sender and use the
            // asynchronous proxy.
            service_PermissionsChanged(null, new EventArgs()); //Null param is not used within method.
        }

        void m_hpcore_AfterViewSwitchEvent(object sender, CoreEventArgs evarg)
        {           
            // Only an auto-hidden navigation bar is affected; a docked or hidden one keeps its
            // state across view switches.
            if (DockPanelNavBar.Visibility == DevExpress.XtraBars.Docking.DockVisibility.AutoHide)
            {
                DockPanelNavBar.HideImmediately();
            }
        }

        void m_hpcore_CpFullReadyEvent(object sender, CoreEventArgs evarg)
        {
            // An absent remote controller switch is published as an empty string, never as null.
            m_hpcore.MainCpProxy().SetVarString("_remoteController$", CommandLine.RemoteController ?? String.Empty);
        }

        /// <summary>
        /// Installs the keyboard hook, publishes the host controls to the object keeper under fixed
        /// names for plugins, then loads plugins for the product. A failed load sets the early
        /// shutdown flag and skips the instrument startup check, while ModuleInfoTable.Init runs in
        /// both cases.
        /// </summary>
        void m_coreinternal_PreAcqInitEvent(object sender, CoreEventArgs evarg)
        {
            keyboardHook = new LocalWindowsHook(HookType.WH_KEYBOARD);
            keyboardHook.HookInvoked += new LocalWindowsHook.HookEventHandler(keyboardHook_HookInvoked);
            keyboardHook.Install();
            // add some controls for plugins
            m_hpcore.GetObjectKeeper().Add("panelControlChemStation", uctlNavTabChem1.panelControlChemStation);
            m_hpcore.GetObjectKeeper().Add("uctrlChemStation", uctlNavTabChem1.uctrlChemStation);
            m_hpcore.GetObjectKeeper().Add("tabPageChemMain", tabPage1);
            m_hpcore.GetObjectKeeper().Add("tabControlChem", tabControlChem);
            m_hpcore.GetObjectKeeper().Add("uctlNavTabChem", uctlNavTabChem1);

            m_PluginServices = PluginServices.getInstance();
            m_PluginServices.Product = m_sProduct;

            if (!PluginManager.LoadPlugins(m_sProduct))
            {
                SetEarlyShutdownFlag();
            }

            if (!m_bEarlyShutdown)
            {
                // startup check
                Agilent.ChemStation.UI.InstConfigEd.Interface chInst = new Agilent.ChemStation.UI.InstConfigEd.Interface();
                chInst.StartupCheck(CSApplication.CommandLine.InstrumentNumber);
            }

            // resolve module info identifers
            Instrument.Utils.ModuleInfoTable.Init();
        }

        void keyboardHook_HookInvoked(object sender, HookEventArgs e)
        {
            // Handles hook code 0 with a non-negative lParam only; other notifications are
            // ignored.
            if (e.HookCode == 0 && (int)e.lParam >= 0)
            {

                // Of these keys nothing happens unless the command-line link is the active edit
                // item of MainBarManager.
                if (e.wParam == (System.IntPtr)38 ||   // up arrow key
                    e.wParam == (System.IntPtr)40 ||   // down arrow key
                    e.wParam == (System.IntPtr)116 ||  // F5
                    e.wParam == (System.IntPtr)117)    // F6
                {
                    if (MainBarManager != null &&
                        MainBarManager.ActiveEditItemLink != null &&
                        MainBarManager.ActiveEditItemLink.Equals(CmdLine.Links[0]))
                    {
                        // F5 and F6 go straight to the core's function-key handling and end
                        // processing here.
                        if (e.wParam == (System.IntPtr)116 ||   // F5
                            e.wParam == (System.IntPtr)117) // F6
                        {
                            KeyEventArgs kea = new KeyEventArgs((Keys)(int)e.wParam);
                            m_hpcore.HandleFunctionKeys(kea);
                            return;
                        }

                        // Up and down are replayed into the history handler of the command line;
                        // before that handler has run once g_cmdlineTextEdit is null and the key
                        // is dropped.
                        if (g_cmdlineTextEdit != null)
                        {
                            KeyEventArgs kea = new KeyEventArgs((Keys)(int)e.wParam);
                            repositoryItemTextCmdLine_KeyDown(g_cmdlineTextEdit, kea);
                        }
                    }
                }
            }

        }

        // internal event for dsiabling temporarily cmd line
        void service_PermissionsChanged(object sender, EventArgs e)
        {
            // Brings the UI in line with the current privileges: command-line bar, menu length,
            // allowed view, F-key set and Start/Stop flags. A fresh CpProxy is created for this
            // pass and disposed at the end.
            using (CpProxy cpProxy = new CpProxy())
            {
                Util.DopFacade.RegLib reglib = new Util.DopFacade.RegLib(m_hpcore.hRegLibId);
                // The CurrentView header of the _CONFIG register names the active view; it feeds
                // the menu switch, the view check and the F-key command below.
                TabHdr currentViewHeader = reglib.reg("_CONFIG").obj(1).tab("WINDOW").hdr("CurrentView");

                // A command is sent only when the bar's visibility differs from the permission, so
                // repeated calls do not toggle it back and forth.
                if (AuthorizationService.IsPermitted(Privileges.CommandLineRun))
                {
                    if (!CmdBar.Visible)
                    {
                        cpProxy.Execute("cmdline on");
                    }
                }
                else
                {
                    if (CmdBar.Visible)
                    {
                        cpProxy.Execute("cmdline off");
                    }
                }

                if (!AuthorizationService.IsPermitted(Privileges.CommandMacro))
                {
                    // Without macro permission the current view's menu is switched to its SHORT
                    // form through the main proxy.
                    m_cpProxy.Execute("SwitchMenuInView \"" + currentViewHeader.Value + "\",\"SHORT\"", false);
                }

                // Each view key maps to a privilege; lacking it switches the view back to TOP,
                // e.g. CurrentView DIAGNOSE without DiagnosticView. TOP and unlisted keys never
                // switch, and DA always clears four windows whatever the permission.
                bool bSwitchViewToTop = false;
                switch ((string)currentViewHeader.Value)
                {
                    case "TOP":
                        break;
                    case "DA":
                        if (!AuthorizationService.IsPermitted(Privileges.DataAnalysisView))
                        {
                            bSwitchViewToTop = true;
                        }
                        cpProxy.Execute("ClearWin 24;ClearWin 66;ClearWin 67;ClearWin 38");
                        break;
                    case "DIAGNOSE":
                        if (!AuthorizationService.IsPermitted(Privileges.DiagnosticView))
                        {
                            bSwitchViewToTop = true;
                        }
                        break;
                    case "VERIFY":
                        if (!AuthorizationService.IsPermitted(Privileges.VerificationView))
                        {
                            bSwitchViewToTop = true;
                        }
                        break;
                    case "RPTLAYOUT":
                        if (!AuthorizationService.IsPermitted(Privileges.ReportLayoutView))
                        {
                            bSwitchViewToTop = true;
                        }
                        break;
                    case "MSDC":
                        if (!AuthorizationService.IsPermitted(Privileges.MSDataCollectionView))
                        {
                            bSwitchViewToTop = true;
                        }
                        break;
                    case "REVIEW":
                        if (!AuthorizationService.IsPermitted(Privileges.ReviewView))
                        {
                            bSwitchViewToTop = true;
                        }
                        break;
                }

                if (bSwitchViewToTop)
                {
                    m_cpProxy.Execute("SwitchViewWithPrechecking \"TOP\"", false);
                }

                // execute F-Key setup, it must be executed after the NavigationBar is instantiated                                 
                string fkeyStr = "SetFKey_VIEW \"" + currentViewHeader.Value + "\"";
                if (sender == null)
                {
                    // command is executed on F-Key initialization synchronous to CP
                    m_cpProxy.Execute(fkeyStr, false);
                }
                else
                {
                    // command is executed on update asynchronous to CP -> need async CpProxy
                    cpProxy.Execute(fkeyStr);
                }

                // rule for topstart and stop
                if (AuthorizationService.IsPermitted(Privileges.RunRun))
                {
                    // Stop is enabled when _SLAVEIDLE is 0 or a sequence or method is on;
                    // otherwise Start is enabled. E.g. _SLAVEIDLE 1, _SequenceOn 0, _MethodOn 0
                    // sets TopEnableStart to 1. Only one flag is set per call; the other keeps its
                    // value.
                    double d_slaveIdle = 0;
                    double d_Seq = 0;
                    double d_Met = 0;
                    cpProxy.GetVarNumber("_SLAVEIDLE", ref d_slaveIdle);
                    cpProxy.GetVarNumber("_SequenceOn", ref d_Seq);
                    cpProxy.GetVarNumber("_MethodOn", ref d_Met);

                    if ((d_slaveIdle == 0) || (d_Seq == 1) || (d_Met == 1))
                    {
                        cpProxy.SetVarNumber("TopEnableStop", 1);
                    }                        
                    else
                    {
                        cpProxy.SetVarNumber("TopEnableStart", 1);
                    }                        
                }
                else
                {
                    // Without run permission both flags are cleared.
                    cpProxy.SetVarNumber("TopEnableStart", 0);
                    cpProxy.SetVarNumber("TopEnableStop", 0);
                }
            }
        }

        /// <summary>
        /// Besides skipping the ini write in OnShutdownEvent, the flag makes OnPreMacroStart send
        /// bye instead of registering commands and is passed on to the core internal layer.
        /// </summary>
        private void SetEarlyShutdownFlag()
        {
            m_bEarlyShutdown = true; // will avoid writing to chemstation.ini during exit
            HpcoreInternal._SetEarlyShutdownFlag(m_bEarlyShutdown);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.MainBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.MainStatusBar = new DevExpress.XtraBars.Bar();
            this.statusBarItem = new DevExpress.XtraBars.BarStaticItem();
            this.userBarItem = new DevExpress.XtraBars.BarStaticItem();
            this.instrumentBarItem = new DevExpress.XtraBars.BarStaticItem();
            this.cachInfoBarItem = new DevExpress.XtraBars.BarButtonItem();
            this.systemBarItem = new DevExpress.XtraBars.BarStaticItem();
            this.barEditStatusThrd = new DevExpress.XtraBars.BarStaticItem();
            this.CmdBar = new DevExpress.XtraBars.Bar();
            this.CmdLine = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextCmdLine = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MainDockManager = new DevExpress.XtraBars.Docking.DockManager();
            this.DockPanelNavBar = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.navBarView1 = new Agilent.ChemStation.UI.NavigationBar.NavBarView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.repositoryItemStatusState = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemStatusMessage = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.tabControlChem = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panelNavTabChem = new DevExpress.XtraEditors.PanelControl();
            this.uctlNavTabChem1 = new Agilent.ChemStation.ChemMain.UctlNavTabChem();
            this.cacheInfoProvider1 = new Agilent.ChemStation.ChemMain.CacheInfoProvider();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.systemInfoProvider1 = new Agilent.ChemStation.ChemMain.SystemInfoProvider();
            this.statusInfoProvider1 = new Agilent.ChemStation.ChemMain.StatusInfoProvider();
            this.userInfoProvider1 = new Agilent.ChemStation.ChemMain.UserInfoProvider();
            this.instrumentInfoProvider1 = new Agilent.ChemStation.ChemMain.InstrumentInfoProvider();
            ((System.ComponentModel.ISupportInitialize)(this.MainBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextCmdLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainDockManager)).BeginInit();
            this.DockPanelNavBar.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatusState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatusMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            this.tabControlChem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelNavTabChem)).BeginInit();
            this.panelNavTabChem.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainBarManager
            // 
            this.MainBarManager.AllowCustomization = false;
            this.MainBarManager.AllowQuickCustomization = false;            
            this.MainBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.MainStatusBar,
            this.CmdBar});
            this.MainBarManager.Controller = this.barAndDockingController1;
            this.MainBarManager.DockControls.Add(this.barDockControlTop);
            this.MainBarManager.DockControls.Add(this.barDockControlBottom);
            this.MainBarManager.DockControls.Add(this.barDockControlLeft);
            this.MainBarManager.DockControls.Add(this.barDockControlRight);
            this.MainBarManager.DockManager = this.MainDockManager;
            this.MainBarManager.Form = this;
            this.MainBarManager.Images = this.imageList1;
            this.MainBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.CmdLine,
            this.barEditStatusThrd,
            this.cachInfoBarItem,
            this.userBarItem,
            this.systemBarItem,
            this.statusBarItem,
            this.instrumentBarItem});
            this.MainBarManager.MaxItemId = 17;
            this.MainBarManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextCmdLine,
            this.repositoryItemStatusState,
            this.repositoryItemStatusMessage,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2});
            this.MainBarManager.StatusBar = this.MainStatusBar;
            this.MainBarManager.EditorKeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleFunctionKeys);
            // 
            // MainStatusBar
            // 
            this.MainStatusBar.BarName = "StatusBar";
            this.MainStatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.MainStatusBar.DockCol = 0;
            this.MainStatusBar.DockRow = 0;
            this.MainStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.MainStatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.statusBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.userBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.instrumentBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.cachInfoBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.systemBarItem),
            new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width), this.barEditStatusThrd, "", false, true, true, 20, null, DevExpress.XtraBars.BarItemPaintStyle.Standard)});
            this.MainStatusBar.OptionsBar.AllowQuickCustomization = false;
            this.MainStatusBar.OptionsBar.DisableClose = true;
            this.MainStatusBar.OptionsBar.DisableCustomization = true;
            this.MainStatusBar.OptionsBar.DrawDragBorder = false;
            this.MainStatusBar.OptionsBar.DrawSizeGrip = true;
            this.MainStatusBar.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.MainStatusBar, "MainStatusBar");
            // 
            // statusBarItem
            // 
            this.statusBarItem.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.statusBarItem.Border = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            resources.ApplyResources(this.statusBarItem, "statusBarItem");
            this.statusBarItem.Id = 13;
            this.statusBarItem.Name = "statusBarItem";
            this.statusBarItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.statusBarItem.TextAlignment = System.Drawing.StringAlignment.Near;
            this.statusBarItem.Width = 32;
            // 
            // userBarItem
            // 
            this.userBarItem.Border = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            resources.ApplyResources(this.userBarItem, "userBarItem");
            this.userBarItem.Id = 11;
            this.userBarItem.ImageIndex = 0;
            this.userBarItem.ImageIndexDisabled = 1;
            this.userBarItem.Name = "userBarItem";
            this.userBarItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.userBarItem.TextAlignment = System.Drawing.StringAlignment.Near;
            this.userBarItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // instrumentBarItem
            // 
            this.instrumentBarItem.Border = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            resources.ApplyResources(this.instrumentBarItem, "instrumentBarItem");
            this.instrumentBarItem.Id = 16;
            this.instrumentBarItem.Name = "instrumentBarItem";
            this.instrumentBarItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.instrumentBarItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // cachInfoBarItem
            // 
            this.cachInfoBarItem.Border = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.cachInfoBarItem.Enabled = false;
            resources.ApplyResources(this.cachInfoBarItem, "cachInfoBarItem");
            this.cachInfoBarItem.Id = 10;
            this.cachInfoBarItem.ImageIndex = 2;
            this.cachInfoBarItem.ImageIndexDisabled = 3;
            this.cachInfoBarItem.Name = "cachInfoBarItem";
            this.cachInfoBarItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.cachInfoBarItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.cachInfoBarItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cachInfoBarItem_ItemClick);
            // 
            // systemBarItem
            // 
            this.systemBarItem.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.systemBarItem, "systemBarItem");
            this.systemBarItem.Id = 12;
            this.systemBarItem.ImageIndex = 4;
            this.systemBarItem.ImageIndexDisabled = 5;
            this.systemBarItem.Name = "systemBarItem";
            this.systemBarItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.systemBarItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barEditStatusThrd
            // 
            this.barEditStatusThrd.Enabled = false;
            this.barEditStatusThrd.Id = 3;
            this.barEditStatusThrd.Name = "barStatusThrd";
            this.barEditStatusThrd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barEditStatusThrd.Width = 5;
            // 
            // CmdBar
            // 
            this.CmdBar.BarName = "Command Line";
            this.CmdBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.CmdBar.DockCol = 0;
            this.CmdBar.DockRow = 1;
            this.CmdBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.CmdBar.FloatSize = new System.Drawing.Size(500, 0);
            this.CmdBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.CmdLine, DevExpress.XtraBars.BarItemPaintStyle.Standard)});
            this.CmdBar.OptionsBar.AllowQuickCustomization = false;
            this.CmdBar.OptionsBar.DisableClose = true;
            this.CmdBar.OptionsBar.DisableCustomization = true;
            this.CmdBar.OptionsBar.DrawDragBorder = false;
            this.CmdBar.OptionsBar.DrawSizeGrip = true;
            this.CmdBar.OptionsBar.Hidden = true;
            this.CmdBar.OptionsBar.RotateWhenVertical = false;
            this.CmdBar.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.CmdBar, "CmdBar");
            // 
            // CmdLine
            // 
            this.CmdLine.AutoFillWidth = true;
            this.CmdLine.Border = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.CmdLine.Edit = this.repositoryItemTextCmdLine;
            this.CmdLine.EditValue = "";
            this.CmdLine.Id = 0;
            this.CmdLine.Name = "CmdLine";
            this.CmdLine.Width = 550;
            // 
            // repositoryItemTextCmdLine
            // 
            this.repositoryItemTextCmdLine.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTextCmdLine.Name = "repositoryItemTextCmdLine";
            this.repositoryItemTextCmdLine.Leave += new System.EventHandler(this.repositoryItemTextCmdLine_Leave);
            this.repositoryItemTextCmdLine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemTextCmdLine_KeyDown);
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.AppearancesDocking.Panel.BackColor = System.Drawing.Color.RoyalBlue;
            this.barAndDockingController1.AppearancesDocking.Panel.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.barAndDockingController1.AppearancesDocking.Panel.ForeColor = System.Drawing.Color.White;
            this.barAndDockingController1.AppearancesDocking.Panel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.barAndDockingController1.AppearancesDocking.Panel.Options.UseBackColor = true;
            this.barAndDockingController1.AppearancesDocking.Panel.Options.UseForeColor = true;
            this.barAndDockingController1.AppearancesDocking.PanelCaption.BackColor = System.Drawing.Color.RoyalBlue;
            this.barAndDockingController1.AppearancesDocking.PanelCaption.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.barAndDockingController1.AppearancesDocking.PanelCaption.ForeColor = System.Drawing.Color.White;
            this.barAndDockingController1.AppearancesDocking.PanelCaption.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.barAndDockingController1.AppearancesDocking.PanelCaption.Options.UseBackColor = true;
            this.barAndDockingController1.AppearancesDocking.PanelCaption.Options.UseForeColor = true;
            this.barAndDockingController1.AppearancesDocking.PanelCaptionActive.BackColor = System.Drawing.Color.RoyalBlue;
            this.barAndDockingController1.AppearancesDocking.PanelCaptionActive.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.barAndDockingController1.AppearancesDocking.PanelCaptionActive.ForeColor = System.Drawing.Color.White;
            this.barAndDockingController1.AppearancesDocking.PanelCaptionActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.barAndDockingController1.AppearancesDocking.PanelCaptionActive.Options.UseBackColor = true;
            this.barAndDockingController1.AppearancesDocking.PanelCaptionActive.Options.UseForeColor = true;            
            this.barAndDockingController1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;            
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleFunctionKeys);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleFunctionKeys);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleFunctionKeys);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleFunctionKeys);
            // 
            // MainDockManager
            // 
            this.MainDockManager.Controller = this.barAndDockingController1;
            this.MainDockManager.DockingOptions.CloseActiveTabOnly = false;
            this.MainDockManager.DockingOptions.FloatOnDblClick = false;
            this.MainDockManager.DockingOptions.ShowCloseButton = false;
            this.MainDockManager.Form = this;
            this.MainDockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.DockPanelNavBar});
            this.MainDockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar"});
            // 
            // DockPanelNavBar
            // 
            this.DockPanelNavBar.Controls.Add(this.dockPanel1_Container);
            this.DockPanelNavBar.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.DockPanelNavBar.ID = new System.Guid("74599961-811e-4d8f-947e-01277ebb6f36");            
            resources.ApplyResources(this.DockPanelNavBar, "DockPanelNavBar");
            this.DockPanelNavBar.Name = "DockPanelNavBar";
            this.DockPanelNavBar.Options.AllowDockBottom = false;
            this.DockPanelNavBar.Options.AllowDockFill = false;
            this.DockPanelNavBar.Options.AllowDockTop = false;
            this.DockPanelNavBar.Options.AllowFloating = false;
            this.DockPanelNavBar.Options.FloatOnDblClick = false;
            this.DockPanelNavBar.Options.ShowCloseButton = false;
            this.DockPanelNavBar.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleFunctionKeys);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.navBarView1);
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");            
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // navBarView1
            // 
            resources.ApplyResources(this.navBarView1, "navBarView1");
            this.navBarView1.Name = "navBarView1";
            this.navBarView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleFunctionKeys);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "user16b_h.bmp");
            this.imageList1.Images.SetKeyName(1, "user16b_d.bmp");
            this.imageList1.Images.SetKeyName(2, "db_sql_execute16_h.bmp");
            this.imageList1.Images.SetKeyName(3, "db_sql_execute16_d.bmp");
            this.imageList1.Images.SetKeyName(4, "redo_square16_h.bmp");
            this.imageList1.Images.SetKeyName(5, "redo_square16_d.bmp");
            // 
            // repositoryItemStatusState
            // 
            this.repositoryItemStatusState.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.repositoryItemStatusState.Appearance.Options.UseBackColor = true;
            this.repositoryItemStatusState.AppearanceDisabled.BackColor = System.Drawing.Color.Blue;
            this.repositoryItemStatusState.AppearanceDisabled.Options.UseBackColor = true;
            resources.ApplyResources(this.repositoryItemStatusState, "repositoryItemStatusState");
            this.repositoryItemStatusState.Name = "repositoryItemStatusState";
            // 
            // repositoryItemStatusMessage
            // 
            this.repositoryItemStatusMessage.AllowFocused = false;
            this.repositoryItemStatusMessage.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.repositoryItemStatusMessage.Appearance.Options.UseBackColor = true;
            this.repositoryItemStatusMessage.AppearanceDisabled.BackColor = System.Drawing.SystemColors.Control;
            this.repositoryItemStatusMessage.AppearanceDisabled.Options.UseBackColor = true;
            resources.ApplyResources(this.repositoryItemStatusMessage, "repositoryItemStatusMessage");
            this.repositoryItemStatusMessage.Name = "repositoryItemStatusMessage";
            this.repositoryItemStatusMessage.ReadOnly = true;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AllowFocused = false;
            this.repositoryItemTextEdit1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.repositoryItemTextEdit1.Appearance.Options.UseBackColor = true;
            this.repositoryItemTextEdit1.AppearanceDisabled.BackColor = System.Drawing.SystemColors.Control;
            this.repositoryItemTextEdit1.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.repositoryItemTextEdit1.AppearanceDisabled.Options.UseBackColor = true;
            this.repositoryItemTextEdit1.AppearanceDisabled.Options.UseForeColor = true;
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.ReadOnly = true;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AllowFocused = false;
            this.repositoryItemTextEdit2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.repositoryItemTextEdit2.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.repositoryItemTextEdit2, "repositoryItemTextEdit2");
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit2.ReadOnly = true;
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.defaultLookAndFeel1.LookAndFeel.UseWindowsXPTheme = true;
            // 
            // tabControlChem
            // 
            this.tabControlChem.Controls.Add(this.tabPage1);
            resources.ApplyResources(this.tabControlChem, "tabControlChem");
            this.tabControlChem.Name = "tabControlChem";
            this.tabControlChem.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panelNavTabChem
            // 
            this.panelNavTabChem.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelNavTabChem.Controls.Add(this.uctlNavTabChem1);            
            resources.ApplyResources(this.panelNavTabChem, "panelNavTabChem");
            this.panelNavTabChem.Name = "panelNavTabChem";
            // 
            // uctlNavTabChem1
            // 
            this.uctlNavTabChem1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.uctlNavTabChem1, "uctlNavTabChem1");
            this.uctlNavTabChem1.Name = "uctlNavTabChem1";
            // 
            // cacheInfoProvider1
            // 
            this.cacheInfoProvider1.BarItem = this.cachInfoBarItem;
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Id = 7;
            this.barStaticItem1.ImageIndex = 4;
            this.barStaticItem1.ImageIndexDisabled = 5;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // systemInfoProvider1
            // 
            this.systemInfoProvider1.BarItem = this.systemBarItem;
            // 
            // statusInfoProvider1
            // 
            this.statusInfoProvider1.BarItem = this.statusBarItem;
            // 
            // userInfoProvider1
            // 
            this.userInfoProvider1.BarItem = this.userBarItem;
            // 
            // instrumentInfoProvider1
            // 
            this.instrumentInfoProvider1.BarItem = this.instrumentBarItem;
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panelNavTabChem);
            this.Controls.Add(this.DockPanelNavBar);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "MainForm";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Form1_Closing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleFunctionKeys);
            ((System.ComponentModel.ISupportInitialize)(this.MainBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextCmdLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainDockManager)).EndInit();
            this.DockPanelNavBar.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatusState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatusMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            this.tabControlChem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelNavTabChem)).EndInit();
            this.panelNavTabChem.ResumeLayout(false);
            this.ResumeLayout(false);

        } 
        #endregion

        #region Win32.MSG loop

        /// <summary>
        /// Make sure that WndDefProc is never called, when this form has been
        /// destroyed in an unmanaged DLL that we called. ( Shell_TrayWnd force close on EndSession)
        /// </summary>
        /// <param name="m"></param>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        protected override void WndProc(ref Message m)
        {
            // Converts the raw message number to WindowsMessages so private MainMessages values
            // can be matched as cast cases in the same switch.
            WindowsMessages msg = (WindowsMessages)Enum.ToObject(typeof(WindowsMessages), m.Msg);

            switch (msg)
            {
                // Returns without calling the base form after unregistering session notifications.
                case WindowsMessages.WM_DESTROY:
                    NativeMethods.WTSUnRegisterSessionNotification(this.Handle);
                    return;
                case WindowsMessages.WM_WTSSESSION_CHANGE:
                    traceSource.TraceInformation("Received WTS notification {0}", m.WParam.ToString());
                    // A remote connect prepares remoting for reconnection only when a remote
                    // controller was given on the command line.
                    if ((int)m.WParam == 3 && CommandLine.RemoteController != null)   // WTS_REMOTE_CONNECT
                    {
                        RemotingFacade.PrepareForReconnect();
                    }
                    return;
                // Disconnects remoting first when a remote controller was given, then enters the
                // normal close path in Form1_Closing.
                case (WindowsMessages)MainMessages.WMU_CLOSE:
                    if (CommandLine.RemoteController != null)
                    {
                        RemotingFacade.Disconnect();
                    }
                    this.Close();                    
                    return;
                // Posted by the core when a command sent from the command line completes;
                // re-enables the edit disabled in repositoryItemTextCmdLine_KeyDown.
                case (WindowsMessages)MainMessages.WMU_CMD_EXECUTED:
                    CmdLine.Enabled = true;
                    return;
                case WindowsMessages.WM_COMMAND:
                    // Only WM_COMMAND with a zero high word in wParam goes to the core and is
                    // consumed; others reach base.WndProc.
                    if ((m.WParam.ToInt32() & 0xFFFF0000) == 0)
                    {
                        m_hpcore.SendMessage(ref m);
                        return;
                    }
                    break;
                case WindowsMessages.WM_ENABLE:
                    // Enable changes are passed on to the core window and not handled by the base
                    // form.
                    m_hpcore.EnableWindow(m.WParam.ToInt32() != 0);
                    return;
                // The help request is not processed by the form; the message is rewritten and sent
                // to the core instead.
                case WindowsMessages.WM_HELP:
                    {
                        m.Msg = 0x21D0; // W_UPDATECONFIG is outside our managoed workspace DLL "hpcinit"
                        m.WParam = (IntPtr)0;
                        m.LParam = (IntPtr)0;
                        m_hpcore.SendMessage(ref m);
                        return;
                    }

                case WindowsMessages.WM_ACTIVATE:
                    // Activation by WA_ACTIVE or WA_CLICKACTIVE posts a focus request instead of
                    // focusing at once, so it is handled after the activation message completes;
                    // the message still reaches the base form.
                    if (WinSDK.LoWord(m.WParam.ToInt32()) == (int)WindowsMessagesActivate.WA_ACTIVE ||
                        WinSDK.LoWord(m.WParam.ToInt32()) == (int)WindowsMessagesActivate.WA_CLICKACTIVE)
                    {
                        WinSDK.PostMessage(this.Handle, (int)MainMessages.WMU_SETFOCUS_CMDLINE, (IntPtr)0, (IntPtr)0);
                    }
                    break;
                case WindowsMessages.WM_ACTIVATEAPP:
                    if (m.WParam != (IntPtr)0)
                    {
                        WinSDK.PostMessage(this.Handle, (int)MainMessages.WMU_SETFOCUS_CMDLINE, (IntPtr)0, (IntPtr)0);
                    }
                    break;
                // Second startup stage, posted by Form1_Load. The splash is closed, the named
                // mutex is taken (released in OnCorePreMacroStartEvent), and the core gets the
                // navigation control's panel as parent and this form as menu and main frame
                // window.
                case (WindowsMessages)MainMessages.WMU_START_CORE:
                    Program.TerminateSplashScreen();
                    try
                    {	// we mutex until plugins and so on have loaded -> inconsistent states
                        // WaitOne exceptions, such as an abandoned mutex, are swallowed so startup
                        // continues.
                        m_mutexChemMain.WaitOne();
                    }
                    catch
                    {
                    }
                    s_hwndParent = uctlNavTabChem1.uctrlChemStation.panelChemStation.Handle;
                    s_hwndForMenu = this.Handle;
                    s_hwndMainFrame = this.Handle;

                    // With the core-thread switch the core runs on a new foreground thread, which
                    // keeps the process alive while it runs, and this thread keeps pumping
                    // messages; otherwise ChemCoreThread runs inline on the UI thread.
                    if (CommandLine.UseCoreThread)
                    {
                        m_UseInvokerMessagePumping = true;
                        // The UI invoker pumps messages because the UI thread may wait on the core
                        // thread.
                        Agilent.ChemStation.RapidControl.Common.AppContext.DefaultUIInvoker = new InvokeBroker() { UseMessagePump = m_UseInvokerMessagePumping };
                        thrdCore = new Thread(new ThreadStart(this.ChemCoreThread));
                        thrdCore.IsBackground = false;
                        thrdCore.Start();

                        barEditStatusThrd.Caption = "||";
                        this.barEditStatusThrd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    }
                    else
                    {
                        m_UseInvokerMessagePumping = false;
                        ChemCoreThread();
                    }
                    
                    return;
                // from core to setfocus after a while - give CP a chance to initialize
                case (WindowsMessages)MainMessages.WMU_SETFOCUS_CMDLINE:
                    // Focus moves only when the command bar is visible and has a link.
                    if (CmdBar.Visible && CmdLine.Links.Count > 0 && CmdLine.Links[0] != null)
                    {
                        CmdLine.Links[0].Focus();
                    }
                    return;

                case (WindowsMessages)MainMessages.WMU_RESIZE:
                    // Reapplies the rectangle saved before the first minimize or maximize, then
                    // clears it so the next minimize or maximize from normal captures fresh
                    // values.
                    if ((s_width > 0) && (s_height > 0))
                    {
                        WinSDK.MoveWindow(Handle, s_x, s_y, s_width, s_height, true);
                        s_width = s_height = s_x = s_y = 0;
                    }
                    return;
                case WindowsMessages.WM_INITMENU:
                case WindowsMessages.WM_INITMENUPOPUP:
                case WindowsMessages.WM_MENUSELECT:
                case WindowsMessages.WM_MENUCHAR:
                case WindowsMessages.WM_ENTERIDLE:
                    // Menu messages go to the core only once its top window exists; the base form
                    // never sees them in either case.
                    if (m_hpcore.hwndChemTop != (IntPtr)0)
                    {
                        m_hpcore.SendMessage(ref m);
                    }
                    return;

                // reset coordinates and dimensions
                case WindowsMessages.WM_SYSCOMMAND:

                    // First minimize or maximize with no saved size stores the window rectangle
                    // and sets s_lock to 1; a later minimize sets 2, a later maximize 1. Each
                    // restore decrements and posts WMU_RESIZE at 0. E.g. maximize (saved, 1),
                    // minimize (2), restore (1), restore (0, resize posted).
                    switch ((int)m.WParam)
                    {
                        case (int)WindowsMessagesSystemCommands.SC_MINIMIZE:
                        case (int)WindowsMessagesSystemCommands.SC_MAXIMIZE:
                        {
                            if ((s_width == 0) && (s_height == 0))
                            {
                                RECT myrc = new RECT();

                                WinSDK.GetWindowRect(this.Handle, ref myrc);

                                int x = myrc.left;
                                int y = myrc.top;
                                int height = myrc.bottom - myrc.top;
                                int width = myrc.right - myrc.left;

                                s_x = x;
                                s_y = y;
                                s_width = width;
                                s_height = height;

                                s_lock = 1;
                            }
                            else if ((int)m.WParam == (int)WindowsMessagesSystemCommands.SC_MINIMIZE)
                            {
                                s_lock = 2;
                            }
                            else if ((int)m.WParam == (int)WindowsMessagesSystemCommands.SC_MAXIMIZE)
                            {
                                s_lock = 1;
                            }
                            break;
                        }
                        case (int)WindowsMessagesSystemCommands.SC_RESTORE:
                        {
                            s_lock--;
                            if ((s_width > 0) && (s_height > 0) && (s_lock == 0))
                            {
                                WinSDK.PostMessage(Handle, (int)MainMessages.WMU_RESIZE, IntPtr.Zero, IntPtr.Zero);
                            }
                            break;
                        }
                    }
                    break;
                default:
                    break;
            }

            base.WndProc(ref m);
        }

        #endregion

        /// <summary>
        /// First startup stage after construction: patches ini colours, restores window state and
        /// size, closes the splash, starts authentication, requests licences and installs the
        /// message filter. The core starts only via the posted WMU_START_CORE, so it runs after
        /// Load returns and queued messages are processed.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            InitChemCoreColors();
            ReadPositionFromChemstationIni();            
            Program.TerminateSplashScreen();
            if (AuthenticationFacade != null)
            {
                // An authentication shutdown request exits at once with the early shutdown flag
                // set.
                AuthenticationFacade.ShutdownRequest += (s, args) => ShutdownImmediate();
                AuthenticationFacade.Startup();
            }

            InitializeLicensing();

            Application.AddMessageFilter(new mainMessageFilter());

            WinSDK.PostMessage(this.Handle, (int)MainMessages.WMU_START_CORE, (IntPtr)0, (IntPtr)0);
        }

        /// <summary>
        /// Used when authentication or licensing refuses startup; the early flag keeps the ini file
        /// untouched on the way out.
        /// </summary>
        private void ShutdownImmediate()
        {
            SetEarlyShutdownFlag();
            Program.TerminateSplashScreen();
            Application.Exit();
        }

        /// <summary>
        /// Initialize Licencing
        /// </summary>
        private void InitializeLicensing()
        {
            // multi-instrument safe
            OlssLicenseService oOlssService = new OlssLicenseService(EcmServices);
            // The licence service is built on the ECM service provider and wrapped by the
            // provider.
            m_chemLicenseProvider = new ChemLicenseProvider(oOlssService);

            // we run immediate in core licensing check of OL licenses
            if (!m_chemLicenseProvider.RequestStartupLicenses(GetOlssInstrumentType(), m_sProductNumbers, CommandLine.OnlineInstrument))
            {
                ShutdownImmediate();
            }
            // Published as LicenseProvider so other components share the same provider from the
            // object keeper.
            m_hpcore.GetObjectKeeper().Add("LicenseProvider", m_chemLicenseProvider);
        }

        /// <summary>
        /// Reads InstTypeOL from the instrument section, e.g. section "PCS,1" for instrument 1.
        /// Returns empty for an instrument number of 0 or less or when the key is absent.
        /// </summary>
        private string GetOlssInstrumentType()
        {
            StringBuilder szBuf = new StringBuilder(180);

            if (CommandLine.InstrumentNumber > 0)
            {
                int nrInt = CommandLine.InstrumentNumber;
                WinSDK.GetPrivateProfileString("PCS," + nrInt, "InstTypeOL", "", szBuf, 80, FileSystem.GetChemIniFile());
                return szBuf.ToString();
            }
            else
                return string.Empty;
        }

        #region Remoting

        /// <summary>
        /// A server channel on an instrument-specific port is opened only when remoting is
        /// requested by switch or configuration; the ChemMainProxy is marshalled under the URI
        /// ChemMainRemoting in every case.
        /// </summary>
        private void InitializeRemoting()
        {
            // only turn on client remoting if command line switch is set
            if (CommandLine.UseRemoting || ChemRemoteConfig.UseRemoting())
            {
                // The port is derived from the instrument number and online flag.
                int portNumber = ChemRemoteConfig.GetPort(0, CommandLine.InstrumentNumber, CommandLine.OnlineInstrument);
                ChemRemoteConfig.ConfigureServer(portNumber);
            }
            // configure ChemMain proxy: Main and proxy instance run in different ChemAppDomain(s)
            m_chemMainProxy = new ChemMainProxy();
            RemotingServices.Marshal(m_chemMainProxy, "ChemMainRemoting");
        }

        #endregion Remoting

        /// <summary>
        /// Called from OnCorePreMacroStartEvent before the startup mutex is released. Positions the
        /// core window, registers the form, wires toolbar and navigation controllers, creates
        /// command, audit and logbook singletons, raises the config addon and ready notifications,
        /// and leaves the core window disabled until OnCoreReady.
        /// </summary>
        private void InitializeFrameworkComponents()
        {
            // Drops every subscriber of OnTerminate.
            OnTerminate = null;

            MoveHpCoreWindow();

            m_hpcore.GetObjectKeeper().Add("ChemMainForm", this);

            // created functions must be installed after CP installation
            m_toolbarController = ToolbarController.GetController();
            Hashtable htbm = new Hashtable();	// holds all bar managers the controller will handle
            // The keys Main, NavTable and Chem identify the three bar managers to the toolbar
            // controller.
            htbm.Add("Main", MainBarManager);
            htbm.Add("NavTable", uctlNavTabChem1.uctrlNavTable.GetBarManager());            
            htbm.Add("Chem", uctlNavTabChem1.uctrlChemStation.GetBarManager());
            m_toolbarController.SetBarManagers(htbm);

            // navigation bar controller (only for S-Tabs)
            m_navBarController = new NavBarController();
            m_navBarController.Init(this.navBarView1);
            m_navBarController.ViewChanged += new ViewChangedEventHandler(m_navBarController_ViewChanged);

            m_navBarController.KeyUp += new KeyEventHandler(this.HandleFunctionKeys);

            // Non-UVVIS products get the navigation table, which is published in the object keeper
            // and whose loaded data sets the panel caption; UVVIS takes the caption from selected
            // navigation bar nodes.
            if (m_sProduct != PRODUCT_UVVIS)
            {
                uctlNavTabChem1.uctrlNavTable.Initialize(m_navBarController);
                uctlNavTabChem1.uctrlNavTable.navigationTableComponent1.DataLoaded += new Agilent.ChemStation.UI.NavigationTable.DataLoadedEvent(navigationTableComponent1_DataLoaded);
                m_hpcore.GetObjectKeeper().Add(Agilent.ChemStation.UI.NavigationTable.NavigationTableComponent.OBJECTKEEPER_KEY, uctlNavTabChem1.uctrlNavTable.navigationTableComponent1);
            }
            else
            {
                m_navBarController.NodeSelected += new NodeSelectedEventHandler(this.m_navBarController_NodeSelected);
            }

            m_customFieldsCmp = new CustomFieldsNameSpace.CustomFieldsComponent();
            m_customFieldsCmp.FromCoreInitialize(null);
                        
            // Preferences Dialog
            m_preferencesDialog = new PreferencesDialog();

            // Commands
            m_utilcmds = Agilent.ChemStation.Util.netutil.Commands.GetController();
            m_instUtilCmds = Instrument.Utils.Commands.GetController();
            m_fileSystemcmds = Agilent.ChemStation.FileSystem.Commands.GetController();
            m_DialogCmds = Agilent.ChemStation.UI.Dialogs.Commands.GetController();
            m_SyncContainerCmds = Agilent.ChemStation.UI.SynchronizeContainerElements.Commands.GetController();
            m_chemAuditTrail = ChemAuditTrail.getInstance();
            // construct logging Dialogs - must use CSApplication logging commands for VAMPIR!
            m_LogbookUI = CLogbookUI.GetInstance();

            // breath appdomain to set assemblies that are used for other products
            m_coreinternal.OnConfigAddon(new CoreEventArgs());
            // Raised after OnConfigAddon, in this order.
            m_coreinternal.OnConfigReady(new CoreEventArgs());

            m_hpcore.EnableWindow(false); // main window should remain disabled until startup of all plugins completed

        }

        // change to a thread mode main entry point
        private void ChemCoreThread()
        {
            // Cleared at entry so Form1_Closing keeps cancelling closes until
            // m_coreinternal_CoreQuitEvent sets it again.
            m_bCoreClosed = false;

            // make it local
            IntPtr hwndParent = s_hwndParent;
            IntPtr hwndForMenu = s_hwndForMenu;
            IntPtr hwndMainFrame = s_hwndMainFrame;
            // The broker is created and installed as default invoker for the proxy helpers before
            // CoreWinMain, so they use it from the start.
            m_coreInvoke = m_coreinternal.CreateInvokeBroker(null);
            m_coreInvoke.UseMessagePump = m_UseInvokerMessagePumping;

            CpProxy.DefaultInvoker = m_coreInvoke;
            RegLib.DefaultInvoker = m_coreInvoke;
            BspProxy.DefaultInvoker = m_coreInvoke;
            Agilent.ChemStation.RapidControl.Common.AppContext.DefaultCoreInvoker = m_coreInvoke;
            
            IntPtr hwndEvA = m_coreinternal.MainEventA.Handle;
            IntPtr hwndEvB = m_coreinternal.CoreEventB.Handle;

            // Hands over the three host windows, the handles of the two event windows, the core
            // message window, the core command line and the start mode.
            m_coreinternal.CoreWinMain(hwndParent, hwndForMenu, hwndMainFrame,
                                       hwndEvA, hwndEvB,
                                       m_hpcore.hMsgWnd,
                                       0, CommandLine.CoreCommandLine, 1,
                                       CommandLine.StartMode);
        }

        /// <summary>
        /// Runs on the core's PreMacroStart: fetches the main CpProxy, sends bye when early
        /// shutdown was requested, publishes lab device toolkit availability as core variables,
        /// then registers the service commands and installs their handler.
        /// </summary>
        void OnPreMacroStart(object sender, CoreEventArgs ev)
        {
            m_cpProxy = m_hpcore.MainCpProxy();

            if (m_bEarlyShutdown)
            {
                m_cpProxy.Execute("bye");
                return;
            }
            
            double doubleVarValue = 0;
            // Set LabDeviceToolkit registry settings
            RegistryKey regkey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Classes\Installer\Assemblies");

            // The toolkit path comes from the first installer assembly key ending in
            // LabDeviceToolkit.exe; without a match it is empty and _LABDEVTOOLKIT stays 0.
            string labDeviceToolkitPath = GetPathFromRegKey(regkey, "LabDeviceToolkit.exe");
            if (labDeviceToolkitPath.Length > 0)
            {
                string toolkitFolderPath = Path.GetDirectoryName(labDeviceToolkitPath);
                // E.g. a toolkit at C:\T\bin\LabDeviceToolkit.exe is checked for
                // C:\T\bin\..\tests\LCDiagnostic.xml, and only that file's existence sets
                // _LABDEVTOOLKIT to 1.
                string diagnosticFileName = Path.Combine(toolkitFolderPath, @"..\tests\LCDiagnostic.xml");
                if (File.Exists(diagnosticFileName))
                {
                    doubleVarValue = 1;
                }
            }

            m_cpProxy.SetVarNumber("_LABDEVTOOLKIT", doubleVarValue);
            m_cpProxy.SetVarString("_LABDEVTOOLKITPATH$", labDeviceToolkitPath);

            // Register service for CpProxy
            CmdList cpService = new CmdList();                        

            // Register CpService commands used for Asynchronous CpProxy
            CmdParamList cmdParams;
            
            //Navigation Table
            if (m_sProduct != PRODUCT_UVVIS)
            {
                // NavTableShow and NavBarShow each take one on/off parameter and exist only for
                // non-UVVIS products.
                cmdParams = new CmdParamList();
                cmdParams += new CmdOnOffParam("On/Off");
                cpService += new CmdCommand("NavTableShow", cmdParams);

                cmdParams = new CmdParamList();
                cmdParams += new CmdOnOffParam("On/Off");
                cpService += new CmdCommand("NavBarShow", cmdParams);
            }
            
            // Opacity takes one number with default 1.0; Framework_OnCommand clamps it to 0..1.
            cmdParams = new CmdParamList();
            cmdParams += new CmdNumberParam("OpaqueValue", 1.0);
            cpService += new CmdCommand("Opacity", cmdParams);

            cmdParams = new CmdParamList();
            cpService += new CmdCommand("_LoadServiceGC_Collect", cmdParams);

            // Lock and unlock take the register name; lock also takes a read/write switch.
            cmdParams = new CmdParamList();
            cmdParams += new CmdStringParam("RegName");
            cmdParams += new CmdOnOffParam("ForWrite");
            cpService += new CmdCommand("_LoadServiceLockReg", cmdParams);

            cmdParams = new CmdParamList();
            cmdParams += new CmdStringParam("RegName");
            cpService += new CmdCommand("_LoadServiceUnlockReg", cmdParams);

            cmdParams = new CmdParamList();
            cmdParams += new CmdStringParam("RegToWaitFor");
            cmdParams += new CmdOnOffParam("ShowMsgBox", false);
            // The message box switch of _LoadServiceWaitReg defaults to off.
            cpService += new CmdCommand("_LoadServiceWaitReg", cmdParams);

            cmdParams = new CmdParamList();
            cmdParams += new CmdStringParam("Path");
            cmdParams += new CmdNumberParam("MaxLength");
            // Registered as a string function, so its handler returns a value to the core instead
            // of null.
            cpService += new CmdStrFunction("PathCompactPath$", cmdParams);

            cmdParams = new CmdParamList();
            // One optional string defaulting to empty; the handler checks it for "all".
            cmdParams += new CmdStringParam("\"all\"", "");
            cpService += new CmdCommand("ShowPluginInfo", cmdParams);

            cmdParams = new CmdParamList();
            cmdParams += new CmdStringParam("className");
            cmdParams += new CmdStringParam("Title");
            cpService += new CmdCommand("Embed", cmdParams);

            cmdParams = new CmdParamList();
            cpService += new CmdCommand("UnEmbed", cmdParams);

            cmdParams = new CmdParamList();
            cpService += new CmdCommand("_LoadServiceChemInvaders", cmdParams);        

            cmdParams = new CmdParamList();
            cpService += new CmdCommand("_LoadServiceChemPanelRefresh", cmdParams);        

            // Bound to the core's main CP handle; every command above dispatches by name to
            // Framework_OnCommand.
            m_cmdHandler = new CmdHandler(m_hpcore.hCpMain, cpService);
            m_cmdHandler.OnCommand = new OnCmdHandler(Framework_OnCommand);
            m_cmdHandler.Install();
        }

        /// <summary>
        /// Returns the first subkey name ending in strSelect with '|' turned into '\', or empty for
        /// a null key or no match. E.g. subkey C:|Tools|LabDeviceToolkit.exe becomes
        /// C:\Tools\LabDeviceToolkit.exe.
        /// </summary>
        private string GetPathFromRegKey(RegistryKey RegKey, string strSelect)
        {
            if (RegKey != null)
            {
                foreach (string RegSubKey in RegKey.GetSubKeyNames())
                {
                    if (RegSubKey.EndsWith(strSelect))
                    {
                        return RegSubKey.Replace("|", "\\");
                    }
                }
                return "";
            }
            else
                return "";
        }

        /// <summary>
        /// Dispatches the service commands registered in OnPreMacroStart by name. Only
        /// PathCompactPath$ returns a value; all other commands return null, and unknown names have
        /// no effect.
        /// </summary>
        public object Framework_OnCommand(CmdEventArgs evarg)
        {
            object result = null;

            switch (evarg.cmdName)
            {
                case "NavTableShow":
                    {
                        if ((bool)evarg.cmdParamList[0].Value == true) // on
                        {
                            // On: re-enables the panel and restores its height, e.g. a saved 20 is
                            // first applied and then replaced by 100, then redocks the registered
                            // sub-panels through RestoreLayout.
                            int count = uctlNavTabChem1.dockManager1.Panels.Count;
                            uctlNavTabChem1.dockPanel1.Enabled = true;
                            if (s_oldHeight > 0)
                                uctlNavTabChem1.dockPanel1.Height = s_oldHeight;
                            if (s_oldHeight < 30)
                                uctlNavTabChem1.dockPanel1.Height = 100;
                            uctlNavTabChem1.dockPanel1.Options.ShowAutoHideButton = true;

                            RestoreLayout("");

                            b_lastActionOff = false;
                        }
                        else
                        {
                            // The first off saves the height and collapses the panel to zero
                            // height, docked at the top, untabbed and disabled; further offs
                            // change nothing until an on.
                            if (!b_lastActionOff)
                            {
                                s_oldHeight = uctlNavTabChem1.dockPanel1.Height;
                                if (uctlNavTabChem1.dockPanel1.IsTab)
                                    uctlNavTabChem1.dockPanel1.MakeFloat();
                                uctlNavTabChem1.dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                                uctlNavTabChem1.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
                                uctlNavTabChem1.dockPanel1.DockTo(DevExpress.XtraBars.Docking.DockingStyle.Top, 0);
                                uctlNavTabChem1.dockPanel1.Height = 0;
                                uctlNavTabChem1.dockPanel1.Options.ShowAutoHideButton = false;
                                uctlNavTabChem1.dockPanel1.Tabbed = false;                        
                                uctlNavTabChem1.dockPanel1.Enabled = false;
                            }
                            
                            b_lastActionOff = true;
                        }
                        break;
                    }
                case "NavBarShow":
                    {
                        if ((bool)evarg.cmdParamList[0].Value == true) // on
                        {
                            DockPanelNavBar.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;                            
                        }
                        else
                        {
                            DockPanelNavBar.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                        }

                        break;
                    }
                case "Opacity":
                    {
                        // Clamped to 0..1, e.g. 1.5 becomes 1.0 and -0.2 becomes 0.0.
                        double alpha = (double)evarg.cmdParamList[0].Value;
                        if (alpha < 0)
                            alpha = 0.0;
                        if (alpha > 1)
                            alpha = 1.0;

                        Opacity = alpha;
                        break;
                    }
                case "PathCompactPath$":
                    {
                        string strPath = (string)evarg.cmdParamList[0].Value;
                        // Core numbers arrive as double; the length is truncated, e.g. 40.7
                        // becomes 40, then capped at 1000 to fit the buffer. Zero or negative
                        // raises command error 999.
                        int iLength = (int)(double)evarg.cmdParamList[1].Value;

                        StringBuilder buf = new StringBuilder(1000);

                        if (iLength > 1000)
                            iLength = 1000;

                        if (iLength > 0)
                        {
                            NativeMethods.PathCompactPathEx(buf, strPath, iLength, 0);
                            result = buf.ToString();
                        }
                        else // Zero or negative count not allowed
                            CmdHandler.ThrowCmdError(evarg, 999, "parameter 2: zero or negative count not allowed!");
                        break;
                    }
                case "ShowPluginInfo":
                    {
                        string strPlugAll;
                        strPlugAll = (string)evarg.cmdParamList[0].Value;
                        strPlugAll = strPlugAll.ToLower();
                        // Only "all", compared after lowering case, shows every plugin; any other
                        // value shows the reduced list.
                        bool bPlugAll = (strPlugAll.CompareTo("all") == 0) ? true : false;
                        PluginManager.ShowPluginInfo(this, bPlugAll);
                        break;
                    }
                case "_LoadServiceGC_Collect":
                    {
                        // sometimes Chemstation runs short on memory
                        GC.Collect();
                        break;
                    }
                case "Embed":
                    {
                        // Any current embedding is undone before the new window is embedded.
                        UnEmbed(evarg);
                        Embed(evarg);
                        break;
                    }
                case "UnEmbed":
                    {
                        UnEmbed(evarg);
                        break;
                    }
                // handle Invaders this way only for intermediate build
                case "_LoadServiceChemInvaders":
                    {
                        // An existing invader form is closed, or otherwise another embedded window
                        // is released with OnTerminate raised, before a new invader form is
                        // created, embedded and shown.
                        if (m_formChemInvader != null)
                        {
                            m_formChemInvader.Close();
                            m_formChemInvader = null;
                        }
                        else if (m_hwndEmbedded != (IntPtr)0)
                        {
                            UnembedWindow();
                            NotifyTerminate(new EventArgs());
                            m_hwndEmbedded = (IntPtr)0;
                        }

                        Form formChemInvader = new ChemInvaders.ChemInvadersForm();
                        formChemInvader.Closing += new System.ComponentModel.CancelEventHandler(m_formChemInvader_Closing);
                        EmbedWindow(formChemInvader.Handle);
                        formChemInvader.Show();
                        m_formChemInvader = formChemInvader;

                        break;
                    }
                case "_LoadServiceLockReg":
                    {
                        string regname = (string)evarg.cmdParamList[0].Value;
                        bool bForWrite = (bool)evarg.cmdParamList[1].Value;

                        RegLib reglib = new RegLib(m_hpcore.hRegLibId);
                        // Locks at most once per name; a repeated request for a name already held
                        // is ignored.
                        if (!m_serviceHt.ContainsKey(regname))
                        {
                            Reg reg = reglib.reg(regname);
                            reg.Lock(bForWrite);
                            m_serviceHt.Add(regname, reg);
                        }
                        break;
                    }
                case "_LoadServiceUnlockReg":
                    {
                        string regname = (string)evarg.cmdParamList[0].Value;

                        RegLib reglib = new RegLib(m_hpcore.hRegLibId);

                        // Unlocking a name not held here does nothing.
                        if (m_serviceHt.ContainsKey(regname))
                        {
                            Reg reg = (Reg)m_serviceHt[regname];
                            reg.Unlock();
                            m_serviceHt.Remove(regname);
                        }
                        break;
                    }
                case "_LoadServiceWaitReg":
                    {
                        string regname = (string)evarg.cmdParamList[0].Value;
                        bool bShowMsgBox = (bool)evarg.cmdParamList[1].Value;

                        RegLib reglib = new RegLib(m_hpcore.hRegLibId);
                        // Takes a write lock and releases it right away; the optional message box
                        // appears between the two, while the lock is held.
                        Reg reg = reglib.reg(regname);
                        reg.Lock(true);
                        if (bShowMsgBox)
                            MessageBox.Show(this, "Register \"" + regname + "\" is free!");
                        reg.Unlock();
                        break;
                    }
                case "_LoadServiceChemPanelRefresh":
                    {
                        uctlNavTabChem1.panelControlChemStation.Refresh();
                        break;
                    }
            }

            return result;
        }

        void UnEmbed(CmdEventArgs evarg)
        {
            UnembedWindow();
        }

        /// <summary>
        /// The first parameter picks the target: ':' plus a decimal handle value, '#' plus a
        /// process id whose first parentless top-level window is used, or otherwise a window class
        /// matched with the second parameter as title. E.g. ":1234" embeds handle 1234. Nothing is
        /// embedded when no window is found.
        /// </summary>
        void Embed(CmdEventArgs evarg)
        {
            IntPtr hwnd = (System.IntPtr)0;
            string className = (string)evarg.cmdParamList[0].Value;
            string windowName = (string)evarg.cmdParamList[1].Value;
            
            // The class parameter must be non-empty, since its first character is read.
            if (className[0] == ':')
            {
                hwnd = (IntPtr)int.Parse(className.Substring(1, className.Length - 1));
            }
            else if (className[0] == '#')
            {
                uint pid = 0;
                
                uint target_pid = (uint)int.Parse(className.Substring(1, className.Length - 1));

                // FindWindow with no class and no title returns the first top-level window; the
                // loop walks its siblings with GW_HWNDNEXT and stops at the first parentless
                // window of the target process.
                hwnd = WinSDK.FindWindow(null, null);
                while (hwnd != (IntPtr)0)
                {
                    if (WinSDK.GetParent(hwnd) == (IntPtr)0)   // no parent
                    {
                        WinSDK.GetWindowThreadProcessId(hwnd, ref pid);
                        if (pid == target_pid)
                            break;
                    }

                    hwnd = WinSDK.GetWindow(hwnd, WinSDK.GW_HWNDNEXT);
                }

                // When the walk ends without a match pid may hold another process's id, so the
                // handle is cleared.
                if (pid != target_pid)
                    hwnd = (IntPtr)0;
            }
            else
            {
                hwnd = WinSDK.FindWindow(className, windowName);
            }

            if (hwnd != (IntPtr)0)
                EmbedWindow(hwnd);
        }
        #region IEmbed members
        // for Cp access
        public void EmbedTerminated()
        {
            // Only the handle is forgotten here; styles and parent are not restored.
            m_hwndEmbedded = (IntPtr)0;
        }

        /// <summary>
        /// Closes the invader form if one exists; otherwise restores the saved styles and original
        /// parent of the embedded window. Does nothing when nothing is embedded.
        /// </summary>
        public void UnembedWindow()
        {
            if (m_formChemInvader != null)
            {
                m_formChemInvader.Close();
                m_hwndEmbedded = (IntPtr)0;
            }

            if (m_hwndEmbedded != (IntPtr)0)
            {
                WinSDK.SetWindowLong(m_hwndEmbedded, WinSDK.GWL_STYLE, m_embeddedWndStyle);
                WinSDK.SetWindowLong(m_hwndEmbedded, WinSDK.GWL_EXSTYLE, m_embeddedWndStyleEx);
                WinSDK.SetParent(m_hwndEmbedded, m_embeddedParent);

                m_hwndEmbedded = (IntPtr)0;
            }
        }

        /// <summary>
        /// Re-parents hwnd into uctrlChemStation, saving its old parent and styles for
        /// UnembedWindow, reduces it to a popup with no extended styles, and sizes and shows it
        /// over the navigation and tab control. Any invader form is closed first; Embed calls
        /// UnembedWindow itself before this.
        /// </summary>
        public void EmbedWindow(IntPtr hwnd)
        {
            if (m_formChemInvader != null)
            {
                m_formChemInvader.Close();
                m_hwndEmbedded = (IntPtr)0;
            }

            m_hwndEmbedded = hwnd;
            // SetParent returns the previous parent, which becomes the restore target.
            m_embeddedParent = WinSDK.SetParent(hwnd, uctlNavTabChem1.uctrlChemStation.Handle);

            IntPtr style = WinSDK.GetWindowLongPtr(new HandleRef(hwnd, hwnd), WinSDK.GWL_STYLE);
            IntPtr styleEx = WinSDK.GetWindowLongPtr(new HandleRef(hwnd, hwnd), WinSDK.GWL_EXSTYLE);

            m_embeddedWndStyle = (int)style;
            m_embeddedWndStyleEx = (int)styleEx;

            uint newStyle = 0x80000000; // WS_POPUP
            WinSDK.SetWindowLong(hwnd, WinSDK.GWL_STYLE, (int)newStyle);
            uint newStyleEx = 0;
            WinSDK.SetWindowLong(hwnd, WinSDK.GWL_EXSTYLE, (int)newStyleEx);

            WinSDK.SetWindowPos(hwnd, (IntPtr)0, uctlNavTabChem1.Location.X, uctlNavTabChem1.Location.Y, uctlNavTabChem1.Width, uctlNavTabChem1.Height, 0x0040); // SWP_SHOWWINDOW
        }

        public event EmbedEventHandler OnTerminate;

        private void NotifyTerminate(EventArgs e)
        {
            if (OnTerminate != null)
               OnTerminate(this, e);
        }

        #endregion

        #region CpMessage stuff
        private void OnCpCmdLineShow(object sender, CoreEventArgs ev)
        {
            // A non-zero wParam shows the command bar, zero hides it.
            CmdBar.Visible = ev.WParam != (System.IntPtr)0;
        }

        private void OnCpMsgLineOutput(object sender, CoreEventArgs ev)
        {
            // Every output line goes to the info object; only command-kind lines are echoed into
            // the command-line edit.
            m_cpMainInfoObject.OnOutput((string)ev.data, (int)ev.WParam);

            switch ((int)ev.WParam)
            {
                case (int)ECpMsgKind.ECPMSG_CMD:
                    CmdLine.EditValue = (string)ev.data;
                    break;
                case (int)ECpMsgKind.ECPMSG_INFO:
                case (int)ECpMsgKind.ECPMSG_WARN:
                case (int)ECpMsgKind.ECPMSG_ERROR:
                    // nothing to do
                    break;
                default:
                    break;
            }
        }

        private void OnCpShowStatus(object sender, CoreEventArgs ev)
        {
            m_cpMainInfoObject.OnStatus((int)ev.data);

            // Any status other than ready disables the command line. If it had focus, the link is
            // remembered and focus moves to the form; on ready the edit is re-enabled and that
            // link refocused once.
            switch ((int)ev.data)
            {
                case (int)ECpStatus.ECPSTAT_READY:
                    {
                        CmdLine.Enabled = true;
                        if (g_bilFocus != null)
                        {
                            g_bilFocus.Focus();
                            g_bilFocus = null;
                        }                            
                        break;
                    }
                default:
                    {
                        CmdLine.Enabled = false;
                        // if in barmanager CmdLine is focused, remember it first
                        if (MainBarManager.ActiveEditItemLink != null &&
                            MainBarManager.ActiveEditItemLink.Equals(CmdLine.Links[0]))
                        {
                            g_bilFocus = CmdLine.Links[0];
                            this.Focus();
                        }                                
                        break;
                    }
            }
        }
        #endregion

        #region ChemStation Events
        private void OnCoreReady(object sender, CoreEventArgs ev)
        {
            // Initializes the remoting proxy once with the core handles, paths and info object;
            // later ready events skip this.
            if ( !m_chemMainProxy.IsInitialized )
                m_chemMainProxy.Initialize ( m_hpcore.hRegLibId, m_hpcore.hCpMain.ToInt32(), m_hpcore.hwndChemTop, this.Handle, 
                                             m_hpcore.ChemExePath, m_hpcore.ChemInstPath, m_hpcore.ChemInstTempPath, m_hpcore.ChemRootPath, 
                                             m_cpMainInfoObject); 

            // In core-thread mode UI messages are pumped for about three seconds before
            // continuing.
            if (CommandLine.UseCoreThread)
            {
                DateTime start = System.DateTime.Now;
                do
                {                    
                    Application.DoEvents();
                    TimeSpan elapsed = DateTime.Now.Subtract(start);

                    // wait a further 3 seconds : -)
                    if (elapsed.Seconds >= 3)
                        break;

                } while (true);
            }

            Util.DopFacade.RegLib reglib = new Util.DopFacade.RegLib(m_hpcore.hRegLibId);
            // The register's current view is announced as a switch from an empty view.
            string strView = reglib.reg("_CONFIG").obj(1).tab("Window").hdr("CurrentView").Value.ToString();
            m_coreinternal.OnAfterViewSwitch("", strView);

            // Both the form and the core window become enabled only here, ending the disabled
            // state set in the constructor and InitializeFrameworkComponents.
            this.Enabled = true;
            m_hpcore.EnableWindow(true);
            this.BringToFront();
        }

        private void OnCorePreMacroStartEvent(object sender, CoreEventArgs e)
        {
            // Builds the framework components, then releases the mutex taken in the WMU_START_CORE
            // branch; ReleaseMutex throws if the calling thread does not own it.
            InitializeFrameworkComponents();
            m_mutexChemMain.ReleaseMutex();
        }

        private void OnShutdownEvent(object sender, CoreEventArgs e)
        {
            try
            {
                // Takes the mutex again so shutdown waits for any running startup; exceptions are
                // swallowed.
                m_mutexChemMain.WaitOne();
            }
            catch
            {
            }


            // Detaching the status item stops repositoryItemTextCmdLine_KeyDown from clearing it.
            statusInfoProvider1.BarItem = null;

            m_chemLicenseProvider.ReleaseAllLicenses();

            // Licences are released even on early shutdown; only the ini write is skipped.
            if (m_bEarlyShutdown)
                return;

            WriteToChemstationIni();
        }

        private void OnAppTitleEvent(object sender, CoreEventArgs e)
        {
            // The title arrives as a UTF-16 string pointer in lParam.
            string szTitle = Marshal.PtrToStringUni(e.LParam);
            this.Text = szTitle;
        }

        private void OnSetInstanceIconEvent(object sender, CoreEventArgs e)
        {
            string filename = (string)e.data;
            // The core passes the icon file path in data.
            Icon = new Icon(filename);
        }
        #endregion

        #region Helper functions
        /// <summary>
        /// Fits the core top window to the screen rectangle of the chem panel, and any embedded
        /// window to uctrlChemStation. Start modes 0 and 2 use the panel position; mode 1 keeps the
        /// size but moves to 0,0; other modes do nothing.
        /// </summary>
        internal void MoveHpCoreWindow()
        {
            // Returns when the designer control does not exist yet.
            if (uctlNavTabChem1 == null)
                return;

            RECT rcNewPos;
            rcNewPos = new RECT();
            WinSDK.GetWindowRect(uctlNavTabChem1.uctrlChemStation.panelChemStation.Handle, ref rcNewPos);

            switch (CommandLine.StartMode)
            {
                case 0: // normal
                case 2:	// invisible
                    WinSDK.MoveWindow(m_hpcore.hwndChemTop, rcNewPos.left, rcNewPos.top, rcNewPos.right - rcNewPos.left, rcNewPos.bottom - rcNewPos.top, true);

                    if (m_hwndEmbedded != (IntPtr)0)
                    {
                        WinSDK.GetWindowRect(uctlNavTabChem1.uctrlChemStation.Handle, ref rcNewPos);
                        WinSDK.MoveWindow(m_hwndEmbedded, rcNewPos.left, rcNewPos.top, rcNewPos.right - rcNewPos.left, rcNewPos.bottom - rcNewPos.top, true);
                    }
                    break;
                case 1: // minimized
                    WinSDK.MoveWindow(m_hpcore.hwndChemTop, 0, 0, rcNewPos.right - rcNewPos.left, rcNewPos.bottom - rcNewPos.top, true);

                    if (m_hwndEmbedded != (IntPtr)0)
                    {
                        WinSDK.GetWindowRect(uctlNavTabChem1.uctrlChemStation.Handle, ref rcNewPos);
                        WinSDK.MoveWindow(m_hwndEmbedded, 0, 0, rcNewPos.right - rcNewPos.left, rcNewPos.bottom - rcNewPos.top, true);
                    }
                    break;
            }
        }

        #endregion

        /// <summary>
        /// While the core is alive the close is cancelled and the core top window is sent WM_CLOSE;
        /// the form closes for real once m_coreinternal_CoreQuitEvent sets m_bCoreClosed and exits.
        /// Then an embedded window is released with OnTerminate raised and the invader form is
        /// closed.
        /// </summary>
        private void Form1_Closing(object sender, CancelEventArgs e)
        {
            if (m_bCoreClosed == false)
            {
                WinSDK.SendMessage(m_hpcore.hwndChemTop, WinSDK.WM_CLOSE, (IntPtr)0, (IntPtr)0);
                e.Cancel = true;
                return;
            }

            // chemstation core has already closed
            if (m_hwndEmbedded != (IntPtr)0)
            {
                NotifyTerminate(new EventArgs());
                m_hwndEmbedded = (IntPtr)0;
            }

            if (m_formChemInvader != null)
            {
                m_formChemInvader.Close();
                m_formChemInvader = null;
            }
        }

        /// <summary>
        /// Return records the command, clears the status item, sends the translated command with
        /// WMU_CMD_EXECUTED as completion message, clears the edit and disables it until that
        /// message arrives. Escape clears and resets the history cursor; Up and Down walk the
        /// history; unhandled keys go to the core.
        /// </summary>
        private void repositoryItemTextCmdLine_KeyDown(object sender, System.Windows.Forms.KeyEventArgs evarg)
        {
            TextEdit oTxtEdit = (TextEdit)sender;
            // Remembered so the keyboard hook can replay arrow keys into this editor.
            g_cmdlineTextEdit = oTxtEdit;

            if (evarg.KeyData == System.Windows.Forms.Keys.Return)
            {
                if (sender != null)
                {

                    string strCmd = (string)oTxtEdit.EditValue;

                    // Empty commands are still sent to the core but not recorded in history.
                    if (strCmd.Length > 0)
                    {
                        // Keeps at most 51 entries by dropping the oldest before adding.
                        if (m_CpCmdBuffer.Count > 50)
                            m_CpCmdBuffer.RemoveAt(0);

                        m_CpCmdBuffer.Add(strCmd);
                        m_iCmdBufferIdx = m_CpCmdBuffer.Count;
                    }

                    oTxtEdit.Text = strCmd;
                    if (statusInfoProvider1.BarItem != null)
                    {
                        statusInfoProvider1.BarItem.Caption = String.Empty;
                        statusInfoProvider1.BarItem.Glyph = null;
                    }
                    m_cpProxy.Execute(TranslateServiceCommand(strCmd), this.Handle, (int)MainMessages.WMU_CMD_EXECUTED);
                    // clean 
                    oTxtEdit.Text = String.Empty;
                    evarg.Handled = true;
                    CmdLine.Enabled = false;
                }
            }
            else if (evarg.KeyData == System.Windows.Forms.Keys.Escape)
            {
                oTxtEdit.EditValue = String.Empty;
                m_iCmdBufferIdx = m_CpCmdBuffer.Count;
                evarg.Handled = true;
            }
            else if (evarg.KeyCode == System.Windows.Forms.Keys.Down)
            {
                if (m_CpCmdBuffer.Count > 0)
                {
                    // Down stops at the last entry. E.g. history [a,b] with cursor 2: Up gives b
                    // (1), Up gives a (0), Down gives b (1), Down leaves it.
                    if (m_iCmdBufferIdx < m_CpCmdBuffer.Count - 1)
                        oTxtEdit.EditValue = m_CpCmdBuffer[++m_iCmdBufferIdx].ToString();
                    evarg.Handled = true;
                }
            }
            else if (evarg.KeyCode == System.Windows.Forms.Keys.Up)
            {
                if (m_CpCmdBuffer.Count > 0)
                {
                    if (m_iCmdBufferIdx > 0)
                        oTxtEdit.EditValue = m_CpCmdBuffer[--m_iCmdBufferIdx].ToString();
                    evarg.Handled = true;
                }
            }


            if (!evarg.Handled)
            {
                // Unhandled keys, function keys included, go to the core's handling.
                m_hpcore.HandleFunctionKeys(evarg);
            }
        }

        //
        //	translate service commands
        //	each service command must start with a ':' character followed by the loader command 
        //	without '_LoadService'
        //		e.g.
        //			':chemstation' --> '_LoadServicechemstation'
        //    
        private string TranslateServiceCommand(string cmd)
        {
            string sBuf;

            // A lone ':' becomes just "_LoadService"; an empty string passes through unchanged.
            if (cmd.Length > 0 && cmd[0] == ':')
            {
                sBuf = "_LoadService" + cmd.Substring(1, cmd.Length - 1);
            }
            else
            {
                sBuf = cmd;
            }

            return sBuf;
        }

        private void repositoryItemTextCmdLine_Leave(object sender, System.EventArgs e)
        {
            TextEdit t1 = (TextEdit)sender;
            string s = t1.Text;
        }

        // NavigationBar functions
        private void m_navBarController_ViewChanged(object sender, ViewChangedEventArgs e)
        {
            // The navigation bar panel shows the view name. The table panel shows the selected
            // node, or the view name when no node is selected or the current view is TOP in any
            // case.
            RegLib reglib = new RegLib(m_hpcore.hRegLibId);
            TabHdr currentViewHeader = reglib.reg("_CONFIG").obj(1).tab("WINDOW").hdr("CurrentView");

            // update title string
            DockPanelNavBar.Text = e.ViewName;

            if (e.SelectedNode != null && ((string)currentViewHeader.Value).ToUpper() != "TOP")
            {
                uctlNavTabChem1.dockPanel1.Text = e.SelectedNode;
            }
            else
            {
                uctlNavTabChem1.dockPanel1.Text = e.ViewName;
            }
        }

        private void m_navBarController_NodeSelected(object sender, NodeSelectedEventArgs e)
        {
            uctlNavTabChem1.dockPanel1.Text = e.CaptionText;
        }

        private void navigationTableComponent1_DataLoaded(object sender, Agilent.ChemStation.UI.NavigationTable.DataLoadedEventArg e)
        {
            uctlNavTabChem1.dockPanel1.Text = e.DisplayText;
        }

        /// <summary> set initial colors according to chemstation.ini </summary>
        private void InitChemCoreColors()
        {
            // because ChemCore will ignore these user sets, we try to directly modify the chemstation.ini

            Color clrControl = SystemColors.Control;

            // Packs the system control colour as R + G*256 + B*65536 for ColBackground, e.g.
            // RGB(240,240,240) gives 15790320.
            int iColor = clrControl.B * 256 * 256;
            iColor += clrControl.G * 256;
            iColor += clrControl.R;

            WinSDK.WritePrivateProfileString("PCS", "ColBackground", iColor.ToString(), FileSystem.GetChemIniFile());


            StringBuilder buf = new StringBuilder(80);

            // DataExplorer elements color
            string strColor = clrControl.R.ToString() + " " + clrControl.G.ToString() + " " + clrControl.B.ToString();

            int iInstNr;

            if (CommandLine.InstrumentNumber > 0)
            {
                iInstNr = CommandLine.InstrumentNumber;
                WinSDK.GetPrivateProfileString("PCS," + iInstNr.ToString(), "DEBackground", "", buf, 80, FileSystem.GetChemIniFile());

                // DEBackground is overwritten only when the instrument section already holds a
                // non-empty value; otherwise the key is left absent.
                if (buf.ToString() != "")
                {
                    WinSDK.WritePrivateProfileString("PCS," + iInstNr.ToString(), "DEBackground", strColor, FileSystem.GetChemIniFile());
                }
            }
        }

        /// <summary>
        /// Persists state only for instrument numbers above 0: window size mode, WinDim in normal
        /// state, then sequence, method and data subdirectory variables from the core.
        /// ReadPositionFromChemstationIni reads WinSize and WinDim back.
        /// </summary>
        private void WriteToChemstationIni()
        {
            if (CommandLine.InstrumentNumber > 0)
            {
                // data will be stored only for instrument specific lines
                string myStr;
                int instNr = CommandLine.InstrumentNumber;

                // write window state and position
                if (this.WindowState == FormWindowState.Normal)
                {
                    // Normal state
                    int left = Location.X;
                    int top = Location.Y;
                    int width = Size.Width;
                    int height = Size.Height;

                    // E.g. left 10, top 20, width 1024, height 768 is stored as "10,20,1024,768".
                    myStr = String.Format("{0},{1},{2},{3}", left, top, width, height);

                    WinSDK.WritePrivateProfileString("PCS," + instNr.ToString(), "WinDim", myStr, FileSystem.GetChemIniFile());
                    WinSDK.WritePrivateProfileString("PCS," + instNr.ToString(), "WinSize", "Normal", FileSystem.GetChemIniFile());
                }
                else if (this.WindowState == FormWindowState.Maximized)
                {
                    WinSDK.WritePrivateProfileString("PCS," + instNr.ToString(), "WinSize", "Max", FileSystem.GetChemIniFile());
                }
                else if (this.WindowState == FormWindowState.Minimized)
                {
                    WinSDK.WritePrivateProfileString("PCS," + instNr.ToString(), "WinSize", "Min", FileSystem.GetChemIniFile());
                }

                myStr = "";

                // get MacroPath/Filename + MethodPath/Filename from CP
                IntPtr cp2Handle = CpProxy.GetCpHandle(m_hpcore.hwndChemTop, "CP2");
                CpProxy cpProxy = new CpProxy(cp2Handle);
                // Runs NavTab_SwitchMethodVariables on the CP2 instance before the path variables
                // are read through m_cpProxy.
                cpProxy.Execute("NavTab_SwitchMethodVariables");

                // Each variable is written only when its read succeeds.
                if (m_cpProxy.GetVarString("_SEQPATH$", ref myStr))
                {
                    WinSDK.WritePrivateProfileString("PCS," + instNr.ToString(), "_SEQPATH$", myStr, FileSystem.GetChemIniFile());
                }
                if (m_cpProxy.GetVarString("_SEQFILE$", ref myStr))
                {
                    WinSDK.WritePrivateProfileString("PCS," + instNr.ToString(), "_SEQFILE$", myStr, FileSystem.GetChemIniFile());
                }
                if (m_cpProxy.GetVarString("_METHPATH$", ref myStr))
                {
                    WinSDK.WritePrivateProfileString("PCS," + instNr.ToString(), "_METHPATH$", myStr, FileSystem.GetChemIniFile());
                }
                if (m_cpProxy.GetVarString("_METHFILE$", ref myStr))
                {
                    WinSDK.WritePrivateProfileString("PCS," + instNr.ToString(), "_METHFILE$", myStr, FileSystem.GetChemIniFile());
                }
                if (m_cpProxy.GetVarString("_DATASEQSUBDIR$", ref myStr))
                {
                    WinSDK.WritePrivateProfileString("PCS," + instNr.ToString(), "_DATASEQSUBDIR$", myStr, FileSystem.GetChemIniFile());
                }
            }
        }


        /// <summary>
        /// Reads window title, product key and product numbers from the instrument section; with no
        /// instrument number nothing is read and m_sProduct stays empty.
        /// </summary>
        private void ReadVariablesFromChemstationIni()
        {
            StringBuilder buf = new StringBuilder(180);

            if (CommandLine.InstrumentNumber > 0)
            {
                int nrInt = CommandLine.InstrumentNumber;

                WinSDK.GetPrivateProfileString("PCS," + nrInt.ToString(), "InstName", "", buf, 80, FileSystem.GetChemIniFile());
                this.Text = buf.ToString();

                WinSDK.GetPrivateProfileString("PCS," + nrInt.ToString(), "_PRODUCT$", "", buf, 80, FileSystem.GetChemIniFile());
                // Splits on '-': with three or more parts the third, upper-cased, is the product,
                // e.g. "X-Y-uvvis" gives UVVIS; otherwise the first part is kept unchanged.
                string[] strProduct = buf.ToString().Split('-');

                if (strProduct.Length > 2)
                    m_sProduct = strProduct[2].ToUpper();
                else if (strProduct.Length > 0)
                    m_sProduct = strProduct[0];	// try with old name
                else
                    m_sProduct = "";

                // Up to 160 characters are read for ProductNumbers.
                WinSDK.GetPrivateProfileString("PCS," + nrInt.ToString(), "ProductNumbers", "", buf, 80 * 2, FileSystem.GetChemIniFile());
                m_sProductNumbers = buf.ToString();
            }
        }


        private void ReadPositionFromChemstationIni()
        {
            StringBuilder buf = new StringBuilder(180);

            if (CommandLine.InstrumentNumber > 0)
            {
                int nrInt = CommandLine.InstrumentNumber;

                // Min or Max selects that state; anything else, including an absent key, gives
                // Normal.
                WinSDK.GetPrivateProfileString("PCS," + nrInt.ToString(), "WinSize", "Normal", buf, 80, FileSystem.GetChemIniFile());

                if (buf.ToString() == "Min")
                    WindowState = System.Windows.Forms.FormWindowState.Minimized;
                else if (buf.ToString() == "Max")
                    WindowState = System.Windows.Forms.FormWindowState.Maximized;
                else
                    WindowState = System.Windows.Forms.FormWindowState.Normal;

                WinSDK.GetPrivateProfileString("PCS," + nrInt.ToString(), "WinDim", "", buf, 80, FileSystem.GetChemIniFile());

                int left, top, width, height;

                string[] myStr = buf.ToString().Split(',');
                // Applied only with at least four comma-separated parts; int.Parse throws on
                // non-numeric text.
                if (myStr.Length > 3)
                {
                    left = int.Parse(myStr[0].ToString());
                    top = int.Parse(myStr[1].ToString());
                    width = int.Parse(myStr[2].ToString());
                    height = int.Parse(myStr[3].ToString());
                    Location = new Point(left, top);
                    Size = new Size(width, height);
                }
            }
        }

        /// <summary>
        /// Form close event
        /// </summary>
        void m_formChemInvader_Closing(object sender, CancelEventArgs e)
        {
            // Clears both invader references when the form closes, whether the user or this form
            // closed it.
            m_formChemInvader = null;
            m_hwndEmbedded = (IntPtr)0;
        }

        /// <summary>
        /// Map command keys and perform various assignments
        /// </summary>
        /// <param name="evarg"></param>
        private void HandleFunctionKeys(object sender, System.Windows.Forms.KeyEventArgs evarg)
        {
            // Single KeyUp target for the form, dock controls, navigation views and bar manager
            // editors; every key is passed to the core.
            m_hpcore.HandleFunctionKeys(evarg);
        }

        #region initialize HP Part stuff
        private void InitializeHPCore()
        {
            // Runs before InitializeComponent: gets the core singleton, gives the internal
            // controller the instrument number, online flag and paths from the ini file, then
            // subscribes this form's handlers to core events.
            m_hpcore = HpCore.getInstance();
            m_coreinternal = new HpcoreInternal(m_hpcore);

            //
            // set the member variables of the coreinternal that have to be set to init before CoreMain is called
            // equals command line
            m_coreinternal.m_InstrumentNumber = CommandLine.InstrumentNumber;
            m_coreinternal.m_OnlineInstrument = CommandLine.OnlineInstrument;

            // full paths of the installation
            StringBuilder buf = new StringBuilder(400);

            WinSDK.GetPrivateProfileString("PCS", "Path", "", buf, (uint)buf.Capacity, FileSystem.GetChemIniFile());
            m_coreinternal.m_ChemRootPath = buf.ToString();

            WinSDK.GetPrivateProfileString("PCS," + CommandLine.InstrumentNumber.ToString(), "_INSTPATH$", "", buf, (uint)buf.Capacity, FileSystem.GetChemIniFile());
            m_coreinternal.m_ChemInstPath = buf.ToString();
            // The temp path is the instrument path plus Temp\, e.g. C:\I\1\ gives C:\I\1\Temp\.
            m_coreinternal.m_ChemInstTempPath = buf.ToString() + @"Temp\";

            WinSDK.GetPrivateProfileString("PCS," + CommandLine.InstrumentNumber.ToString(), "_EXEPATH$", "", buf, (uint)buf.Capacity, FileSystem.GetChemIniFile());
            m_coreinternal.m_ChemExePath = buf.ToString();

            //
            // install callback for CP events
            m_coreinternal.CoreReadyEvent += new CoreEventHandler(OnCoreReady);

            //
            // status + messages	
            m_coreinternal.CpShowStatusEvent += new CoreEventHandler(OnCpShowStatus);
            m_coreinternal.CpMsgLineOutputEvent += new CoreEventHandler(OnCpMsgLineOutput);
            m_coreinternal.CpMsgCmdLineShowEvent += new CoreEventHandler(OnCpCmdLineShow);
            m_coreinternal.CorePreMacroStartEvent += new CoreEventHandler(OnCorePreMacroStartEvent);
            m_coreinternal.AppTitleEvent += new CoreEventHandler(OnAppTitleEvent);
            m_coreinternal.SetInstanceIconEvent += new CoreEventHandler(OnSetInstanceIconEvent);
            m_coreinternal.PreAcqInitEvent += new CoreEventHandler(m_coreinternal_PreAcqInitEvent);
            m_coreinternal.CoreQuitEvent += new CoreEventHandler(m_coreinternal_CoreQuitEvent);

            // on installed controller the plugin version of it is installed automatically
            m_hpcore.SetInternalController(m_coreinternal); // important!!
            // PluginManager gets the same internal controller.
            PluginManager.m_coreinternal = m_coreinternal;

            // pre installed function overrides - always return true or false
            m_hpcore.PreMacroStartEvent += new CoreEventHandler(OnPreMacroStart);
            m_hpcore.ShutdownEvent += new CoreEventHandler(OnShutdownEvent);

            m_hpcore.CpFullReadyEvent += new CoreEventHandler(m_hpcore_CpFullReadyEvent);
            m_hpcore.AfterViewSwitchEvent += new CoreEventHandler(m_hpcore_AfterViewSwitchEvent);            

            m_hpcore.StartupEvent += new CoreEventHandler(m_hpcore_StartupEvent);

        }
        #endregion // init hpcore

        #region Docking manager related functions
        public void AddDockPanel(System.Windows.Forms.Panel panel, string title)
        {
            // Wraps panel in a new top-docked DockPanel of the navigation control's dock manager,
            // records the pair, and tabs it with dockPanel1 at that panel's height. Adding the
            // same panel twice makes Hashtable.Add throw.
            DevExpress.XtraBars.Docking.DockPanel newPanel = uctlNavTabChem1.dockManager1.AddPanel(DevExpress.XtraBars.Docking.DockingStyle.Top);
            m_htPanelMap.Add(panel, newPanel);
            newPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            newPanel.FloatVertical = true;
            newPanel.ID = new System.Guid();
            newPanel.Location = new System.Drawing.Point(0, 0);
            newPanel.Name = title;
            newPanel.Options.AllowDockBottom = false;
            newPanel.Options.AllowDockLeft = false;
            newPanel.Options.AllowDockRight = false;
            // make the dockpanel not closable
            newPanel.Options.ShowCloseButton = false;
            newPanel.Options.ShowAutoHideButton = true;
            newPanel.Size = new System.Drawing.Size(417, 250);
            newPanel.Text = title;
            newPanel.FloatSize = new System.Drawing.Size(450, 150);

            // put the panel into the hosting panel
            panel.Location = new System.Drawing.Point(0, 0);
            panel.Dock = System.Windows.Forms.DockStyle.Fill;
            newPanel.Controls.Add(panel);

            // put dock panel into "tabbed" mode & set height to its default
            newPanel.DockTo(uctlNavTabChem1.dockPanel1);
            DevExpress.XtraBars.Docking.DockPanel parentPanel = uctlNavTabChem1.dockPanel1.ParentPanel;
            if (parentPanel != null)
            {
                parentPanel.Tabbed = true;
                parentPanel.Height = uctlNavTabChem1.dockPanel1.Height;
            }
        }

        //remove a floating panel from AssistForm
        public void RemoveDockPanel(System.Windows.Forms.Panel panel)
        {
            // Null or unknown panels are ignored.
            if (panel != null)
            {
                DevExpress.XtraBars.Docking.DockPanel dockPanel = (DevExpress.XtraBars.Docking.DockPanel)m_htPanelMap[panel];
                if (dockPanel != null)
                {
                    uctlNavTabChem1.dockManager1.RemovePanel(dockPanel);
                    m_htPanelMap.Remove(panel);
                }
            }
        }

        //set visibility of a floating panel from AssistForm
        public void SetVisibility(System.Windows.Forms.Panel panel, bool bVisible)
        {
            if (panel != null)
            {
                DevExpress.XtraBars.Docking.DockPanel dockPanel = (DevExpress.XtraBars.Docking.DockPanel)m_htPanelMap[panel];
                if (dockPanel != null)
                {
                    // Showing redocks the panel at the top; hiding only changes visibility and
                    // keeps the map entry.
                    if (bVisible)
                    {
                        dockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
                        dockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    }
                    else
                    {
                        dockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                    }
                }
            }
        }

        public void SaveLayout(string FromView)
        {
        }

        public void RestoreLayout(string FromView)
        {
            // Does nothing with no registered panels or while dockPanel1 is disabled after
            // NavTableShow off. Every panel not hidden is docked as a tab into dockPanel1; if any
            // was, the tab container gets a third of the control height, e.g. 900 gives 300.
            int numPanels = 0;
            if (m_htPanelMap.Count == 0)
                return;
            // only do if entire panel is enabled
            if(!uctlNavTabChem1.dockPanel1.Enabled)
                return;
            foreach (DevExpress.XtraBars.Docking.DockPanel dockPanel in m_htPanelMap.Values)
            {
                if (dockPanel != null)
                {
                    if (dockPanel.Visibility != DevExpress.XtraBars.Docking.DockVisibility.Hidden)
                    {
                        // Visible the hidden panels first
                        dockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                        dockPanel.DockAsTab(uctlNavTabChem1.dockPanel1);
                        numPanels++;
                    }
                }
            }
            if (numPanels > 0)
            {
                DevExpress.XtraBars.Docking.DockPanel parentPanel = uctlNavTabChem1.dockPanel1.ParentPanel;
                if (parentPanel != null)
                {
                    parentPanel.Tabbed = true;
                    // make dock panel to stay in the middle
                   parentPanel.Height = (uctlNavTabChem1.Height)/3;
                }
            }
        }
        #endregion //Docking Manager stuff

        private void cachInfoBarItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The facade is looked up on each click; without one the click does nothing.
            if (VcsCacheFacade != null)
            {
                VcsCacheFacade.ShowCommands();
            }
        }

        #region Common Services
        private IServiceProvider EcmServices
        {
            // Shared ECM service provider singleton behind the authentication, cache, remoting and
            // licence services.
            get { return Agilent.ChemStation.Ecm.EcmServices.Instance; }
        }

        private IServiceProvider ChemStationServices
        {
            get { return Agilent.ChemStation.Services.ChemStationServices.Instance; }
        }

        /// <summary>
        /// Resolved from ChemStationServices on every access; the as-cast yields null when the
        /// service is missing or of another type.
        /// </summary>
        private IAuthorizationService AuthorizationService
        {
            get
            {
                IAuthorizationService authorizationProvider = null;
                authorizationProvider = ChemStationServices.GetService(typeof(IAuthorizationService)) as IAuthorizationService;
                return authorizationProvider;
            }
        }

        /// <summary>
        /// Each facade getter resolves from EcmServices on every access and returns null when the
        /// provider or the service is missing.
        /// </summary>
        private IAuthenticationFacade AuthenticationFacade
        {
            get
            {
                IAuthenticationFacade authenticationFacade = null;
                if (EcmServices != null)
                {
                    authenticationFacade = EcmServices.GetService(typeof(IAuthenticationFacade)) as IAuthenticationFacade;
                }
                return authenticationFacade;
            }
        }

        private IVcsCacheFacade VcsCacheFacade
        {
            get
            {
                IVcsCacheFacade vcsCacheFacade = null;
                if (EcmServices != null)
                {
                    vcsCacheFacade = EcmServices.GetService(typeof(IVcsCacheFacade)) as IVcsCacheFacade;
                }
                return vcsCacheFacade;
            }
        }

        private IRemotingFacade RemotingFacade
        {
            get
            {
                IRemotingFacade remotingFacade = null;
                if (EcmServices != null)
                {
                    remotingFacade = EcmServices.GetService(typeof(IRemotingFacade)) as IRemotingFacade;
                }
                return remotingFacade;
            }
        }
        #endregion

        /// <summary>
        /// Window rectangle saved at the first minimize or maximize, with s_lock counting the
        /// restores needed before WMU_RESIZE reapplies it; see WM_SYSCOMMAND in WndProc.
        /// </summary>
        private static int s_height = 0;
        private static int s_width = 0;
        private static int s_x = 0;
        private static int s_y = 0;
        private static int s_lock = 0;

        /// <summary>
        /// MainForm message filter
        /// </summary>
        public class mainMessageFilter : System.Windows.Forms.IMessageFilter
        {
            /// <summary>
            /// Application-wide filter added in Form1_Load. For the listed message codes it calls
            /// CheckForLockReset; an arrow or Tab key whose focused window has a parent of one of
            /// the two core table classes is sent to that window as message 0x0100 and consumed by
            /// returning true. All else passes.
            /// </summary>
            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg == 0x0100 || m.Msg == 0x0104 || m.Msg == 0x200 || m.Msg == 0x0201 || m.Msg == 0x0202 || m.Msg == 0x204 || m.Msg == 0x0204)
                {
                    HpcoreInternal.CheckForLockReset(m.Msg);

                    if (m.WParam == (System.IntPtr)38 || // UpArrow
                        m.WParam == (System.IntPtr)40 || // DownArrow
                        m.WParam == (System.IntPtr)37 || // LeftArrow
                        m.WParam == (System.IntPtr)39 || // RightArrow
                        m.WParam == (System.IntPtr)9)    // Tab
                    {
                        IntPtr focusedWnd = WinSDK.GetFocus();
                        IntPtr parentWnd = WinSDK.GetParent(focusedWnd);

                        StringBuilder className = new StringBuilder(100);
                        NativeMethods.GetClassName(parentWnd, className, className.Capacity);

                        if (className.ToString() == "HPCHEM_TED_01" ||
                            className.ToString() == "HPCHEM_GTW_STDTAB_01")
                        {
                            WinSDK.SendMessage(focusedWnd, 0x0100, m.WParam, m.LParam);

                            return true;
                        }
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Private messages posted to this form; values follow 0x0401 in declaration order, so
        /// WMU_CLOSE is 0x0402 up to WMU_CMD_EXECUTED at 0x0405.
        /// </summary>
        private enum MainMessages : int
        {
            WMU_START_CORE = 0x0401, // the number we start our userdefined message range from
            WMU_CLOSE,
            WMU_SETFOCUS_CMDLINE,
            WMU_RESIZE,
            WMU_CMD_EXECUTED,
        }
    }
}
