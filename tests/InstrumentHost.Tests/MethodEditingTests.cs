using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Agilent.ChemStation.Util.CpProxyLib;
using Xunit;
using static InstrumentHost.Tests.Windows;

namespace InstrumentHost.Tests
{
    [Collection("Core")]
    public class MethodEditingTests
    {
        private readonly CoreFixture core;

        public MethodEditingTests(CoreFixture core)
        {
            this.core = core;
        }

        /// <summary>
        /// The acquisition method viewer lists the instrument's methods; opening one shows the
        /// pump driver's method editor with the method's flow.
        /// </summary>
        [Fact]
        public void OfflineMethodViewerShowsTheStoredMethodInTheDriversEditor()
        {
            var method = SaveMethod("VIEW.M", "1.75");
            var command = Task.Run(() => core.Execute("RCShowOfflineEditor"));
            var dialog = NextForm("OfflineMethodEditorDialog");
            try
            {
                On(dialog, () =>
                {
                    var tree = (TreeView)dialog.Controls.Find("treeView1", true).Single();
                    var node = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => string.Equals((string)n.Tag, method, StringComparison.OrdinalIgnoreCase));
                    // The user double-clicks the method.
                    typeof(TreeView).GetMethod("OnNodeMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0) });
                });
                Assert.Equal(1.75, FlowInEditor(dialog, 1.75));
            }
            finally
            {
                On(dialog, () => dialog.Close());
            }
            Assert.True(command.Wait(TimeSpan.FromSeconds(30)));
        }

        /// <summary>The method editor of the module shows the loaded method's flow in the pump driver's editor.</summary>
        [Fact]
        public void MethodEditorShowsTheLoadedMethodInTheDriversEditor()
        {
            core.Driver.LoadMethod(SaveMethod("EDIT.M", "0.85"), false);
            var command = Task.Run(() => core.Execute("RCEditMethod \"PMP1\", 1"));
            var dialog = NextForm("ContainerDialog");
            try
            {
                Assert.Equal(0.85, FlowInEditor(dialog, 0.85));
            }
            finally
            {
                On(dialog, () => dialog.Close());
            }
            Assert.True(command.Wait(TimeSpan.FromSeconds(30)));
        }

        /// <summary>
        /// The method editor of one module, opened read-only, offers no OK, so nothing changed in
        /// it is taken over.
        /// </summary>
        [Fact]
        public void ReadOnlyMethodEditorOffersNoOk()
        {
            var command = Task.Run(() => core.Execute("RCEditMethod \"PMP1\", 1"));
            var dialog = NextForm("ContainerDialog");
            try
            {
                Assert.False(On(dialog, () => dialog.Controls.Find("cmdOK", true).Single().Enabled));
            }
            finally
            {
                On(dialog, () => dialog.Close());
            }
            Assert.True(command.Wait(TimeSpan.FromSeconds(30)));
        }

        /// <summary>
        /// The core loads a stored pump method that uses solvent channel 2, which the configured
        /// pump lacks: the pump driver adapts it to the configuration, and the host marks the
        /// core's method changed through the core's CPRequest.
        /// </summary>
        [Fact]
        public void LoadingAMethodTheDriverAdaptsMarksTheCoresMethodChanged()
        {
            var method = SaveMethod("ADAPTED.M", null);
            var file = Directory.GetFiles(method, "*.MethodXML.xml").Single();
            File.WriteAllText(file, File.ReadAllText(file).Replace("<SelectedSolventChannel>Channel1<", "<SelectedSolventChannel>Channel2<"));
            var lines = new System.Collections.Generic.List<string>();
            EventHandler<CpOutputEventArgs> output = (s, e) => { lock (lines) lines.Add(e.Kind + " " + e.Text); };
            Assert.True(core.Execute("_METHODCHANGED = 0"));
            CommandProcessor.Main.Output += output;
            try
            {
                core.Driver.LoadMethod(method, false);
                Assert.True(CoreFixture.WaitFor(() => core.Evaluate("_METHODCHANGED") == "1"), string.Join("\n", lines));
            }
            finally
            {
                CommandProcessor.Main.Output -= output;
            }
            Assert.DoesNotContain(lines, l => l.StartsWith("ECPMSG_ERROR", StringComparison.Ordinal));
        }

        /// <summary>
        /// Two background edits of the pump's method load two stored methods; discarding the
        /// changes of the first restores the method it loaded, which saving it then writes.
        /// </summary>
        [Fact]
        public void DiscardingTheFirstOfTwoBackgroundEditsRestoresItsOwnMethod()
        {
            var first = core.Evaluate("RCBGEditStart$(\"PMP1\", \"LOAD\", \"" + SaveMethod("BGFIRST.M", "1.25") + "\")");
            var second = core.Evaluate("RCBGEditStart$(\"PMP1\", \"LOAD\", \"" + SaveMethod("BGSECOND.M", "2.5") + "\")");
            var saved = Path.Combine(core.InstrumentPath, "METHODS", "BGSAVED.M");
            Directory.CreateDirectory(saved);
            try
            {
                Assert.True(core.Execute("RCBGEditCommit \"PMP1\", \"" + first + "\", \"$DISCARD\""));
                Assert.True(core.Execute("RCBGEditCommit \"PMP1\", \"" + first + "\", \"$SAVE\", \"" + saved + "\""));
                Assert.Contains("<Flow>1.25</Flow>", File.ReadAllText(Directory.GetFiles(saved, "*.MethodXML.xml").Single()));
            }
            finally
            {
                core.Execute("RCBGEditEnd \"PMP1\", \"" + first + "\"");
                core.Execute("RCBGEditEnd \"PMP1\", \"" + second + "\"");
            }
        }

