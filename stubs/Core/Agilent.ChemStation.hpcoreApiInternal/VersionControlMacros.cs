// Stand-in for the core's version control macro VC_UpdateMethods "<result set>", "<method>": called when a sequence's method was copied into its result set; this core has no version control, so the copy keeps no link to a stored version, and the macro writes that to the core's output.
using System.Globalization;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Util.CpProxyLib;

namespace Agilent.ChemStation.hpcoreApiInternal
{
    internal static class VersionControlMacros
    {
        public static void Install(CommandProcessor processor)
        {
            var macros = new CmdList();
            macros += new CmdCommand("VC_UpdateMethods", new CmdParamList { new CmdStringParam("ResultPath"), new CmdStringParam("MethodPath") });
            var handler = new CmdHandler(processor.Handle, macros);
            handler.OnCommand = e =>
            {
                processor.WriteOutput(ECpMsgKind.ECPMSG_INFO, string.Format(CultureInfo.InvariantCulture,
                    "VC_UpdateMethods: {0}.M copied into {1}, not under version control", e.cmdParamList[1].Value, e.cmdParamList[0].Value));
                return null;
            };
            handler.Install();
        }
    }
}
