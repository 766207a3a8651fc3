/*
 * Starts the application on a single-threaded apartment thread. It wires global exception logging,
 * names the thread and sets environment variables, then, inside a traced session, makes the
 * executable folder current and refuses to start unless the current culture uses "." as its
 * decimal separator. Only after that check passes does it enable visual styles and run the main
 * form's message loop, which blocks until the form closes. On a failed check,
 * TerminateSplashScreen first closes the launcher window, found by class and title, so that the
 * error message is not left behind it.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Globalization;
using Agilent.ChemStation.Util.WinSDKLib;
using Agilent.Diagnostics;
using Agilent.ChemStation.Common;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.ChemMain.Properties;

namespace Agilent.ChemStation.ChemMain
{
    static class Program
    {

        /// <summary>
        /// Trace source named "Shell", used by the session-scoped tracer opened in Main.
        /// </summary>
        private static TraceSource traceSource = new TraceSource("Shell");

        
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Set before any window is created, because Windows Forms rejects this setting once
            // controls exist.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.Automatic);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(UnhandledExceptionHandler.UnhandledException);
            Application.ThreadException += new ThreadExceptionEventHandler(UnhandledExceptionHandler.ThreadException);
            Thread.CurrentThread.Name = "ChemMainThread";
            CSEnvironmentVariables.Set(CSApplication.CommandLine.InstrumentNumber);  // Setting environment variables here makes them available before PlugInMAnager initializes as 64-bit requires the environment variables and %CS_HOME% be set from the CMD commandline.
            using (Tracer tracer = Tracer.Enter(traceSource, "ChemStation Session", new Guid("{8391B610-8042-4f44-9770-77B4E35E5236}")))
            {
                // Makes relative paths resolve against the executable's folder, whatever directory
                // the process was launched from.
                Directory.SetCurrentDirectory( Application.StartupPath );

                CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                // For example, a culture using "," as its decimal separator fails here, and the
                // program exits before any form is shown.
                if ( culture.NumberFormat.NumberDecimalSeparator != "." )
                {
                    TerminateSplashScreen();
                    MessageBox.Show( Resources.DecimalSeparatorWrongMessage, Resources.StartupCheckTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Error );
                    return;
                }

                Application.EnableVisualStyles();

                Application.Run(new MainForm());
            }
        }

        internal static void TerminateSplashScreen()
        {
            IntPtr splashScreenWindow = WinSDK.FindWindow( "AgilentChemLauncherWndClass", "Agilent ChemStation Launcher" );
            // FindWindow returns zero when no window matches, and in that case no close message is
            // sent.
            if ( splashScreenWindow != IntPtr.Zero )
            {
                WinSDK.SendMessage( splashScreenWindow, WinSDK.WM_CLOSE, IntPtr.Zero, IntPtr.Zero );
            }
        }
    }
}