        /// <summary>
        /// A background edit saved where its method folder cannot be made (a file holds the name)
        /// fails the commit command instead of passing as saved.
        /// </summary>
        [Fact]
        public void SavingABackgroundEditThatCannotBeWrittenFailsTheCommit()
        {
            var edit = core.Evaluate("RCBGEditStart$(\"PMP1\", \"LOAD\", \"" + SaveMethod("BGUNSAVED.M", "1.25") + "\")");
            var blocked = Path.Combine(core.InstrumentPath, "METHODS", "BGBLOCKED.M");
            File.WriteAllText(blocked, string.Empty);
            try
            {
                Assert.False(core.Execute("RCBGEditCommit \"PMP1\", \"" + edit + "\", \"$SAVE\", \"" + blocked + "\""));
            }
            finally
            {
                core.Execute("RCBGEditEnd \"PMP1\", \"" + edit + "\"");
            }
        }

        /// <summary>
        /// The method differences viewer, with highlighting, marks in the stored method's listing
        /// the last line, which the module's method lacks, although its text stands earlier in the
        /// listing too.
        /// </summary>
        [Fact]
        public void MethodDifferencesHighlightTheStoredMethodsExtraLastLine()
        {
            var viewerType = typeof(Agilent.ChemStation.RapidControl.Common.AppContext).Assembly
                .GetType("Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces.MethodDiffViewer", true);
            var stored = "Flow 1.000 mL/min\nStop time 5.00 min\nPost time Off\nStop time 5.00 min";
            var module = "Flow 1.000 mL/min\nStop time 5.00 min\nPost time Off";
            var styles = (System.Drawing.FontStyle[])Agilent.ChemStation.RapidControl.Common.AppContext.DefaultUIInvoker.Invoke(new Func<System.Drawing.FontStyle[]>(() =>
            {
                using (var viewer = (Control)Activator.CreateInstance(viewerType))
                {
                    viewerType.GetMethod("CompareMethods", new[] { typeof(string), typeof(string), typeof(bool) }).Invoke(viewer, new object[] { stored, module, true });
                    var listing = (RichTextBox)viewer.Controls.Find("richTextBoxListing1", true).Single();
                    int start = 0;
                    return stored.Split('\n').Select(line =>
                    {
                        listing.Select(start, line.Length);
                        start += line.Length + 1;
                        return listing.SelectionFont.Style;
                    }).ToArray();
                }
            }), null);
            Assert.Equal(new[] { System.Drawing.FontStyle.Regular, System.Drawing.FontStyle.Regular, System.Drawing.FontStyle.Regular, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic }, styles);
        }

        /// <summary>
        /// The method load startup option compares each module's method with the stored one;
        /// once it is completed, the comparison no longer listens to the module's connection state.
        /// </summary>
        [Fact]
        public void CompletedMethodLoadStartupOptionStopsListeningToTheModules()
        {
            var host = typeof(Agilent.ChemStation.RapidControl.Common.AppContext).Assembly;
            var managerType = host.GetType("Agilent.ChemStation.RapidControl.ObveTo.ModuleManager", true);
            var manager = managerType.GetMethod("GetInstance").Invoke(null, null);
            var states = ((System.Collections.IEnumerable)managerType.GetMethod("GetModuleList").Invoke(manager, null)).Cast<object>()
                .Select(module => Property(Property(Property(module, "ModuleAdapterInstance"), "ControlAdapter"), "DeviceStateChangeEvents")).ToList();
            Func<int> listeners = () => states.Sum(s => ((Delegate)s.GetType().GetField("OnDeviceConnectionStateChanged", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(s))?.GetInvocationList().Length ?? 0);
            var before = listeners();
            var method = SaveMethod("STARTUP.M", "1.5");

            Assert.True(core.Execute("RCBeginMethodLoadStartupOption \"" + Path.GetDirectoryName(method) + "\", \"STARTUP.M\""));
            Assert.True(listeners() > before);
            Assert.True(core.Execute("RCCompleteMethodLoadStartupOption"));
            Assert.Equal(before, listeners());
        }

        /// <summary>A method of the pump in the instrument's method folder with that flow.</summary>
        private string SaveMethod(string name, string flow)
        {
            var method = Path.Combine(core.InstrumentPath, "METHODS", name);
            Directory.CreateDirectory(method);
            core.Driver.NewMethod();
            core.Driver.SaveMethod(method);
            if (flow == null)
            {
                return method;
            }
            var file = Directory.GetFiles(method, "*.MethodXML.xml").Single();
            var xml = File.ReadAllText(file);
            int from = xml.IndexOf("<Flow>", StringComparison.Ordinal);
            int to = xml.IndexOf("</Flow>", from, StringComparison.Ordinal);
            File.WriteAllText(file, xml.Substring(0, from) + "<Flow>" + flow + xml.Substring(to));
            return method;
        }

        /// <summary>
        /// The flow of the method the pump driver's method editor in the window holds, once it
        /// holds the expected one (the editor gets the method after it loads).
        /// </summary>
        private static double FlowInEditor(Form dialog, double expected)
        {
            double flow = double.NaN;
            CoreFixture.WaitFor(() => On(dialog, () =>
            {
                var editor = Descendants(dialog).FirstOrDefault(control => control.GetType().FullName == "Agilent.LCDrivers.RapidControl.Pump.MethodUI");
                if (editor == null)
                {
                    return false;
                }
                var methodBO = editor.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).First(p => p.Name == "MethodBO").GetValue(editor, null);
                if (methodBO == null)
                {
                    return false;
                }
                var method = methodBO.GetType().GetProperty("Method").GetValue(methodBO, null);
                flow = Convert.ToDouble(method.GetType().GetProperty("Flow").GetValue(method, null));
                return flow == expected;
            }));
            return flow;
        }
    }
}
