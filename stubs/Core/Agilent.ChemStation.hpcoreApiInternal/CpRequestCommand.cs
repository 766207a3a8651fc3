// Stand-in for the core's CPRequest command: CPRequest "<command processor>", "<line>" runs the line on the named command processor; its echo and any error go to the core's output, as for a typed line.
using Agilent.ChemStation.Util.CpProxyLib;

namespace Agilent.ChemStation.hpcoreApiInternal
{
    internal static class CpRequestCommand
    {
        public static void Install(CommandProcessor processor)
        {
            var commands = new CmdList();
            commands += new CmdCommand("CPRequest", new CmdParamList { new CmdStringParam("CP"), new CmdStringParam("Command") });
            var handler = new CmdHandler(processor.Handle, commands);
            handler.OnCommand = e =>
            {
                CommandProcessor.FromHandle(CommandProcessor.GetHandle((string)e.cmdParamList[0].Value)).Execute((string)e.cmdParamList[1].Value);
                return null;
            };
            handler.Install();
        }
    }
}
