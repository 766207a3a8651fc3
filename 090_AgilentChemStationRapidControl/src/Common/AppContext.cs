using System;
using System.Collections;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Instrument.Utils;
using Agilent.ChemStation.Instrument.Utils.ChemStationIni;
using Agilent.ChemStation.RapidControl.ObveTo.Properties;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.Util.BspProxyLib;
using Agilent.ChemStation.Util.CpProxyLib;

namespace Agilent.ChemStation.RapidControl.Common
{
    /// <summary>
    /// Provides methods and properties to be used in the ChemStation environment.
    /// </summary>
    /// <remarks>Commands are sent and queried using the CP, The Common Platform.
    /// ChemStation data can be query using JCAMP.</remarks>
    public class AppContext : MarshalByRefObject
    {
        #region DataStore IDs

        private const string cAppContextDataID = "AppContext";

        #endregion DataStore IDs

        #region Local Constants

        private static readonly object instanceLock = new object();
        private static readonly object m_InvokeHelperSync = new object();

        #endregion Local Constants

        #region Static Members

        public bool bIsResolveCancelled;

        /// <remarks>
        /// The ResolveSync is used to ensure that only one part of the system
        /// is trying to resolve an error at a given time. This would happen,
        /// for example, if one tried to start a new macro during a resolvable
        /// error from a previous macro.
        /// </remarks>
        private readonly Mutex m_ResolveSync = new Mutex(false, "ResolveSync");

        /// <summary>
        /// Instance of the ChemDataAccess object that is used to access the ChemStation JCAMP interface.
        /// </summary>
        private readonly ChemDataAccessor m_ChemDataAccess;

        /// <summary>
        /// Instance of the HPCore object that is used to access the ChemStation Core API.
        /// </summary>
        private readonly HpCore m_HPCore;

        /// <summary>
        /// Instance of the InstrumentContext object that is used to access the ChemStation Core API.
        /// </summary>
        private readonly InstrumentContext m_InstrumentContext;

        /// <summary>
        /// Instance of the Log File object.
        /// </summary>
        private readonly LogFile m_LogFile;

        /// <summary>
        /// Instance of the MethodContext object that is used to access the ChemStation Core API.
        /// </summary>
        private readonly MethodContext m_MethodContext;

        /// <summary>
        /// Instance of the SampleContext object that is used to access the ChemStation Core API.
        /// </summary>
        private readonly SampleContext m_SampleContext;

        /// <summary>
        /// Instance of the SequenceContext object that is used to access the ChemStation Core API.
        /// </summary>
        private readonly SequenceContext m_SequenceContext;

        public enum EAppContext
        {
            /// <summary>Executing in Instance of Chemstation.</summary>
            eChemMain,

            /// <summary>Executing in Instance of the InstConfigEditor.</summary>
            eInstConfigEditor,

            /// <summary>Executing in a client process.</summary>
            eOther,

            ChemStation = eChemMain
        }

        /// <summary>
        /// The contexts under the names some callers use: the local UI and the logical instrument
        /// are the ChemStation process, a server plug-in runs in another process.
        /// </summary>
        public static class EApplicationContext
        {
            public const EAppContext eLocalUI = EAppContext.eChemMain;
            public const EAppContext LogicalInstrument = EAppContext.eChemMain;
            public const EAppContext AodServerPlugin = EAppContext.eOther;
        }

        public static class ApplicationContEType
        {
            public const EAppContext kACONLINEINSTRUMENT = EAppContext.eChemMain;
        }

        protected delegate int ExecuteCPCommand2Delegate(string strCP, string strCommand, bool bWait);

        protected delegate int ExecuteCPCommandDelegate(string strCommand, bool bWait);

        protected delegate int ExecuteRCCPCommandDelegate(string strCommand, bool bWait);

        public delegate void ShowMessageBoxDelegate(string strText, string strCaption, MessageBoxIcon Icon);

        private static AppContext m_AppContextInstance = null;

        private static ISynchronizeInvoke m_ISynchronizeCoreInvokeDefault = null;

        private static ISynchronizeInvoke m_ISynchronizeUIInvokeDefault = null;

        private static InvokeHelper m_InvokeHelperCore = null;

        private static InvokeHelper m_InvokeHelperUI = null;

        #endregion Static Members

        #region Local Members

        private readonly static ChemStationIni staticChemStationIni = new ChemStationIni();

        private bool m_ApplicationPreMacroReady = false;

        private bool m_ApplicationReady = false;

        /// <summary>
        /// Instance of the BspProxy object.
        /// </summary>
        private BspProxy m_BspProxy;

        /// <summary>
        /// Instance of the CP Proxy / communication interface object.
        /// </summary>
        private CpProxy m_CP;

        private EventHandler m_ApplicationPreMacroReadyHandler;

        private EventHandler m_ApplicationReadyHandler;

        private EventHandler m_ApplicationShutdownHandler;

        #endregion Local Members

        #region Events

