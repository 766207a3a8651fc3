// Stand-in for the native core (one per process): its events, its command processor, registers and object keeper. HpcoreInternal.CoreWinMain runs it.
using System;
using System.Windows.Forms;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.hpcoreApiInternal;

namespace Agilent.ChemStation.hpcoreApi
{
    public partial class HpCore : IHPCore
    {
        private static readonly HpCore instance = new HpCore();
        private readonly ObjectKeeper objectKeeper = new ObjectKeeper();

        private HpCore()
        {
            InstrumentNumber = 1;
            IsOnlineInstrument = true;
            // Where no Windows folder is named (not on Windows), the program's folder stands for it.
            if (Environment.GetEnvironmentVariable("windir") == null)
            {
                Environment.SetEnvironmentVariable("windir", AppDomain.CurrentDomain.BaseDirectory);
            }
        }

        public static HpCore getInstance()
        {
            return instance;
        }

        public event CoreEventHandler PreMacroStartEvent;

        public event CoreEventHandler StartupEvent;

        public event CoreEventHandler CpFullReadyEvent;

        public event CoreEventHandler AfterViewSwitchEvent;

        public event CoreEventHandler ShutdownEvent;

        public IntPtr hCpMain
        {
            get { return CommandProcessor.Main.Handle; }
        }

        /// <summary>The register library of the core (one in-memory register store).</summary>
        public int hRegLibId
        {
            get { return 1; }
        }

        public int InstrumentNumber { get; internal set; }

        public bool IsOnlineInstrument { get; internal set; }

        /// <summary>The core's top window (0 until the core runs).</summary>
        public IntPtr hwndChemTop { get; internal set; }

        /// <summary>The window that receives the core's messages.</summary>
        public IntPtr hMsgWnd
        {
            get { return hwndChemTop; }
        }

        public string ChemExePath { get; internal set; }

        public string ChemInstPath { get; internal set; }

        public string ChemInstTempPath { get; internal set; }

        public string ChemRootPath { get; internal set; }

        /// <summary>The invoker of the core's thread, set while the core runs.</summary>
        public InvokeBroker InvokeBroker { get; internal set; }

        /// <summary>Whether a call must be handed to the core's thread (never while the core does not run).</summary>
        public bool InvokeRequired
        {
            get { return InvokeBroker != null && InvokeBroker.InvokeRequired; }
        }

        internal HpcoreInternal InternalController { get; private set; }

        public CpProxy MainCpProxy()
        {
            return new CpProxy(hCpMain);
        }

        /// <summary>Runs the call on the core's thread and waits for it.</summary>
        public object Invoke(Delegate method, params object[] args)
        {
            var broker = InvokeBroker;
            return broker == null ? method.DynamicInvoke(args) : broker.Invoke(method, args);
        }

        /// <summary>A handler for commands of the main command processor; Install registers them.</summary>
        public CmdHandler NewCommandHandler(CmdList cmdList)
        {
            return new CmdHandler(hCpMain, cmdList);
        }

        public ObjectKeeper GetObjectKeeper()
        {
            return objectKeeper;
        }

        public void SetInternalController(HpcoreInternal controller)
        {
            InternalController = controller;
        }

        /// <summary>The stand-in core assigns no macros to function keys, so keys are not handled here.</summary>
        public void HandleFunctionKeys(KeyEventArgs keyEventArgs)
        {
        }

        public void EnableWindow(bool enable)
        {
            var window = Control.FromHandle(hwndChemTop);
            if (window != null)
            {
                window.Enabled = enable;
            }
        }

        /// <summary>Hands a window message to the core's top window.</summary>
        public void SendMessage(ref Message message)
        {
            Agilent.ChemStation.Util.WinSDKLib.WinSDK.SendMessage(hwndChemTop, message.Msg, message.WParam, message.LParam);
        }

        internal void OnPreMacroStart(CoreEventArgs e) { Raise(PreMacroStartEvent, e); }

        internal void OnStartup(CoreEventArgs e) { Raise(StartupEvent, e); }

        internal void OnCpFullReady(CoreEventArgs e) { Raise(CpFullReadyEvent, e); }

        internal void OnAfterViewSwitch(CoreEventArgs e) { Raise(AfterViewSwitchEvent, e); }

        internal void OnShutdown(CoreEventArgs e) { Raise(ShutdownEvent, e); }

        internal void Raise(CoreEventHandler handler, CoreEventArgs e)
        {
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }
}
