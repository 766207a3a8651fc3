/*
 * Starts one core per test collection on its own thread and blocks until the core reports ready or
 * fails. It then gives tests helpers to run command lines and read variables through a proxy,
 * build registers and tables, and find and drive forms on their UI threads. Every line the command
 * processor prints is queued and matched against the logbook's run messages. A started line opens
 * a Run, line messages add samples to it, and an ended line moves it into Runs, where NextRun and
 * RunWithin take it. The root folder is new for each fixture and is deleted in Dispose.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.Util.PluginManager;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.hpcoreApiInternal;
using Xunit;

namespace Automation.Tests
{
    /// <summary>
    /// Runs the core on its own thread as the main program starts it: the plug-in manager loads the
    /// automation plug-in from the Plugins folder at the core's pre-acquisition start, and CP calls
    /// reach the core's thread through its invoker. The instrument (online) has its folder in the
    /// test's temp folder and one data path; the test records the runs the core writes to its logbook.
    /// </summary>
    public sealed class CoreFixture : IDisposable
    {
        /// <summary>
        /// One limit shared by core start-up, the wait for an ended run and every WaitFor poll.
        /// </summary>
        public static readonly TimeSpan Timeout = TimeSpan.FromSeconds(60);

        private readonly Thread coreThread;

        /// <summary>The kinds of run the core's logbook names, by mode (0 sample set, 1 sequence, 2 single sample).</summary>
        private static readonly string[] Kinds = { "Easy sequence", "Sequence", "Single sample" };

        private static readonly Regex RunEntry = new Regex("^(?<kind>" + string.Join("|", Kinds) + ") \"(?<file>[^\"]*)\" (started \\((?<path>.*)\\)|line \\d+: (?<sample>.*)|ended)$");

        /// <summary>
        /// The run between its started and ended lines, set only by OnOutput; null while no run is
        /// open.
        /// </summary>
        private Run running;

        /// <summary>Each run the core ended, in order: sequence folder, file, mode and the samples of its lines.</summary>
        public readonly BlockingCollection<Run> Runs = new BlockingCollection<Run>();

        /// <summary>
        /// Every printed line in order, including lines that are not run messages, so tests can
        /// search it for error and prompt text.
        /// </summary>
        public readonly ConcurrentQueue<string> Output = new ConcurrentQueue<string>();

        public CoreFixture()
        {
            // The trailing separator lets the core's paths below be built by plain concatenation,
            // e.g. Root + "Temp".
            Root = Path.GetFullPath(Path.Combine(Path.GetTempPath(), "Automation.Tests", Guid.NewGuid().ToString("N"))) + Path.DirectorySeparatorChar;
            // Backslashes and a trailing backslash, e.g. ...\Data\, the same form in which the
            // core reports data paths, so tests can compare them as strings.
            DataPath = Path.Combine(Root, "Data").Replace('/', '\\') + "\\";
            Directory.CreateDirectory(Path.Combine(Root, "Data"));
            // With windir set to the root, the ini file written next describes one instrument
            // whose path is the root and whose data path is DataPath.
            Environment.SetEnvironmentVariable("windir", Root);
            File.WriteAllText(Path.Combine(Root, "ChemStation.ini"), "[PCS]\r\nPath=" + Root + "\r\nInstruments=1\r\n[PCS,1]\r\nPath=" + Root + "\r\n_DATAPATH$=" + DataPath + "\r\n");
            // The core's ready event and a start failure both set this event, so the constructor
            // wakes in either case.
            var ready = new ManualResetEvent(false);
            Exception failure = null;
            coreThread = new Thread(() =>
            {
                try
                {
                    var core = HpCore.getInstance();
                    var coreInternal = new HpcoreInternal(core);
                    coreInternal.m_OnlineInstrument = true;
                    coreInternal.m_ChemInstPath = Root;
                    coreInternal.m_ChemInstTempPath = Root + "Temp" + Path.DirectorySeparatorChar;
                    // Plug-ins load only when the core reaches its pre-acquisition start, so
                    // PluginsLoaded is meaningful only after start-up; the test classes assert it
                    // in their constructors.
                    coreInternal.PreAcqInitEvent += (s, e) => PluginsLoaded = PluginManager.LoadPlugins("ChemStation");
                    coreInternal.CoreReadyEvent += (s, e) => ready.Set();
                    // This is set before the core's main entry runs on this thread, so every
                    // CpProxy made later sends its calls to the core's thread.
                    CpProxy.DefaultInvoker = coreInternal.CreateInvokeBroker(null);
                    coreInternal.CoreWinMain(IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, 0, string.Empty, 1, 2);
                }
                catch (Exception ex)
                {
                    failure = ex;
                    ready.Set();
                }
            });
            // STA because the core shows Windows Forms dialogs on this thread; as a background
            // thread it does not keep the test process alive.
            coreThread.SetApartmentState(ApartmentState.STA);
            coreThread.IsBackground = true;
            coreThread.Start();
            ready.WaitOne(Timeout);
            // A failure caught on the core thread is rethrown here as the inner exception.
            if (failure != null)
            {
                throw new InvalidOperationException("The core did not start.", failure);
            }
            // Subscribed only after start-up, so lines printed while the core started are neither
            // queued nor matched.
            CommandProcessor.Main.Output += (s, e) => OnOutput(e.Text);
        }

        public string Root { get; private set; }

        /// <summary>The instrument's data path, as the core writes paths.</summary>
        public string DataPath { get; private set; }

        public string AutomationPath
        {
            get { return Path.Combine(Root, "Automation"); }
        }

        public string TempPath
        {
            get { return Path.Combine(Root, "Temp"); }
        }

        public bool PluginsLoaded { get; private set; }

        /// <summary>
        /// Each call makes a new proxy, which goes through the default invoker set at start-up; the
        /// result is whether the command succeeded.
        /// </summary>
        public bool Execute(string commandLine)
        {
            return new CpProxy().Execute(commandLine);
        }

        /// <summary>Runs a command line while the test goes on (for commands that open dialogs).</summary>
        public Task<bool> ExecuteAsync(string commandLine)
        {
            return Task.Run(() => Execute(commandLine));
        }

        /// <summary>
        /// The value starts at 0 and is whatever the proxy leaves in it.
        /// </summary>
        public double Number(string name)
        {
            double value = 0;
            new CpProxy().GetVarNumber(name, ref value);
            return value;
        }

        public string Text(string name)
        {
            string value = null;
            new CpProxy().GetVarString(name, ref value);
            return value;
        }

        /// <summary>Whether a run started that has not ended.</summary>
        public bool Running
        {
            get { return running != null; }
        }

        private void OnOutput(string text)
        {
            // The line is queued before matching, so Output also holds lines that are not run
            // messages.
            Output.Enqueue(text);
            var entry = RunEntry.Match(text);
            if (!entry.Success)
            {
                return;
            }
            if (entry.Groups["path"].Success)
            {
                // The mode is the kind's index in Kinds, e.g. "Sequence" gives 1.
                running = new Run(entry.Groups["path"].Value, entry.Groups["file"].Value, Array.IndexOf(Kinds, entry.Groups["kind"].Value));
            }
            else if (entry.Groups["sample"].Success)
            {
                running.Samples.Add(entry.Groups["sample"].Value);
            }
            else
            {
                // Hands the finished run to a waiting NextRun or RunWithin, then clears it so
                // Running reads false.
                Runs.Add(running);
                running = null;
            }
        }

        /// <summary>The next run the core ended.</summary>
        public Run NextRun()
        {
            Run run;
            // Fails the test instead of returning null when no run ends within Timeout.
            Assert.True(Runs.TryTake(out run, Timeout), "No run ended.");
            return run;
        }

        /// <summary>Whether a run ends within the time given.</summary>
        public bool RunWithin(TimeSpan time, out Run run)
        {
            return Runs.TryTake(out run, time);
        }

        /// <summary>
        /// The objects are appended in the order given, and the register is added to the core's
        /// register library so commands can name it.
        /// </summary>
        public Reg NewRegister(string name, params Obj[] objects)
        {
            var reg = new Reg(name);
            foreach (var obj in objects)
            {
                reg.Append(obj);
            }
            new RegLib(HpCore.getInstance().hRegLibId).Append(reg);
            return reg;
        }

        public Reg Register(string name)
        {
            return new RegLib(HpCore.getInstance().hRegLibId).reg(name);
        }

        /// <summary>
        /// Each tuple adds a column by name with its default value, e.g. ("VialNumber", 0.0).
        /// </summary>
        public static Tab Table(string name, params (string Name, object Default)[] columns)
        {
            var table = new Tab(name);
            foreach (var column in columns)
            {
                table.AddColumn(column.Name, column.Default);
            }
            return table;
        }

        public static Obj Object(params Tab[] tables)
        {
            var obj = new Obj(Obj.ObjType.ObjTypeTable);
            foreach (var table in tables)
            {
                obj.Append(table);
            }
            return obj;
        }

        /// <summary>
        /// Polls every 50 ms on the calling thread and throws TimeoutException with the message
        /// once Timeout has passed, so UI reads inside the condition have to go through On.
        /// </summary>
        public static void WaitFor(Func<bool> condition, string what)
        {
            var deadline = DateTime.Now + Timeout;
            while (!condition())
            {
                if (DateTime.Now > deadline)
                {
                    throw new TimeoutException(what);
                }
                Thread.Sleep(50);
            }
        }

        public static Form WaitForForm(Func<Form, bool> match, string what)
        {
            Form form = null;
            // Takes the first open form that is not disposed, matches and is visible, reading
            // Visible on the form's own thread; the assignment inside the condition keeps the form
            // for the return.
            WaitFor(() => (form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !f.IsDisposed && match(f) && On(f, () => f.Visible))) != null, what + " did not open.");
            return form;
        }

        public static Form WaitForForm(string typeName)
        {
            return WaitForForm(f => f.GetType().Name == typeName, typeName);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants; First throws when no control has the name, and the cast
            // throws when it has another type.
            return (T)parent.Controls.Find(name, true).First();
        }

        public static void On(Control control, Action action)
        {
            // Invoke runs the action synchronously on the thread that owns the control, which may
            // be the core's thread.
            control.Invoke(new MethodInvoker(action));
        }

        public static T On<T>(Control control, Func<T> function)
        {
            return (T)control.Invoke(function);
        }

        public static void Click(Control parent, string buttonName)
        {
            On(parent, () => Find<Button>(parent, buttonName).PerformClick());
        }

        public void Dispose()
        {
            try
            {
                // An IOException from the delete is ignored, which can leave the folder behind.
                Directory.Delete(Root, true);
            }
            catch (IOException)
            {
            }
        }

        public sealed class Run
        {
            public Run(string path, string file, double mode)
            {
                Path = path;
                File = file;
                Mode = mode;
                Samples = new List<string>();
            }

            public string Path { get; private set; }

            public string File { get; private set; }

            public double Mode { get; private set; }

            /// <summary>The sample names of the run's lines.</summary>
            public List<string> Samples { get; private set; }
        }
    }

    internal static class TabExtensions
    {
        /// <summary>
        /// Cells come as name/value pairs: Row("SampleName", "Front", "VialNumber", 7.0) adds one
        /// row and sets two cells. Rows are numbered from 1, so the new row is Rows + 1, and the
        /// table is returned so calls can be chained.
        /// </summary>
        public static Tab Row(this Tab table, params object[] cells)
        {
            var row = table.Rows + 1;
            table.AddRows(1);
            for (var i = 0; i < cells.Length; i += 2)
            {
                table[row, (string)cells[i]] = cells[i + 1];
            }
            return table;
        }

        public static Tab Header(this Tab table, string name, object value)
        {
            // Adds a header entry to the table and returns it for chaining.
            table.Append(new TabHdr(name, value));
            return table;
        }
    }

    /// <summary>
    /// Every class in the "Core" collection shares one CoreFixture, and so one core, and xUnit runs
    /// them one after another.
    /// </summary>
    [CollectionDefinition("Core")]
    public class CoreCollection : ICollectionFixture<CoreFixture>
    {
    }
}