        /// <summary>The ApplicationPreMacroReady event is fired when ChemStation is ready for macro commands, but not fully initialized.</summary>
        public event EventHandler ApplicationPreMacroReady
        {
            add
            {
                // The add and remove accessors use a lock-free compare-and-swap loop: the delegate
                // is combined from a snapshot and stored only if the field still holds that
                // snapshot, otherwise it retries with the newer value, so concurrent subscribers
                // never overwrite each other.
                EventHandler value_ = m_ApplicationPreMacroReadyHandler;
                EventHandler comparand;
                do
                {
                    comparand = value_;
                    EventHandler value__ =
                      (EventHandler)System.Delegate.Combine(comparand, value);
                    // CompareExchange returns the value the field held before the call; equality
                    // with the comparand means the swap took effect.
                    value_ = Interlocked.CompareExchange(ref m_ApplicationPreMacroReadyHandler, value__, comparand);
                } while ((object)value_ != comparand);
            }
            remove
            {
                EventHandler value_ = m_ApplicationPreMacroReadyHandler;
                EventHandler comparand;
                do
                {
                    comparand = value_;
                    EventHandler value__ =
                      (EventHandler)System.Delegate.Remove(comparand, value);
                    value_ = Interlocked.CompareExchange(ref m_ApplicationPreMacroReadyHandler, value__, comparand);
                } while ((object)value_ != comparand);
            }
        }

        /// <summary>The ApplicationReady event is fired when ChemStation is fully ready for macro commands.</summary>
        public event EventHandler ApplicationReady
        {
            add
            {
                EventHandler value_ = m_ApplicationReadyHandler;
                EventHandler comparand;
                do
                {
                    comparand = value_;
                    EventHandler value__ =
                      (EventHandler)System.Delegate.Combine(comparand, value);
                    value_ = Interlocked.CompareExchange(ref m_ApplicationReadyHandler, value__, comparand);
                } while ((object)value_ != comparand);
            }
            remove
            {
                EventHandler value_ = m_ApplicationReadyHandler;
                EventHandler comparand;
                do
                {
                    comparand = value_;
                    EventHandler value__ =
                      (EventHandler)System.Delegate.Remove(comparand, value);
                    value_ = Interlocked.CompareExchange(ref m_ApplicationReadyHandler, value__, comparand);
                } while ((object)value_ != comparand);
            }
        }

        /// <summary>The ApplicationShutdown event is fired when ChemStation is shutting down.</summary>
        public event EventHandler ApplicationShutdown
        {
            add
            {
                EventHandler value_ = m_ApplicationShutdownHandler;
                EventHandler comparand;
                do
                {
                    comparand = value_;
                    EventHandler value__ =
                      (EventHandler)System.Delegate.Combine(comparand, value);
                    value_ = Interlocked.CompareExchange(ref m_ApplicationShutdownHandler, value__, comparand);
                } while ((object)value_ != comparand);
            }
            remove
            {
                EventHandler value_ = m_ApplicationShutdownHandler;
                EventHandler comparand;
                do
                {
                    comparand = value_;
                    EventHandler value__ =
                      (EventHandler)System.Delegate.Remove(comparand, value);
                    value_ = Interlocked.CompareExchange(ref m_ApplicationShutdownHandler, value__, comparand);
                } while ((object)value_ != comparand);
            }
        }

        #endregion Events

        #region Properties

        /// <summary>
        /// Returns the invoker for communicating with the Core Thread
        /// </summary>
        public static InvokeHelper CoreInvoker
        {
            get
            {
                // Building the helper happens under the lock, so concurrent first callers share
                // one InvokeHelper. Once created it is kept for the life of the process; setting
                // DefaultCoreInvoker afterwards has no effect.
                lock (m_InvokeHelperSync)
                    if (m_InvokeHelperCore == null)
                    {
                        // The order of preference is the explicitly set default, then the core's
                        // own InvokeBroker, then a DefaultInvokeBroker when the core or its broker
                        // is missing.
                        if (m_ISynchronizeCoreInvokeDefault != null)
                            m_InvokeHelperCore = new InvokeHelper(m_ISynchronizeCoreInvokeDefault);
                        else
                        {
                            HpCore hpCore = HpCore.getInstance();
                            if (hpCore != null && hpCore.InvokeBroker != null)
                                m_InvokeHelperCore = new InvokeHelper(HpCore.getInstance().InvokeBroker);
                            else
                                m_InvokeHelperCore = new InvokeHelper(new DefaultInvokeBroker());
                        }
                    }

                return m_InvokeHelperCore;
            }
        }

        /// <summary>
        /// Returns an ISynchronizeInvoke object for that manages Invoke calls to the Core Thread.
        /// If an ISynchronizeInvoke has not been specified for this class, it will return null
        /// which means that a default instance will be used when calling InvokeHelper()
        /// InvokeHelper uses a default instance of ISynchronizeInvoke in case this property is null
        /// </summary>
        public static ISynchronizeInvoke DefaultCoreInvoker
        {
            get
            {
                lock (m_InvokeHelperSync)
                    return m_ISynchronizeCoreInvokeDefault;
            }
            set
            {
                lock (m_InvokeHelperSync)
                {
                    // The default can be set only once; later assignments, including null, are
                    // silently ignored, so the first caller decides for the process.
                    if (m_ISynchronizeCoreInvokeDefault == null)
                        m_ISynchronizeCoreInvokeDefault = value;
                }
            }
        }

