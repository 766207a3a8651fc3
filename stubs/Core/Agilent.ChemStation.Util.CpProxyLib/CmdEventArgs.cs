// Stand-in for the arguments of a registered command's call: its name and its parameters with their values.
using System;

namespace Agilent.ChemStation.Util.CpProxyLib
{
    public class CmdEventArgs : EventArgs
    {
        public CmdEventArgs(string cmdName, CmdParamList cmdParamList)
        {
            this.cmdName = cmdName;
            this.cmdParamList = cmdParamList;
        }

        public string cmdName;

        public CmdParamList cmdParamList;

        /// <summary>The proxy of the command processor that runs the command.</summary>
        public CpProxy CallingCpProxy { get; internal set; }

        /// <summary>The error the handler reported with CmdHandler.ThrowCmdError, 0 for none.</summary>
        public int ErrorNumber { get; internal set; }

        public string ErrorMessage { get; internal set; }
    }
}
