using System;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.hpcoreApi;

namespace Agilent.ChemStation.Runtime.InteropServices
{
    /// <summary>
    /// A component visible to the command processor: RegisterCommands (a core event handler)
    /// installs its commands, and the core calls ExecuteCommand for each of them.
    /// </summary>
    public interface ICPVisible
    {
        object ExecuteCommand(CmdEventArgs evarg);

        void RegisterCommands(object sender, CoreEventArgs e);
    }
}