        /// <summary>
        /// Returns an ISynchronizeInvoke object for that manages Invoke calls to the Core Thread.
        /// This property is currently used to Invoke any callback methods coming from ObbeViaRCNet dll
        /// When the ObbeViaRCNet dll refers to the core thread it refers to m_ISynchronizeUIInvokeDefault (if set) 
        /// or the STA thread of MainChemContainer (if ChemMain App)
        /// or the Control.FromHandle based on the MainWindowHandle if Client App
        /// </summary>
        public static ISynchronizeInvoke DefaultUIInvoker
        {
            get
            {
                lock (m_InvokeHelperSync)
                    return m_ISynchronizeUIInvokeDefault;
            }
            set
            {
                lock (m_InvokeHelperSync)
                {
                    // As with DefaultCoreInvoker, only the first assignment is kept, and it must
                    // happen before UIInvoker is first read to have any effect.
                    if (m_ISynchronizeUIInvokeDefault == null)
                        m_ISynchronizeUIInvokeDefault = value;
                }
            }
        }

        /// <summary>
        /// Returns the invoker for communicating with the UI Thread
        /// </summary>
        public static InvokeHelper UIInvoker
        {
            get
            {
                lock (m_InvokeHelperSync)
                    if (m_InvokeHelperUI == null)
                    {
                        if (m_ISynchronizeUIInvokeDefault != null)
                            m_InvokeHelperUI = new InvokeHelper(m_ISynchronizeUIInvokeDefault);
                        else
                        {
                            // Inside ChemMain the UI work goes through the core's InvokeBroker.
                            // Other processes wrap the Control that owns the main window;
                            // Control.FromHandle returns null when that window is not a Windows
                            // Forms control in this process.
                            if (AppContext.getInstance().ApplicationContext == AppContext.EAppContext.eChemMain)
                                m_InvokeHelperUI = new InvokeHelper(HpCore.getInstance().InvokeBroker);
                            else
                                m_InvokeHelperUI = new InvokeHelper(System.Windows.Forms.Control.FromHandle(MainWindowHandle()));
                        }
                    }

                return m_InvokeHelperUI;
            }
        }

        /// <summary>
        /// Identify our running process environment.
        /// </summary>
        public AppContext.EAppContext ApplicationContext
        {
            get
            {
                // The environment is decided by the executable name, compared
                // case-insensitively and read again on every call.
                // The core running in this process also means ChemMain (a host that starts the
                // core under another executable name).
                if (String.Compare(Process.GetCurrentProcess().ProcessName, "ChemMain", true) == 0 || HpCore.getInstance().hAppChemInst != 0)
                    return AppContext.EAppContext.eChemMain;
                else if (String.Compare(Process.GetCurrentProcess().ProcessName, "InstConfigEditor", true) == 0)
                    return AppContext.EAppContext.eInstConfigEditor;
                else
                    return AppContext.EAppContext.eOther;
            }
        }

        /// <summary>
        /// Gets BSP Proxy instance
        /// </summary>
        public BspProxy BspProxy
        {
            get { return m_BspProxy; }
        }

        /// <summary>
        /// Gets CP Proxy instance
        /// </summary>
        public CpProxy CpProxy
        {
            get { return m_CP; }
        }

        /// <summary>
        /// Gets ChemDataAccessor instance
        /// </summary>
        public ChemDataAccessor DataAccess
        {
            get { return m_ChemDataAccess; }
        }

        /// <summary>
        /// Gets ChemStation.HpCore instance
        /// </summary>
        public HpCore HpCore
        {
            get { return m_HPCore; }
        }

        /// <summary>
        /// Gets InstrumentContext instance
        /// </summary>
        public InstrumentContext Instrument
        {
            get { return m_InstrumentContext; }
        }

        /// <summary>
        /// Indicates whether or not the application is ready to receive macro commands.
        /// </summary>
        public bool IsApplicationPreMacroReady
        {
            get { return m_ApplicationPreMacroReady; }
        }

        /// <summary>
        /// Indicates whether or not the application is ready to receive macro commands.
        /// </summary>
        public bool IsApplicationReady
        {
            get { return m_ApplicationReady; }
        }

        /// <summary>
        /// Gets MethodContext instance
        /// </summary>
        public MethodContext Method
        {
            get { return m_MethodContext; }
        }

        /// <summary>
        /// The ResolveSync is used to ensure that only one part of the system
        /// is trying to resolve an error at a given time. This would happen,
        /// for example, if one tried to start a new macro during a resolvable
        /// error from a previous macro.
        /// </summary>
        public Mutex ResolveSync
        {
            get { return m_ResolveSync; }
        }

        /// <summary>
        /// Gets SampleContext instance
        /// </summary>
        public SampleContext Sample
        {
            get { return m_SampleContext; }
        }

        /// <summary>
        /// Gets SequenceContext instance
        /// </summary>
        public SequenceContext Sequence
        {
            get { return m_SequenceContext; }
        }

        public class LocalizedMenuNames
        {
            public static string Abort { get { return Resources.STR_MENU_ABORT; } }
            public static string File { get { return Resources.STR_MENU_FILE; } }
            public static string Help { get { return Resources.STR_MENU_HELP; } }
            public static string Instrument { get { return Resources.STR_MENU_INSTRUMENT; } }
            public static string Method { get { return Resources.STR_MENU_METHOD; } }
            public static string RunControl { get { return Resources.STR_MENU_RUNCONTROL; } }
            public static string Sequence { get { return Resources.STR_MENU_SEQUENCE; } }
            public static string View { get { return Resources.STR_MENU_VIEW; } }
        }

