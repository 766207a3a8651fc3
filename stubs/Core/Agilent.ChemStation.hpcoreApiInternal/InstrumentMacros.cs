// Stand-in for the core's instrument macros Preprun (prepares the instrument for a run) and Standby (puts it in standby), which write that they ran to the core's output, and SENDMODULE$(module, instruction), which sends an instruction to a module through its driver (the instrument host's RCSendDevice$) and gives the module's reply, empty when no driver reaches the module.
using System;
using System.Globalization;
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
            macros += new CmdStrFunction("SENDMODULE$", new CmdParamList { new CmdStringParam("Module"), new CmdStringParam("Instruction") });
            var handler = new CmdHandler(processor.Handle, macros);
            handler.OnCommand = e =>
            {
                if (e.cmdName == "SENDMODULE$")
                {
                    return SendModule(processor, (string)e.cmdParamList[0].Value, (string)e.cmdParamList[1].Value);
                }
                processor.WriteOutput(ECpMsgKind.ECPMSG_INFO, e.cmdName == "Preprun" ? "Preprun: instrument prepared for a run" : "Standby: instrument in standby");
                return null;
            };
            handler.Install();
        }

        private static string SendModule(CommandProcessor processor, string module, string instruction)
        {
            try
            {
                return Convert.ToString(processor.Evaluate("RCSendDevice$(\"" + module + "\", \"" + instruction.Replace("\"", "\"\"") + "\")"), CultureInfo.InvariantCulture);
            }
            catch (CpException)
            {
                // No instrument host runs a driver (RCSendDevice$ unknown), the host knows no such module, or its driver could not reach it.
                return string.Empty;
            }
        }
    }
}
