using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Agilent.OpenLab.SharedServices;
using Agilent.OpenLab.UI;
using Agilent.OpenLab.UI.ChemStation;
using Agilent.OpenLab.UI.Infrastructure.Services;
using Agilent.OpenLab.UI.Instruments;

namespace ControlPanel.Tests
{
    /// <summary>
    /// A shared-services server with the ChemStation application, a controller on this machine whose
    /// ChemStation folder holds a launcher that writes its arguments to args.txt, instrument 1 ("LC 1") on it,
    /// and the control panel logged in as alice with the ChemStation module loaded.
    /// </summary>
    internal sealed class Lab : IDisposable
    {
        public const string Url = "http://localhost/olss";

        public readonly string Folder;
        public readonly Agilent.OpenLab.Application ChemStation;
        public readonly InstrumentController Controller;
        public readonly Instrument Instrument;
        public readonly Connection Connection;
        public readonly Agilent.OpenLab.UI.ControlPanel Host;

        public Lab(StartupModeEnum startupMode = StartupModeEnum.UI, bool withChemStation = true)
        {
            Folder = Path.Combine(Path.GetTempPath(), "ControlPanel.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            var launcher = Path.Combine(Folder, "SetupWizardLauncher.exe");
            File.WriteAllText(launcher, "#!/bin/sh\ncd \"$(dirname \"$0\")\"\necho \"$@\" > args.tmp && mv args.tmp args.txt\n");
            Process.Start("chmod", "+x \"" + launcher + "\"").WaitForExit();

            SharedServicesServer.Reset();
            SharedServicesServer.AddUser("alice", "pw", "Alice", "cs_CS:INSTRUMENT_CONFIGURATION_EDIT", "Instrument_Edit");
            SharedServicesServer.AddUser("bob", "pw", "Bob");
            ChemStation = withChemStation ? SharedServicesServer.AddApplication("cs", "ChemStation") : null;
            Controller = new InstrumentController(1, "localhost", new NetworkLocation("localhost"));
            Controller.Attributes.Set("ChemStationProgramPath", Folder);
            Connection = new Connection(Url, "alice", "pw");
            Instrument = AddInstrument("1", "LC 1", Controller);

            Host = new Agilent.OpenLab.UI.ControlPanel(Connection, startupMode);
            Host.LoadModules(typeof(ChemStationModule).Assembly);
        }

        public Instrument AddInstrument(string chemStationId, string name, InstrumentController controller)
        {
            var instrument = SharedServicesServer.AddInstrument(chemStationId, name);
            instrument.Application = ChemStation;
            instrument.Controller = controller;
            instrument.Driver = new InstrumentDriver(7, "G1311A");
            instrument.Status.State = InstrumentState.Loaded;
            instrument.Status.Update(TimeSpan.MaxValue);
            return Connection.Instruments.GetInstrument(instrument.Id);
        }

        /// <summary>What the launcher was last started with; null when it was not started.</summary>
        public string LauncherArguments
        {
            get
            {
                var file = Path.Combine(Folder, "args.txt");
                return File.Exists(file) ? File.ReadAllText(file).Trim() : null;
            }
        }

        public InstrumentService Instruments
        {
            get { return (InstrumentService)Agilent.OpenLab.UI.Infrastructure.ServiceFactory.Get<IInstrumentService>(); }
        }

        /// <summary>
        /// Runs on a thread of its own, as the commands that start the launcher pump messages while they wait and
        /// leave a timer behind that would fire WPF's requery on a later pump of the same thread.
        /// </summary>
        public static void Run(Action action)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    failure = e;
                }
            });
            thread.Start();
            thread.Join();
            if (failure != null)
            {
                throw failure;
            }
        }

        /// <summary>Waits until the invoker takes the next command (2 s after the last one started).</summary>
        public static void WaitForNextCommand()
        {
            while (ChemStationInvoker.ExecutionTimeRemainSeconds > 0)
            {
                Thread.Sleep(100);
            }
        }

        public void Dispose()
        {
            Host.Dispose();
            Connection.Dispose();
            try
            {
                Directory.Delete(Folder, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
