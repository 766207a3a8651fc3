// Stand-in for the internal controller of the native core: CoreWinMain runs the core (window with command line, command processor, registers, GCI drivers) and raises its start and quit events.
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Agilent.ChemStation.Common;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.Util.netutil;
using Agilent.ChemStation.Util.WinSDKLib;
using Agilent.ChemStation.hpcoreApi;

namespace Agilent.ChemStation.hpcoreApiInternal
{
    public class HpcoreInternal : IHPCoreInternal
    {
        private static CoreEventHandler coreReady, cpShowStatus, cpMsgLineOutput, cpMsgCmdLineShow, corePreMacroStart,
            appTitle, setInstanceIcon, preAcqInit, coreQuit;

        private readonly HpCore core;
        private volatile bool quit;
        private bool quitting;
        private ApplicationContext loop;
        private CoreWindow window;

        public HpcoreInternal(HpCore core)
        {
            this.core = core;
            MainEventA = new Control();
            CoreEventB = new Control();
            m_InstrumentNumber = core.InstrumentNumber;
            m_OnlineInstrument = core.IsOnlineInstrument;
        }

        public int m_InstrumentNumber;
        public bool m_OnlineInstrument;
        public string m_ChemRootPath;
        public string m_ChemInstPath;
        public string m_ChemInstTempPath;
        public string m_ChemExePath;

        /// <summary>Whether the program asked for an early shutdown (the core then leaves its ini file alone).</summary>
        public static bool EarlyShutdown { get; private set; }

        public event CoreEventHandler CoreReadyEvent { add { coreReady += value; } remove { coreReady -= value; } }
        public event CoreEventHandler CpShowStatusEvent { add { cpShowStatus += value; } remove { cpShowStatus -= value; } }
        public event CoreEventHandler CpMsgLineOutputEvent { add { cpMsgLineOutput += value; } remove { cpMsgLineOutput -= value; } }
        public event CoreEventHandler CpMsgCmdLineShowEvent { add { cpMsgCmdLineShow += value; } remove { cpMsgCmdLineShow -= value; } }
        public event CoreEventHandler CorePreMacroStartEvent { add { corePreMacroStart += value; } remove { corePreMacroStart -= value; } }
        public event CoreEventHandler AppTitleEvent { add { appTitle += value; } remove { appTitle -= value; } }
        public event CoreEventHandler SetInstanceIconEvent { add { setInstanceIcon += value; } remove { setInstanceIcon -= value; } }
        public event CoreEventHandler PreAcqInitEvent { add { preAcqInit += value; } remove { preAcqInit -= value; } }
        public event CoreEventHandler CoreQuitEvent { add { coreQuit += value; } remove { coreQuit -= value; } }

        public Control MainEventA { get; private set; }

        public Control CoreEventB { get; private set; }

        public InvokeBroker CreateInvokeBroker(object owner)
        {
            return new InvokeBroker();
        }

        /// <summary>Every keyboard or mouse action; the stand-in core keeps no lock timer of its own.</summary>
        public static void CheckForLockReset(int message)
        {
        }

        public static void _SetEarlyShutdownFlag(bool earlyShutdown)
        {
            EarlyShutdown = earlyShutdown;
        }

        /// <summary>Records the view switch in the core's configuration register and tells the listeners.</summary>
        public void OnAfterViewSwitch(string fromView, string toView)
        {
            var header = RegisterStore.Config.obj(1).tab("WINDOW").hdr("CurrentView");
            header.Value = toView;
            core.OnAfterViewSwitch(new CoreEventArgs(IntPtr.Zero, IntPtr.Zero, toView));
        }

        /// <summary>The stand-in core loads no add-on configuration of other products.</summary>
        public void OnConfigAddon(CoreEventArgs e)
        {
        }

        /// <summary>The stand-in core loads no add-on configuration of other products.</summary>
        public void OnConfigReady(CoreEventArgs e)
        {
        }

