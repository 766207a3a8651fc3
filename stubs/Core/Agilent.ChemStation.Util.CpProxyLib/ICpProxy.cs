// Stand-in for the access to a command processor: run commands, read and write its variables.
using System;

namespace Agilent.ChemStation.Util.CpProxyLib
{
    public interface ICpProxy
    {
        IntPtr hCp { get; }

        bool Execute(string command);

        int Execute(string command, bool wait);

        bool Execute(string command, IntPtr hwndNotify, int notifyMessage);

        bool SetVarNumber(string name, double value);

        bool SetVarString(string name, string value);

        bool GetVarNumber(string name, ref double value);

        bool GetVarString(string name, ref string value);
    }
}
