// Stand-in for the core's status display macros: GUISystemStatus$, the status the core's window shows and the program's parts read ("system|method|system colour|system text|method colour|method text|"; system 1: connected to its instrument, method 1: running), from whether the core is online (_OFFLINE) and whether a run lasts (_METHODON).
using Agilent.ChemStation.Util.CpProxyLib;

namespace Agilent.ChemStation.hpcoreApiInternal
{
    internal static class CoreStatus
    {
        public static void Update(CommandProcessor processor)
        {
            var online = Number(processor, "_OFFLINE") == 0;
            var running = Number(processor, "_METHODON") != 0;
            string status;
            if (running)
            {
                status = "1|1|SysBlue|Run in progress|MthBlue|Run in progress|";
            }
            else
            {
                status = online ? "1|0|SysGreen|Ready|MthGreen|Idle|" : "0|0|SysWhite|Offline|MthWhite|Idle|";
            }
            processor.SetVariable("GUISystemStatus$", status);
        }

        private static double Number(CommandProcessor processor, string name)
        {
            object value;
            return processor.TryGetVariable(name, out value) && value is double ? (double)value : 0.0;
        }
    }
}
