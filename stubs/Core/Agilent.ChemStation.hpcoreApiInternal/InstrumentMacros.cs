// Stand-in for the core's instrument macros Preprun (prepares the instrument for a run) and Standby (puts it in standby): they write that they ran to the core's output.
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Util.CpProxyLib;

namespace Agilent.ChemStation.hpcoreApiInternal
{
    internal static class InstrumentMacros
    {
        /// <summary>Registers the macros with the core's command processor (at the core's start).</summary>
        public static void Install(CommandProcessor processor)
        {
            var macros = new CmdList();
            macros += new CmdCommand("Preprun", new CmdParamList());
            macros += new CmdCommand("Standby", new CmdParamList());
            var handler = new CmdHandler(processor.Handle, macros);
            handler.OnCommand = e =>
            {
                processor.WriteOutput(ECpMsgKind.ECPMSG_INFO, e.cmdName == "Preprun" ? "Preprun: instrument prepared for a run" : "Standby: instrument in standby");
                return null;
            };
            handler.Install();
        }
    }
}
