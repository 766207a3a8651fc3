using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.hpcoreApiInternal;
using Xunit;

namespace CorePlugins.Tests
{
    /// <summary>
    /// The core as the plug-ins see it: the core runs on its own thread as the main program starts
    /// it, its start installs the [Plugin] classes of the plug-in folder (the test's folder), and
    /// commands run through the core's command processor on the core's thread.
    /// </summary>
    internal static class Core
    {
        private static readonly object sync = new object();
        private static string root;

        public static CpProxy Cp
        {
            get
            {
                Started();
                return new CpProxy();
            }
        }

        /// <summary>The data analysis part of the core's method.</summary>
        public static Obj Method
        {
            get { return Register("_DAMethod").obj(1); }
        }

        /// <summary>Starts the core when first asked; the folder of its ini file and of its instrument's folder (1).</summary>
        private static string Started()
        {
            lock (sync)
            {
                return root ?? (root = Start());
            }
        }

        private static string Start()
        {
            var folder = Path.GetFullPath(Path.Combine(Path.GetTempPath(), "CorePlugins.Tests", Guid.NewGuid().ToString("N")));
            Directory.CreateDirectory(Path.Combine(folder, "1", "DATA"));
            Environment.SetEnvironmentVariable("windir", folder);
            File.WriteAllText(Path.Combine(folder, "ChemStation.ini"), "[PCS]\r\nPath=" + folder + "\r\nInstruments=1\r\n[PCS,1]\r\nInstName=LC 1\r\n");
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                var core = new HpcoreInternal(HpCore.getInstance());
                core.CoreReadyEvent += (s, e) => ready.Set();
                CpProxy.DefaultInvoker = core.CreateInvokeBroker(null);
                core.CoreWinMain(IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, 0, string.Empty, 1, 2);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            Assert.True(ready.WaitOne(TimeSpan.FromSeconds(60)), "the core started");
            return folder;
        }

        /// <summary>Runs a command line and fails on a command error, with the processor's message.</summary>
        public static void Run(string commandLine)
        {
            var output = new List<string>();
            EventHandler<CpOutputEventArgs> collect = (s, e) => output.Add(e.Text);
            CommandProcessor.Main.Output += collect;
            try
            {
                Assert.True(Cp.Execute(commandLine), string.Join(Environment.NewLine, output));
            }
            finally
            {
                CommandProcessor.Main.Output -= collect;
            }
        }

        public static double Number(string variable)
        {
            double value = double.NaN;
            Assert.True(Cp.GetVarNumber(variable, ref value), variable);
            return value;
        }

        public static string Text(string variable)
        {
            string value = null;
            Assert.True(Cp.GetVarString(variable, ref value), variable);
            return value;
        }

        public static string Quote(string text)
        {
            return "\"" + text + "\"";
        }

        public static Reg Register(string name)
        {
            Started();
            return new RegLib(1).reg(name);
        }

        /// <summary>The method's calibration table holds that one compound.</summary>
        public static void Calibrate(string name, double retentionTime)
        {
            var compounds = Method.tab("Compound");
            compounds.DeleteRows(1, compounds.Rows);
            compounds.AddRows(1);
            compounds[1, "Name"] = name;
            compounds[1, "RetTime"] = retentionTime;
        }

        /// <summary>
        /// A data file in the instrument's data path whose signal DAD1A, sampled every step minutes
        /// for 10 minutes, has those values, and whose header has those lines of sample information.
        /// </summary>
        public static string DataFile(string name, double step, Func<double, double> value, params string[] sampleInfo)
        {
            var folder = Path.Combine(Started(), "1", "DATA", name + ".D");
            Directory.CreateDirectory(folder);
            var lines = new List<string> { "Detector=DAD1A", "Signal=Sig=254,4", "DataAxisLabel=mAU", "Equidistant=true" };
            lines.AddRange(sampleInfo);
            for (var i = 0; i <= (int)Math.Round(10.0 / step); i++)
            {
                lines.Add(Invariant(i * step) + " " + Invariant(value(i * step)));
            }
            File.WriteAllLines(Path.Combine(folder, "DAD1A.ch"), lines);
            return folder;
        }

        /// <summary>Loads the data file with the core's LoadFile, choosing its folder in the core's dialog, and integrates its signals.</summary>
        public static void LoadAndIntegrate(string dataFile)
        {
            var load = Task.Run(() => Cp.Execute("LoadFile"));
            ChooseFolder(dataFile);
            Assert.True(load.Wait(TimeSpan.FromSeconds(60)) && load.Result, "LoadFile");
            Run("INT_BTNDoIntegFun Integrate");
        }

        /// <summary>Chooses the folder in the core's folder dialog, opening Mono's folder tree level by level (its nodes know their folder as RealPath).</summary>
        private static void ChooseFolder(string folder)
        {
            var deadline = DateTime.Now.AddSeconds(30);
            Form dialog;
            while ((dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !f.IsDisposed && (bool)f.Invoke(new Func<bool>(() => f.Visible && Controls(f).OfType<TreeView>().Any())))) == null)
            {
                Assert.True(DateTime.Now < deadline, "The folder dialog did not open.");
                Thread.Sleep(50);
            }
            dialog.Invoke(new MethodInvoker(() =>
            {
                var tree = Controls(dialog).OfType<TreeView>().Single();
                var node = tree.Nodes[0];
                while (RealPath(node) != folder)
                {
                    node.Expand();
                    node = node.Nodes.Cast<TreeNode>().Where(n => folder == RealPath(n) || folder.StartsWith(RealPath(n).TrimEnd('/') + "/", StringComparison.Ordinal))
                        .OrderByDescending(n => RealPath(n).Length).First();
                }
                tree.SelectedNode = node;
                Controls(dialog).OfType<Button>().First(b => b.Text.Replace("&", string.Empty) == "OK").PerformClick();
            }));
        }

        private static string RealPath(TreeNode node)
        {
            return (string)node.GetType().GetProperty("RealPath", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(node) ?? string.Empty;
        }

        private static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (var grandChild in Controls(child))
                {
                    yield return grandChild;
                }
            }
        }

        public static string Invariant(double value)
        {
            return value.ToString("R", CultureInfo.InvariantCulture);
        }
    }

    [CollectionDefinition("Core")]
    public class CoreCollection
    {
    }
}
