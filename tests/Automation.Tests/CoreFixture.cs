using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
    /// reach the core's thread through its invoker. The instrument (online, one injector) has its
    /// folder in the test's temp folder and one data path; the test plays the core's macros that the
    /// plug-in calls, and records the sequences it is asked to run.
    /// </summary>
    public sealed class CoreFixture : IDisposable
    {
        public static readonly TimeSpan Timeout = TimeSpan.FromSeconds(60);

        private readonly Thread coreThread;

        /// <summary>Each AERunSequence call: sequence folder, file and mode (0 sample set, 1 sequence, 2 single sample).</summary>
        public readonly BlockingCollection<Run> Runs = new BlockingCollection<Run>();

        public readonly ConcurrentQueue<string> Output = new ConcurrentQueue<string>();

        public CoreFixture()
        {
            Root = Path.GetFullPath(Path.Combine(Path.GetTempPath(), "Automation.Tests", Guid.NewGuid().ToString("N"))) + Path.DirectorySeparatorChar;
            DataPath = Path.Combine(Root, "Data").Replace('/', '\\') + "\\";
            Directory.CreateDirectory(Path.Combine(Root, "Data"));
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
                    coreInternal.PreAcqInitEvent += (s, e) => PluginsLoaded = PluginManager.LoadPlugins("ChemStation");
                    coreInternal.CoreReadyEvent += (s, e) => ready.Set();
                    CpProxy.DefaultInvoker = coreInternal.CreateInvokeBroker(null);
                    coreInternal.CoreWinMain(IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, 0, string.Empty, 1, 2);
                }
                catch (Exception ex)
                {
                    failure = ex;
                    ready.Set();
                }
            });
            coreThread.SetApartmentState(ApartmentState.STA);
            coreThread.IsBackground = true;
            coreThread.Start();
            ready.WaitOne(Timeout);
            if (failure != null)
            {
                throw new InvalidOperationException("The core did not start.", failure);
            }
            CommandProcessor.Main.Output += (s, e) => Output.Enqueue(e.Text);
            PlayCore();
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

        /// <summary>The registers and macros of the core that the plug-in uses.</summary>
        private void PlayCore()
        {
            var directories = Table("Directories", ("Path", ""), ("Data", false)).Row("Path", DataPath, "Data", true).Row("Path", "\\methods\\", "Data", false);
            var features = new Tab("Features").Header("SeqParmsBox", 0.0).Header("SeqShutDownMacs", "").Header("MaxInjectors", 1.0);
            var preferences = new Tab("Preferences").Header("SeqNameTemplate", "<SeqN>").Header("Counter", "0001");
            NewRegister("_Config", Object(directories, features, preferences));
            var perfStat = Table("PerfStat", ("Title", ""), ("StdActive", 0.0));
            for (var i = 1; i <= 25; i++)
            {
                perfStat.Row("Title", "Statistic " + i, "StdActive", i == 1 ? 1.0 : 0.0);
            }
            NewRegister("NLSCore", Object(perfStat));
            Execute("_CONFIGDATAPATH$ = \"" + DataPath + "\"");

            Define(new CmdCommand("NewSequenceReg", new CmdParamList { new CmdStringParam("template", ""), new CmdStringParam("path", ""), new CmdStringParam("register") }), e =>
            {
                NewRegister((string)e.cmdParamList[2].Value, Object(new Tab("SeqParm"), new Tab("SeqTable1")));
                return null;
            });
            Define(new CmdNumFunction("AERunSequence", new CmdParamList { new CmdStringParam("register"), new CmdStringParam("path"), new CmdStringParam("file"), new CmdNumberParam("ask"), new CmdNumberParam("mode") }), e =>
            {
                var table = Register((string)e.cmdParamList[0].Value).obj(1).tab("SeqTable1");
                var samples = Enumerable.Range(1, table.Exists ? table.Rows : 0).Select(r => (string)table[r, "SampleName"]).ToArray();
                Runs.Add(new Run((string)e.cmdParamList[1].Value, (string)e.cmdParamList[2].Value, (double)e.cmdParamList[4].Value, samples));
                return 1.0;
            });
            Define(new CmdNumFunction("SSP_CalculationValid", new CmdParamList { new CmdNumberParam("statistic") }), e => 1.0);
            Define(new CmdCommand("WriteToLogbook", new CmdParamList { new CmdStringParam("text") }), e =>
            {
                Output.Enqueue((string)e.cmdParamList[0].Value);
                return null;
            });
        }

        public bool Execute(string commandLine)
        {
            return new CpProxy().Execute(commandLine);
        }

        /// <summary>Runs a command line while the test goes on (for commands that open dialogs).</summary>
        public Task<bool> ExecuteAsync(string commandLine)
        {
            return Task.Run(() => Execute(commandLine));
        }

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

        /// <summary>The next sequence the plug-in asked the core to run.</summary>
        public Run NextRun()
        {
            Run run;
            Assert.True(Runs.TryTake(out run, Timeout), "No sequence was run.");
            return run;
        }

        /// <summary>Whether a sequence is asked to run within the time given.</summary>
        public bool RunWithin(TimeSpan time, out Run run)
        {
            return Runs.TryTake(out run, time);
        }

        /// <summary>Plays a command of the core's macros.</summary>
        public void Define(CmdBase command, OnCmdHandler handler)
        {
            var commands = new CmdList();
            commands += command;
            new CmdHandler(HpCore.getInstance().hCpMain, commands) { OnCommand = handler }.Install();
        }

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
            WaitFor(() => (form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !f.IsDisposed && match(f) && On(f, () => f.Visible))) != null, what + " did not open.");
            return form;
        }

        public static Form WaitForForm(string typeName)
        {
            return WaitForForm(f => f.GetType().Name == typeName, typeName);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).First();
        }

        public static void On(Control control, Action action)
        {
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
                Directory.Delete(Root, true);
            }
            catch (IOException)
            {
            }
        }

        public sealed class Run
        {
            public Run(string path, string file, double mode, string[] samples)
            {
                Path = path;
                File = file;
                Mode = mode;
                Samples = samples;
            }

            public string Path { get; private set; }

            public string File { get; private set; }

            public double Mode { get; private set; }

            /// <summary>The sample names of the sequence register's table when the run was asked for.</summary>
            public string[] Samples { get; private set; }
        }
    }

    internal static class TabExtensions
    {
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
            table.Append(new TabHdr(name, value));
            return table;
        }
    }

    [CollectionDefinition("Core")]
    public class CoreCollection : ICollectionFixture<CoreFixture>
    {
    }
}