        /// <summary>
        /// Runs the core: creates its window in the parent window, starts the command processor and
        /// raises the start events in the core's order, then serves its window until the core quits
        /// (Bye, or WM_CLOSE to its window). Start mode 2 keeps the window invisible.
        /// </summary>
        public int CoreWinMain(IntPtr hwndParent, IntPtr hwndForMenu, IntPtr hwndMainFrame, IntPtr hwndEvA, IntPtr hwndEvB,
                               IntPtr hMsgWnd, int reserved, string commandLine, int show, int startMode)
        {
            quit = false;
            quitting = false;
            core.InstrumentNumber = m_InstrumentNumber;
            core.IsOnlineInstrument = m_OnlineInstrument;
            core.ChemRootPath = m_ChemRootPath;
            core.ChemInstPath = m_ChemInstPath;
            core.ChemInstTempPath = m_ChemInstTempPath;
            core.ChemExePath = m_ChemExePath;
            core.InvokeBroker = new InvokeBroker();
            CSApplication.StartupState = ApplicationState.CoreStarting;

            var processor = CommandProcessor.Main;
            window = new CoreWindow(processor);
            var parent = Control.FromHandle(hwndParent);
            if (parent != null)
            {
                window.TopLevel = false;
                window.FormBorderStyle = FormBorderStyle.None;
                window.Dock = DockStyle.Fill;
                parent.Controls.Add(window);
            }
            if (startMode != 2)
            {
                window.Show();
            }
            core.hwndChemTop = window.Handle;
            window.QuitRequested += (s, e) => Quit();

            EventHandler<CpOutputEventArgs> output = (s, e) => Raise(cpMsgLineOutput, new CoreEventArgs(new IntPtr((int)e.Kind), IntPtr.Zero, e.Text));
            EventHandler<CpStatusEventArgs> status = (s, e) => Raise(cpShowStatus, new CoreEventArgs(IntPtr.Zero, IntPtr.Zero, e.Value));
            EventHandler<CpStatusEventArgs> commandLineShow = (s, e) => Raise(cpMsgCmdLineShow, new CoreEventArgs(new IntPtr(e.Value), IntPtr.Zero, null));
            EventHandler quitRequested = (s, e) => Quit();
            processor.Output += output;
            processor.StatusChanged += status;
            processor.CommandLineShow += commandLineShow;
            processor.QuitRequested += quitRequested;
            try
            {
                StartCore(processor);
                if (!quit)
                {
                    ServeUntilQuit();
                }
            }
            finally
            {
                processor.Output -= output;
                processor.StatusChanged -= status;
                processor.CommandLineShow -= commandLineShow;
                processor.QuitRequested -= quitRequested;
                core.hwndChemTop = IntPtr.Zero;
                window.Dispose();
            }
            return 0;
        }

