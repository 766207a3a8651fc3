// Stand-in for the core-hosted application's globals: command line, main form, start state, version, exit.
using System;
using System.Linq;
using System.Windows.Forms;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Util.CpProxyLib;

namespace Agilent.ChemStation.Common
{
    public static class CSApplication
    {
        private static CommandLine commandLine;

        public static CommandLine CommandLine
        {
            get
            {
                if (commandLine == null)
                {
                    commandLine = new CommandLine(Environment.GetCommandLineArgs().Skip(1).ToArray());
                }
                return commandLine;
            }
        }

        /// <summary>The main form, as the main program leaves it in the core's object keeper.</summary>
        public static Form MainForm
        {
            get { return HpCore.getInstance().GetObjectKeeper()["ChemMainForm"] as Form; }
        }

        public static ApplicationState StartupState { get; internal set; }

        public static string ProductVersion
        {
            get { return typeof(CSApplication).Assembly.GetName().Version.ToString(); }
        }

        /// <summary>Quits the core (which ends the main program) or, without a running core, the application.</summary>
        public static void Exit()
        {
            if (HpCore.getInstance().hwndChemTop != IntPtr.Zero)
            {
                CommandProcessor.Main.Execute("Bye");
            }
            else
            {
                Application.Exit();
            }
        }
    }
}
