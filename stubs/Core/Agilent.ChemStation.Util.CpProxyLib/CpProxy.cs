// Stand-in for the proxy of the core's command processor; commands run on the processor the handle names.
using System;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Util.WinSDKLib;

namespace Agilent.ChemStation.Util.CpProxyLib
{
    public partial class CpProxy : ICpProxy, IDisposable
    {
        public CpProxy()
            : this(CommandProcessor.Main.Handle)
        {
        }

        public CpProxy(IntPtr hCp)
        {
            this.hCp = hCp;
        }

        /// <summary>The invoker through which calls reach the core's thread (none: the caller's thread).</summary>
        public static InvokeBroker DefaultInvoker { get; set; }

        public IntPtr hCp { get; private set; }

        /// <summary>The handle of the named command processor of the core window.</summary>
        public static IntPtr GetCpHandle(IntPtr hwndChemTop, string name)
        {
            return CommandProcessor.GetHandle(name);
        }

        private CommandProcessor Processor
        {
            get { return CommandProcessor.FromHandle(hCp); }
        }

        public bool Execute(string command)
        {
            return Invoke(() => Processor.Execute(command));
        }

        /// <summary>Runs the command line and waits for it; 0 when it ran, -1 when it failed (the error goes to the output).</summary>
        public int Execute(string command, bool wait)
        {
            return Execute(command) ? 0 : -1;
        }

        /// <summary>Runs the command, then posts the message to the window.</summary>
        public bool Execute(string command, IntPtr hwndNotify, int notifyMessage)
        {
            var result = Execute(command);
            WinSDK.PostMessage(hwndNotify, notifyMessage, IntPtr.Zero, IntPtr.Zero);
            return result;
        }

        public bool SetVarNumber(string name, double value)
        {
            Processor.SetVariable(name, value);
            return true;
        }

        public bool SetVarString(string name, string value)
        {
            Processor.SetVariable(name, value ?? string.Empty);
            return true;
        }

        public bool GetVarNumber(string name, ref double value)
        {
            object variable;
            if (Processor.TryGetVariable(name, out variable) && variable is double)
            {
                value = (double)variable;
                return true;
            }
            return false;
        }

        public bool GetVarString(string name, ref string value)
        {
            object variable;
            if (Processor.TryGetVariable(name, out variable) && variable is string)
            {
                value = (string)variable;
                return true;
            }
            return false;
        }

        /// <summary>The type flags (CmdVarTypeFlags) of the variable, 0 when there is none.</summary>
        public uint CpGetType(string name)
        {
            object variable;
            if (!Processor.TryGetVariable(name, out variable))
            {
                return 0;
            }
            return (uint)(variable is string ? CmdVarTypeFlags.CMD_VAR_TYPE_STR : CmdVarTypeFlags.CMD_VAR_TYPE_NUM);
        }

        public void Dispose()
        {
        }

        private static bool Invoke(Func<bool> call)
        {
            var invoker = DefaultInvoker;
            if (invoker != null && invoker.InvokeRequired)
            {
                return (bool)invoker.Invoke(call, null);
            }
            return call();
        }
    }
}
