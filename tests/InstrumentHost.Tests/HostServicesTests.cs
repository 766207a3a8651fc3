/*
 * Tests two host services that the drivers use: a chromatogram trace request read from a data
 * folder picked in a folder dialog, and driver data stored under one number and read back under
 * another. The trace test starts the request on the UI invoker in a background task. ChooseFolder
 * then walks the dialog's folder tree by each node's RealPath and presses OK. The request's out
 * result is read only after the task ends. Driver data goes through a host helper that is found by
 * reflection, with the test's own Options and Data.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.ObveTo.Common;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.UI.TraceRequest;
using Xunit;
using static InstrumentHost.Tests.Windows;

namespace InstrumentHost.Tests
{
    /// <summary>What the host gives the drivers: traces of data files and stored driver data.</summary>
    [Collection("Core")]
    public class HostServicesTests
    {
        private readonly CoreFixture core;

        public HostServicesTests(CoreFixture core)
        {
            this.core = core;
        }

        /// <summary>
        /// A trace request for chromatograms loads the signal of the data folder chosen in the
        /// folder dialog: its times, in seconds, as the times and its values as the data.
        /// </summary>
        [Fact]
        public void TraceRequestGivesTheDataFilesTimesAndValues()
        {
            var folder = Path.Combine(core.Root, "TRACES", "TRACE.D");
            Directory.CreateDirectory(folder);
            // Two header lines come first, then one time and value pair per line.
            File.WriteAllLines(Path.Combine(folder, "DAD1A.ch"), new[] { "Detector=DAD1A", "Signal=Sig A", "0.5 10", "1 20" });

            IRCTraceRequestResult result = null;
            // The request is run off the test thread so that ChooseFolder can work the dialog
            // while RequestTrace waits for it.
            var request = Task.Run(() => Agilent.ChemStation.RapidControl.Common.AppContext.DefaultUIInvoker.Invoke(new MethodInvoker(() => new TraceRequestHelper().RequestTrace(new ChromRequest(), out result)), null));
            ChooseFolder(folder);
            // The 30-second bound makes a dialog that never closes fail the test instead of
            // hanging it.
            Assert.True(request.Wait(TimeSpan.FromSeconds(30)));

            Assert.Equal(ETraceRequestResult.RequestOK, result.RequestResult);
            var trace = Assert.Single(result.ChromTraces);
            // The file's times 0.5 and 1 come back multiplied by 60, as 30 and 60.
            Assert.Equal(new[] { 30.0, 60.0 }, trace.TimeData);
            Assert.Equal(new[] { 10.0, 20.0 }, trace.ChromData);
        }

        /// <summary>Driver data of the driver model's scope, stored by one instrument, is read by another.</summary>
        [Fact]
        public void DriverModelScopedDriverDataIsSharedByTheInstruments()
        {
            var helper = typeof(RCNetEnvironment).Assembly.GetType("Agilent.ChemStation.RapidControl.ObveTo.DataStorageHelper", true);
            // A fresh id means that no driver data stored by an earlier run can satisfy the read.
            var id = "Model" + Guid.NewGuid().ToString("N");
            helper.GetMethod("StoreDriverData").Invoke(null, new object[] { 1, id, new Options { Mode = EDriverDataMode.ReadWrite }, new Data { DriverData = "shared" }, -1 });

            // The null at index 3 is the out parameter; reflection writes the value it receives
            // back into args[3].
            var args = new object[] { 2, id, new Options { Mode = EDriverDataMode.ReadOnly }, null, -1 };
            helper.GetMethod("RequestDriverData").Invoke(null, args);
            Assert.Equal("shared", ((IRCDriverData)args[3]).DriverData);
        }

        /// <summary>Chooses the folder in the folder dialog (Mono's dialog form), opening its folder tree level by level (its nodes know their folder as RealPath).</summary>
        private static void ChooseFolder(string folder)
        {
            Form dialog = NextForm("DialogForm");
            On(dialog, () =>
            {
                var tree = Descendants(dialog).OfType<TreeView>().Single();
                var node = tree.Nodes[0];
                // Each pass goes one level deeper, and First throws if no child lies on the way to
                // the folder.
                while (RealPath(node) != folder)
                {
                    node.Expand();
                    // A child matches if it is the folder or one of its ancestors ending at a '/'
                    // boundary, so "/r/TRACES2" is not taken for "/r/TRACES". TrimEnd keeps the
                    // root "/" from becoming "//". The longest match is the deepest one.
                    node = node.Nodes.Cast<TreeNode>().Where(n => folder == RealPath(n) || folder.StartsWith(RealPath(n).TrimEnd('/') + "/", StringComparison.Ordinal))
                        .OrderByDescending(n => RealPath(n).Length).First();
                }
                tree.SelectedNode = node;
                // The ampersand is stripped because it marks the button's mnemonic, as in "&OK".
                Descendants(dialog).OfType<Button>().First(b => b.Text.Replace("&", string.Empty) == "OK").PerformClick();
            });
        }

        private static string RealPath(TreeNode node)
        {
            // A null path becomes empty so that the comparisons in ChooseFolder do not throw.
            return (string)node.GetType().GetProperty("RealPath", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(node) ?? string.Empty;
        }

        /// <summary>
        /// Asks for chromatograms only, with no auxiliary or UV spectrum traces.
        /// </summary>
        private sealed class ChromRequest : IRCTraceRequestInfo
        {
            public bool RequestChromTraces
            {
                get { return true; }
            }

            public bool RequestAuxTraces
            {
                get { return false; }
            }

            public bool RequestUVSpectrumTraces
            {
                get { return false; }
            }
        }

        /// <summary>
        /// The scope is fixed at driver model scope; only the mode differs between storing and
        /// reading.
        /// </summary>
        private sealed class Options : IRCDriverDataOptions
        {
            public EDriverDataMode Mode { get; set; }

            public EDriverDataScope Scope
            {
                get { return EDriverDataScope.DriverModelScoped; }
            }
        }

        private sealed class Data : IRCDriverData
        {
            public string DriverData { get; set; }
        }
    }
}
