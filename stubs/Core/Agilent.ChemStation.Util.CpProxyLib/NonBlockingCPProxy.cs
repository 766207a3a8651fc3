// Stand-in for the command-processor proxy that does not wait for a busy processor; it hands the calls to the proxy it wraps.
using System;

namespace Agilent.ChemStation.Util.CpProxyLib
{
    public class NonBlockingCPProxy : ICpProxy
    {
        private readonly ICpProxy inner;

        public NonBlockingCPProxy(ICpProxy inner)
        {
            this.inner = inner;
        }

        public IntPtr hCp
        {
            get { return inner.hCp; }
        }

        public bool Execute(string command)
        {
            return inner.Execute(command);
        }

        public int Execute(string command, bool wait)
        {
            return inner.Execute(command, wait);
        }

        public bool Execute(string command, IntPtr hwndNotify, int notifyMessage)
        {
            return inner.Execute(command, hwndNotify, notifyMessage);
        }

        public bool SetVarNumber(string name, double value)
        {
            return inner.SetVarNumber(name, value);
        }

        public bool SetVarString(string name, string value)
        {
            return inner.SetVarString(name, value);
        }

        public bool GetVarNumber(string name, ref double value)
        {
            return inner.GetVarNumber(name, ref value);
        }

        public bool GetVarString(string name, ref string value)
        {
            return inner.GetVarString(name, ref value);
        }
    }
}
