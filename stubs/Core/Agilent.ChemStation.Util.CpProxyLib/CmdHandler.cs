// Stand-in for the registration of commands with the core's command processor: Install makes them callable by name.
using System;

namespace Agilent.ChemStation.Util.CpProxyLib
{
    public class CmdHandler
    {
        private readonly IntPtr hCp;
        private readonly CmdList cmdList;

        public CmdHandler(IntPtr hCp, CmdList cmdList)
        {
            this.hCp = hCp;
            this.cmdList = cmdList;
        }

        public OnCmdHandler OnCommand { get; set; }

        public void Install()
        {
            var processor = CommandProcessor.FromHandle(hCp);
            foreach (var command in cmdList)
            {
                processor.Register(command, this);
            }
        }

        public void Remove()
        {
            var processor = CommandProcessor.FromHandle(hCp);
            foreach (var command in cmdList)
            {
                processor.Unregister(command, this);
            }
        }

        /// <summary>Reports an error for the running command; the processor raises it when the handler returns.</summary>
        public static void ThrowCmdError(CmdEventArgs evarg, int errorNumber, string message)
        {
            evarg.ErrorNumber = errorNumber;
            evarg.ErrorMessage = message;
        }

        internal object Call(CmdEventArgs evarg)
        {
            var handler = OnCommand;
            return handler == null ? null : handler(evarg);
        }
    }
}