        public class MenuNames
        {
            public const string Abort = "&Abort";
            public const string File = "&File";
            public const string Help = "&Help";
            public const string Instrument = "&Instrument";
            public const string Method = "&Method";
            public const string RunControl = "&RunControl";
            public const string Sequence = "&Sequence";
            public const string View = "&View";
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Private constructor to prevent creation of object. Access only via ApplicationContext.
        /// </summary>
        protected AppContext()
        {
            // The handler is registered before anything else, so exceptions raised later in this
            // constructor on other threads can still reach the log, although LogException needs
            // m_LogFile, which is assigned last.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(AppDomain_UnhandledException);

            m_HPCore = HpCore.getInstance();
            m_HPCore.PreMacroStartEvent += new CoreEventHandler(HPCore_PreMacroStartEvent);
            m_HPCore.StartupEvent += new CoreEventHandler(HPCore_StartupEvent);
            m_HPCore.ShutdownEvent += new CoreEventHandler(HPCore_ShutdownEvent);
            m_HPCore.CpFullReadyEvent += new CoreEventHandler(HPCore_CpFullReadyEvent);

            // This first proxy is the main CP; HPCore_CpFullReadyEvent later replaces it and the
            // contexts' handles with the "CPRCAdapter" proxy.
            m_CP = m_HPCore.MainCpProxy();

            m_InstrumentContext = new InstrumentContext(m_HPCore.hCpMain.ToInt32());
            m_MethodContext = new MethodContext(m_HPCore.hCpMain.ToInt32());
            m_SampleContext = new SampleContext(m_HPCore.hCpMain.ToInt32());
            m_SequenceContext = new SequenceContext(m_HPCore.hCpMain.ToInt32());

            m_ChemDataAccess = new ChemDataAccessor(m_HPCore.hCpMain.ToInt32());

            string exceptionLogDirectoryPath;
            string exceptionLogFileName;
            // hAppChemInst of zero selects a log beside this assembly; otherwise the log goes to
            // the instrument's temp folder, with separate Offline and Online files so both
            // instances of an instrument do not write to the same file.
            if (m_HPCore.hAppChemInst == 0)
            {
                exceptionLogDirectoryPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                exceptionLogFileName = string.Format("Exceptions.{0}.txt", Assembly.GetExecutingAssembly().GetName().Name);
            }
            else
            {
                exceptionLogDirectoryPath = AppContext.GetInstrumentTempPath(this.Instrument.InstrumentNumber);
                if (this.Instrument.IsOfflineInstrument)
                    exceptionLogFileName = string.Format("Exceptions.{0}.Offline.txt", Assembly.GetExecutingAssembly().GetName().Name);
                else
                    exceptionLogFileName = string.Format("Exceptions.{0}.Online.txt", Assembly.GetExecutingAssembly().GetName().Name);
            }

            var exceptionLogFilePath = Path.Combine(exceptionLogDirectoryPath, exceptionLogFileName);
            // The LogFile is created last, so LogException silently does nothing for exceptions
            // raised before this point.
            m_LogFile = new LogFile(exceptionLogFilePath, 2000);
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Create an instance of AppContext in a new AppDomain. Clients should then use the AppContext singleton.
        /// </summary>
        /// <param name="friendlyName">The name of the AppDomain.</param>
        /// <example>
        /// This sample shows how to create a new AppDomain for use by a plugin.
        /// <code>
        /// public class MyPlugin : IModuleServices
        /// {
        ///		private AppDomain _appdomain;
        ///		
        /// 	#region IModuleServices Members
        /// 	
        /// 	public void OnPluginLoaded()
        /// 	{
        /// 		// Create a new AppContext instance and AppDomain because we need the same type of ApplicationContext
        /// 		// as the original application.  It is not enough to use ApplicationContext.getInstance().IsChemMain(),
        /// 		// since that will be true during startup.
        /// 		this._appdomain = ApplicationContext.CreateCompatibleAppDomain("MyPlugin AppDomain");
        ///			
        /// 		// NOTE: This might throw a RemotingException (see remarks).
        /// 		this._appdomain.CreateInstanceAndUnwrap(
        /// 			Assembly.GetExecutingAssembly().FullName,
        /// 			"MyCompany.MyProduct.MyNamespace.MyClass",
        /// 			ignoreCase: false,
        /// 			BindingFlags.CreateInstance,
        /// 			null,	// binder
        /// 			new object[]{	},
        /// 			null, null, null);
        /// 	}
        /// 	
        /// 	#endregion
        /// }
        /// </code>
        /// </example>
        /// <remarks>If a remoting exception occurrs on CreateInstanceAndUnwrap, it is probably because the types specified are not valid for ChemMain (see ChemMain.exe.config).
        /// To work around this, put the assembly into the GAC and specify the fill name of the assembly.</remarks>
        public static AppDomain CreateCompatibleAppDomain(String friendlyName)
        {
            // The new domain copies this domain's evidence and setup, and receives the singleton
            // under the "AppContext" key; getInstance in that domain reads it back, and because
            // this class is a MarshalByRefObject the domain sees a proxy to the same object.
            AppDomain appdomain = AppDomain.CreateDomain(friendlyName, AppDomain.CurrentDomain.Evidence, AppDomain.CurrentDomain.SetupInformation);
            appdomain.SetData(cAppContextDataID, getInstance());
            // Unhandled exceptions in the new domain are logged through the same handler.
            appdomain.UnhandledException += new UnhandledExceptionEventHandler(AppDomain_UnhandledException);
            return appdomain;
        }

        /// <summary>
        /// Gets the current Core.
        /// </summary>
        /// <returns>A string containing the current Instrument Path (C:\Chem32\CORE).</returns>
        public static string GetCorePath()
        {
            return staticChemStationIni.CorePath;
        }

        /// <summary>
        /// Gets the current installation.
        /// </summary>
        /// <returns>A string containing the current installation path (C:\Chem32).</returns>
        public static string GetInstallationPath()
        {
            return staticChemStationIni.InstallPath;
        }

        /// <summary>
        /// Gets the current Instrument data path.
        /// </summary>
        /// <param name="nInstrumentNumber">The instrument number</param>
        /// <returns>A string containing the current Instrument data path (C:\Chem32\1\DATA).</returns>
        public static string GetInstrumentDataPath(int nInstrumentNumber)
        {
            IInstrumentInfo instrument;
            // The out value is used without checking the call's result, so an unknown instrument
            // number makes the following property access fail if GetInstrument leaves it null.
            staticChemStationIni.GetInstrument(nInstrumentNumber, out instrument);
            return instrument.DataPath;
        }

        /// <summary>
        /// Gets the current Instrument method path.
        /// </summary>
        /// <param name="nInstrumentNumber">The instrument number</param>
        /// <returns>A string containing the current Instrument method path (C:\Chem32\1\METHODS).</returns>
        public static string GetInstrumentMethodsPath(int nInstrumentNumber)
        {
            IInstrumentInfo instrument;
            staticChemStationIni.GetInstrument(nInstrumentNumber, out instrument);
            return instrument.MethodPath;
        }

        /// <summary>
        /// Gets the current Instrument path.
        /// </summary>
        /// <param name="nInstrumentNumber">The instrument number</param>
        /// <returns>A string containing the current Instrument path (C:\Chem32\1).</returns>
        public static string GetInstrumentPath(int nInstrumentNumber)
        {
            IInstrumentInfo instrument;
            staticChemStationIni.GetInstrument(nInstrumentNumber, out instrument);
            return instrument.InstrumentPath;
        }

        /// <summary>
        /// Gets the current Instrument sequence path.
        /// </summary>
        /// <param name="nInstrumentNumber">The instrument number</param>
        /// <returns>A string containing the current Instrument sequence path (C:\Chem32\1\SEQUENCE).</returns>
        public static string GetInstrumentSequencePath(int nInstrumentNumber)
        {
            IInstrumentInfo instrument;
            staticChemStationIni.GetInstrument(nInstrumentNumber, out instrument);
            return instrument.SequencePath;
        }

        /// <summary>
        /// Gets the current Instrument temp path.
        /// </summary>
        /// <param name="nInstrumentNumber">The instrument number</param>
        /// <returns>A string containing the current Instrument temp path (C:\Chem32\1\TEMP).</returns>
        public static string GetInstrumentTempPath(int nInstrumentNumber)
        {
            IInstrumentInfo instrument;
            staticChemStationIni.GetInstrument(nInstrumentNumber, out instrument);
            return instrument.TempPath;
        }

        /// <summary>
        /// Returns an IWin32Window with the handle of the ChemStation toplevel window.
        /// </summary>
        /// <returns>An IWin32Window of the top level ChemStation window.</returns>
        public static IWin32Window GetTopWindow()
        {
            return new ObveTo.Win32WindowWrapper(GetTopWindowHandle());
        }

        /// <summary>
        /// Gets the first ChemStation window that exists - ChemMain shows a "please wait" window during startup so we need for that to close before
        /// we can require the MainWindowHandle.
        /// </summary>
        /// <returns>The handle of the top level ChemStation window.</returns>
        public static IntPtr GetTopWindowHandle()
        {
            // The startup "please wait" box takes priority while it exists so dialogs have a valid
            // owner during startup; after that the ChemStation top window, and finally the process
            // main window.
            if (Agilent.ChemStation.hpcoreApi.HpCore.getInstance().hwndInitBox != IntPtr.Zero)
                return Agilent.ChemStation.hpcoreApi.HpCore.getInstance().hwndInitBox;
            else if (Agilent.ChemStation.hpcoreApi.HpCore.getInstance().hwndChemTop != IntPtr.Zero)
                return Agilent.ChemStation.hpcoreApi.HpCore.getInstance().hwndChemTop;
            else
                return MainWindowHandle();
        }

        /// <summary>
        /// The process's main window; where its handle is 0 (always under Mono), the process's open main form.
        /// </summary>
        private static IntPtr MainWindowHandle()
        {
            IntPtr handle = Process.GetCurrentProcess().MainWindowHandle;
            return handle == IntPtr.Zero && Application.OpenForms.Count > 0 ? Application.OpenForms[0].Handle : handle;
        }

        /// <summary>
        /// Displays an ChemStation error message.
        /// </summary>
        /// <param name="strText">Text of message.</param>
        /// <param name="strCaption">Title of the window.</param>
        public static void ShowErrorMessage(string strText, string strCaption)
        {
            ShowMessageBox(strText, strCaption, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Logs the exception to file.
        /// </summary>
        /// <param name="ex">The exception to log.</param>
        /// <param name="strTitle">Title of the window.</param>
        public static void ShowException(Exception ex, string strTitle)
        {
            // Despite its name and title parameter, this only writes to the log; strTitle is not
            // used and nothing is displayed.
            getInstance().LogException(ex);
        }

        /// <summary>
        /// Displays an ChemStation information message.
        /// </summary>
        /// <param name="strText">Text of message.</param>
        /// <param name="strCaption">Title of the window.</param>
        public static void ShowInfoMessage(string strText, string strCaption)
        {
            ShowMessageBox(strText, strCaption, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Displays a ChemStation message.
        /// </summary>
        /// <param name="strText">Text of message.</param>
        /// <param name="strCaption">Title of the window.</param>
        /// <param name="Icon">Icon to show.</param>
        public static void ShowMessageBox(string strText, string strCaption, MessageBoxIcon Icon)
        {
            // MessageBox must be shown on the UI thread; from another thread the call re-enters
            // itself through UIInvoker, and Invoke blocks until the user closes the box.
            if (UIInvoker.InvokeRequired)
            {
                UIInvoker.Invoke(new AppContext.ShowMessageBoxDelegate(AppContext.ShowMessageBox), new object[] { strText, strCaption, Icon });
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(GetTopWindow(), strText, strCaption, MessageBoxButtons.OK, Icon);
            }
        }

        /// <summary>
        /// Displays an ChemStation warning message.
        /// </summary>
        /// <param name="strText">Text of message.</param>
        /// <param name="strCaption">Title of the window.</param>
        public static void ShowWarningMessage(string strText, string strCaption)
        {
            ShowMessageBox(strText, strCaption, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Returns an instance of the ApplicationContext object.
        /// </summary>
        /// <example>
        /// The following example demonstrates how to get a reference to the ApplicationContext singleton.
        /// <code>
        /// AppContext.getInstance();
        /// </code>
        /// </example>
        /// <returns>A reference to the single ApplicationContext object</returns>
        public static AppContext getInstance()
        {
            // The whole lookup happens under the lock, so exactly one instance is created or
            // fetched per AppDomain. The default domain constructs it; any other domain must have
            // been created with CreateCompatibleAppDomain, or this throws RemotingException.
            lock (instanceLock)
            {
                if (null == m_AppContextInstance)
                {
                    if (!AppDomain.CurrentDomain.IsDefaultAppDomain())
                    {
                        m_AppContextInstance = (AppContext)AppDomain.CurrentDomain.GetData(cAppContextDataID);
                        if (null == m_AppContextInstance)
                            throw new RemotingException("Invalid AppDomain '" + AppDomain.CurrentDomain.FriendlyName + "'. The domain does not support AppContext data!");
                    }
                    else
                        m_AppContextInstance = new AppContext();
                }
                return m_AppContextInstance;
            }
        }

        /// <summary>
        /// Open the help file to the specified help context number.
        /// </summary>
        /// <example>
        /// The following example demonstrates how to display the help topic for the Option Dialog (Ctl. Panel, Shortcuts, Preferences, ...) with context help id = 13020.
        /// <code>
        /// // open help file to the ChemStation Preferences
        /// ApplicationContext.ShowHelp(13020);
        /// </code>
        /// </example>
        /// <param name="helpContextNumber">Help id as described in the help files</param>
        /// <remarks>
        /// ObbeViaRCnetInterfaces is a .Net wrapper for ObbeViaRCnet.dll (Agilent C++ RC APIs) and doesn't have any references to .Net Instrument.Utils.dll
        /// but we need to get the window handle of ChemStation, so we are calling a DLL method in hpview01.dll directly.
        /// </remarks>
        [DllImport("hpview01.dll")]
        internal static extern void VwmCallHelpSystemContext(IntPtr hTopWindow, int helpContextNumber);

        public void ShowHelp(int helpContextNumber)
        {
            // The help call uses the ChemStation top window handle, which is zero before that
            // window exists.
            AppContext.VwmCallHelpSystemContext(m_HPCore.hwndChemTop, helpContextNumber);
        }

        /// <summary>
        /// Executes a CP command.
        /// </summary>
        /// <param name="strCommand">The command to execute</param>
        /// <param name="bWait">True = wait for completion, False = return immediately</param>
        /// <returns>A ADT.COMMANDRESULT value</returns>
        public int ExecuteCPCommand(string strCommand, bool bWait)
        {
            try
            {
                // CP commands must run on the core thread; from any other thread the call
                // re-enters itself there through CoreInvoker, and the boxed int result is unboxed
                // on return.
                if (CoreInvoker.InvokeRequired)
                {
                    object[] arguments = new object[2] { strCommand, bWait };
                    return (int)CoreInvoker.Invoke(new AppContext.ExecuteCPCommandDelegate(ExecuteCPCommand), arguments);
                }

                // The main proxy is fetched again from the core on every call rather than using
                // m_CP, which may already point at the "CPRCAdapter" proxy.
                return m_HPCore.MainCpProxy().Execute(strCommand, bWait);
            }
            catch (Exception ex)
            {
                AppContext.getInstance().LogException(ex);
            }

            // Any exception is logged and the call returns 0, so the caller cannot tell a failure
            // from a command that returned 0.
            return 0;
        }

        /// <summary>
        /// Executes a CP command.
        /// </summary>
        /// <param name="strCP">The name of the CP object to execute strCommand</param>
        /// <param name="strCommand">The command to execute</param>
        /// <param name="bWait">True = wait for completion, False = return immediately</param>
        /// <returns>A ADT.COMMANDRESULT value</returns>
        public int ExecuteCPCommand(string strCP, string strCommand, bool bWait)
        {
            try
            {
                if (CoreInvoker.InvokeRequired)
                {
                    object[] arguments = new object[3] { strCP, strCommand, bWait };
                    return (int)CoreInvoker.Invoke(new AppContext.ExecuteCPCommand2Delegate(ExecuteCPCommand), arguments);
                }

                // A new proxy is looked up by name under the ChemStation top window on every call;
                // the lookup depends on hwndChemTop being set.
                CpProxy cp = new CpProxy(CpProxy.GetCpHandle(Agilent.ChemStation.hpcoreApi.HpCore.getInstance().hwndChemTop, strCP));
                return cp.Execute(strCommand, bWait);
            }
            catch (Exception ex)
            {
                AppContext.getInstance().LogException(ex);
            }

            return 0;
        }

        /// <summary>
        /// Executes a CP command.
        /// </summary>
        /// <param name="strCommand">The command to execute</param>
        /// <param name="bWait">True = wait for completion, False = return immediately</param>
        /// <returns>A ADT.COMMANDRESULT value</returns>
        public int ExecuteRCCPCommand(string strCommand, bool bWait)
        {
            try
            {
                if (CoreInvoker.InvokeRequired)
                {
                    object[] arguments = new object[2] { strCommand, bWait };
                    return (int)CoreInvoker.Invoke(new AppContext.ExecuteRCCPCommandDelegate(ExecuteRCCPCommand), arguments);
                }

                // Same as the named overload, but with the CP name fixed to "CPRC".
                CpProxy cp = new CpProxy(CpProxy.GetCpHandle(Agilent.ChemStation.hpcoreApi.HpCore.getInstance().hwndChemTop, "CPRC"));
                return cp.Execute(strCommand, bWait);
            }
            catch (Exception ex)
            {
                AppContext.getInstance().LogException(ex);
            }

            return 0;
        }

        /// <summary>
        /// When this method returns null, it keeps the object alive until it's garbage collected.
        /// </summary>
        /// <returns>Always null.</returns>
        /// <remarks>This method is required since this class derives from MarshalByRefObject.</remarks>
        public override object InitializeLifetimeService()
        {
            // Returning null gives the remoting proxy an infinite lease, so clients in other
            // AppDomains keep working however long they go between calls.
            return null;
        }

        /// <summary>
        /// Determians if the specified method is "DEF_GC.M", "DEF_LC.M", or "DEF_CE*.M"  on the currently active instrument.
        /// </summary>
        /// <param name="method">the method string</param>
        /// <returns>true if the method is for the current active instrument</returns>
        public bool IsDefaultMethod(String method)
        {
            // When the instrument is neither LC, GC nor CE the ending stays empty, and EndsWith
            // with an empty string is always true, so every method counts as default.
            String strEnding = String.Empty;

            // The checks run in the order LC, GC, CE; an instrument reporting more than one type
            // takes the first match.
            if (AppContext.getInstance().Instrument.IsLCInstrument())
                strEnding = "DEF_LC.M";
            else if (AppContext.getInstance().Instrument.IsGCInstrument())
                strEnding = "DEF_GC.M";
            else if (AppContext.getInstance().Instrument.IsCEInstrument())
                strEnding = "DEF_CE.M";

            // remove any slot or directory entries
            method = method.Substring(0, method.LastIndexOf(".M", StringComparison.CurrentCultureIgnoreCase) + 2);

            return (method.EndsWith(strEnding, true, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Log the exception to file.
        /// </summary>
        /// <param name="ex">the exception</param>
        public void LogException(Exception ex)
        {
            string[] lines = FormatException(ex);
            // Logging is skipped rather than failing if the log file was not created;
            // FormatException never returns null or empty here, so in practice only m_LogFile is
            // tested.
            if (m_LogFile != null && lines != null && lines.Length > 0)
                m_LogFile.LogLines(lines);
        }

        #endregion Public Methods

        #region Protected Methods

        protected string[] FormatException(Exception ex)
        {
            // The result always starts and ends with an empty line, so successive entries in the
            // log file are separated even when the exception is null.
            ArrayList arr = new ArrayList();
            arr.Add(string.Empty);
            FormatException("Exception", ref arr, ex);
            arr.Add(string.Empty);
            return (string[])arr.ToArray(typeof(string));
        }

        /// <summary>
        /// The list is filled in place; an early return on a null list or null exception leaves the
        /// caller's list unchanged.
        /// </summary>
        protected void FormatException(string strTitle, ref ArrayList arr, Exception ex)
        {
            if (arr == null || ex == null)
                return;

            if (!String.IsNullOrEmpty(strTitle))
                arr.Add(strTitle);

            arr.Add("- Message:    " + ex.Message);
            arr.Add("- Source:     " + ex.Source);
            arr.Add("- TargetSite: " + ex.TargetSite);
            arr.Add("- HelpLink:   " + ex.HelpLink);
            // ex.Data is appended through its ToString, so the log shows the collection's type
            // name rather than its entries.
            if (ex.Data != null)
                arr.Add("- Data:       " + ex.Data);
            arr.Add("- StackTrace:");
            FormatMultiLine(ex.StackTrace, ref arr);
            if (ex.InnerException != null)
            {
                arr.Add(string.Empty);
                FormatException("InnerException", ref arr, ex.InnerException);
            }
        }

        protected void FormatMultiLine(string strLine, ref ArrayList arr)
        {
            // A null or empty stack trace (an exception that was never thrown) adds no lines under
            // the "- StackTrace:" heading.
            if (!string.IsNullOrEmpty(strLine))
            {
                // Line endings are normalised to "\n" first so that "\r\n", lone "\r" and lone
                // "\n" each end exactly one line; splitting on '\n' alone would leave a trailing
                // '\r' on Windows stack traces.
                strLine = strLine.Replace("\r\n", "\n");
                strLine = strLine.Replace("\r", "\n");
                string[] linesArray = strLine.Split('\n');
                foreach (string nextLine in linesArray)
                {
                    arr.Add(nextLine);
                }
            }
        }

        #endregion Protected Methods

        #region Local Event Handlers

        private static void AppDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // The exception object may be something other than Exception; anything else is
            // ignored.
            Exception ex = null;
            if (e != null)
                ex = e.ExceptionObject as Exception;

            if (ex != null)
            {
                // Errors while logging are swallowed so the handler itself never throws while an
                // unhandled exception is being reported.
                try
                {
                    getInstance().LogException(ex);
                }
                catch
                {
                }
            }
        }

        /// <summary>Create the BSP proxy and pass it on to the contexts.</summary>
        private void HPCore_CpFullReadyEvent(object sender, CoreEventArgs evarg)
        {
            try
            {
                // From here the contexts and the data accessor talk to "CPRCAdapter" instead of
                // the main CP handle they got in the constructor; each handle is set before its
                // BspProxy so both refer to the same CP. Any failure is swallowed, leaving the
                // earlier handles in place.
                m_CP = new CpProxy("CPRCAdapter");
                m_BspProxy = new BspProxy(m_CP.hCp);

                m_InstrumentContext.CpHandle = m_CP.hCp.ToInt32();
                m_MethodContext.CpHandle = m_CP.hCp.ToInt32();
                m_SampleContext.CpHandle = m_CP.hCp.ToInt32();
                m_SequenceContext.CpHandle = m_CP.hCp.ToInt32();
                m_ChemDataAccess.CpHandle = m_CP.hCp.ToInt32();

                // Pass the BspProxy on to other objects.
                m_InstrumentContext.SetBspProxy(m_BspProxy);
                m_MethodContext.SetBspProxy(m_BspProxy);
                m_SampleContext.SetBspProxy(m_BspProxy);
                m_SequenceContext.SetBspProxy(m_BspProxy);
                m_ChemDataAccess.SetBspProxy(m_BspProxy);
            }
            catch
            {
            }

            // The contexts link to the core's variables through the BSP proxy set here; when the
            // application reported ready before, their links are set up now.
            if (m_ApplicationReady)
            {
                InitContextsOnAppReady();
            }
        }

        private void InitContextsOnAppReady()
        {
            try
            {
                m_InstrumentContext.InitOnAppReady();
                m_MethodContext.InitOnAppReady();
                m_SampleContext.InitOnAppReady();
                m_SequenceContext.InitOnAppReady();
                m_ChemDataAccess.InitOnAppReady();
            }
            catch { }
        }

        /// <summary>The ApplicationPreMacroReady event is passed on to handlers.</summary>
        private void HPCore_PreMacroStartEvent(object sender, CoreEventArgs evarg)
        {
            // The flag is set before handlers run, so a subscriber already sees
            // IsApplicationPreMacroReady as true; an exception in any handler stops the later
            // handlers in the list but is swallowed.
            m_ApplicationPreMacroReady = true;
            try
            {
                if (m_ApplicationPreMacroReadyHandler != null)
                    m_ApplicationPreMacroReadyHandler(sender, evarg);
            }
            catch { }

        }

        private void HPCore_ShutdownEvent(object sender, CoreEventArgs evarg)
        {
            try
            {
                // Subscriber exceptions are swallowed so shutdown is never interrupted from here.
                if (m_ApplicationShutdownHandler != null)
                    m_ApplicationShutdownHandler(sender, evarg);
            }
            catch { }
        }

        /// <summary>The ApplicationReady event is passed on to handlers.</summary>
        private void HPCore_StartupEvent(object sender, CoreEventArgs evarg)
        {
            // The flag is set before initialisation; each context's InitOnAppReady runs in order,
            // and a failure in one skips the rest without reporting, yet the ApplicationReady
            // subscribers are still notified.
            m_ApplicationReady = true;

            // Without the BSP proxy (the command processor is not fully ready yet) the links are
            // set up when it becomes ready.
            if (m_BspProxy != null)
            {
                InitContextsOnAppReady();
            }

            try
            {
                if (m_ApplicationReadyHandler != null)
                    m_ApplicationReadyHandler(sender, evarg);
            }
            catch { }
        }

        #endregion Local Event Handlers
    }
}