        private void StartCore(CommandProcessor processor)
        {
            RegisterStore.Reset();
            processor.SetVariable("_OFFLINE", m_OnlineInstrument ? 0.0 : 1.0);
            processor.SetVariable("_INSTRUMENT", (double)m_InstrumentNumber);
            processor.SetVariable("_PRODUCTTYPE$", ReadInstrumentValue("_PRODUCT$", string.Empty));
            processor.SetVariable("_OPERATOR$", string.Empty);
            processor.SetVariable("_METHODON", 0.0);
            processor.SetVariable("_SEQUENCEON", 0.0);
            CoreStatus.Update(processor);
            // The core opens in its method and run control view.
            processor.SetVariable("ViewName$", Agilent.ChemStation.Instrument.Utils.ChemStationViewNames.MethodAndRunControl);
            // The run's injection: no injector of the method and no vial until a method or a
            // sequence sets them.
            processor.SetVariable("_methodinjectors", 0.0);
            processor.SetVariable("_AlsBottle1", 0.0);
            processor.SetVariable("_AlsBottle2", 0.0);
            processor.SetVariable("_runtype1", 0.0);
            processor.SetVariable("_runtype2", 0.0);
            SetPathVariables(processor);
            processor.SetVariable("_INSTNAME$", ReadInstrumentName());
            InstrumentMacros.Install(processor);
            CpRequestCommand.Install(processor);
            VersionControlMacros.Install(processor);
            CoreRegisters.Create(processor);
            CoreDevices.SetVariables(processor, m_InstrumentNumber);
            CoreSequenceCommands.Install();
            CoreAuditTrailCommands.Install();
            CoreDataFileCommands.Install();
            DataAnalysisCommands.Install(processor);
            GciRunControl.Install(processor);

            Raise(preAcqInit, new CoreEventArgs());
            Raise(corePreMacroStart, new CoreEventArgs());
            CSApplication.StartupState = ApplicationState.CpAvailable;
            Agilent.ChemStation.Util.PluginManager.PluginManager.InstallPlugins(AppDomain.CurrentDomain.BaseDirectory);
            core.OnPreMacroStart(new CoreEventArgs());
            if (quit)
            {
                // Bye during the pre-macro start (an early shutdown) ends the start.
                return;
            }
            core.OnStartup(new CoreEventArgs());
            GciDriverHost.Start(m_InstrumentNumber, m_OnlineInstrument);
            core.OnCpFullReady(new CoreEventArgs());
            CSApplication.StartupState = ApplicationState.Ready;
            Raise(coreReady, new CoreEventArgs());

            var title = Marshal.StringToHGlobalUni(processor.Evaluate("_INSTNAME$") + (m_OnlineInstrument ? " (online)" : " (offline)"));
            try
            {
                Raise(appTitle, new CoreEventArgs(IntPtr.Zero, title, null));
            }
            finally
            {
                Marshal.FreeHGlobal(title);
            }
        }

        /// <summary>The instrument's folders as the core keeps them: data, methods (_METHPATH$ and the configured _CONFIGMETPATH$) and sequences.</summary>
        private void SetPathVariables(CommandProcessor processor)
        {
            Agilent.ChemStation.Instrument.Utils.IInstrumentInfo instrument;
            if (!new Agilent.ChemStation.Instrument.Utils.ChemStationIni.ChemStationIni().GetInstrument(m_InstrumentNumber, out instrument))
            {
                return;
            }
            // The data path ends with a separator, as the drivers join subfolders to it directly; single
            // runs have no data subfolder (_DATASUBDIR$, read by GciRunControl.NewDataFile).
            processor.SetVariable("_DATAPATH$", CoreRegisters.WithSeparator(instrument.DataPath));
            processor.SetVariable("_DATASUBDIR$", string.Empty);
            processor.SetVariable("_METHPATH$", instrument.MethodPath);
            processor.SetVariable("_CONFIGMETPATH$", instrument.MethodPath);
            processor.SetVariable("_SEQPATH$", instrument.SequencePath);
        }

        private string ReadInstrumentName()
        {
            return ReadInstrumentValue("InstName", "Instrument " + m_InstrumentNumber);
        }

        private string ReadInstrumentValue(string key, string defaultValue)
        {
            var value = new StringBuilder(256);
            WinSDK.GetPrivateProfileString("PCS," + m_InstrumentNumber, key, defaultValue, value, (uint)value.Capacity, Agilent.ChemStation.Util.netutil.FileSystem.GetChemIniFile());
            return value.ToString();
        }

        private void ServeUntilQuit()
        {
            if (Application.MessageLoop)
            {
                while (!quit)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
            else
            {
                loop = new ApplicationContext();
                if (!quit)
                {
                    Application.Run(loop);
                }
                loop = null;
            }
        }

        /// <summary>Shuts the core down: the shutdown and quit events, then the core's loop ends.</summary>
        private void Quit()
        {
            if (quitting)
            {
                return;
            }
            quitting = true;
            window.Quitting = true;
            CSApplication.StartupState = ApplicationState.ShuttingDown;
            GciDriverHost.Stop();
            core.OnShutdown(new CoreEventArgs());
            Raise(coreQuit, new CoreEventArgs());
            quit = true;
            if (loop != null)
            {
                loop.ExitThread();
            }
        }

        private void Raise(CoreEventHandler handler, CoreEventArgs e)
        {
            if (handler != null)
            {
                handler(core, e);
            }
        }
    }
}
