using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Agilent.ChemStation.Util.PluginServices;
using Xunit;
using static InstrumentHost.Tests.Windows;

namespace InstrumentHost.Tests
{
    [Collection("Core")]
    public class HostUserControlTests
    {
        private readonly CoreFixture core;

        public HostUserControlTests(CoreFixture core)
        {
            this.core = core;
        }

        /// <summary>
        /// The host adds the pump driver's generic items to the core's menus; the bottle fillings
        /// entry runs RCExecuteItemAction, which shows the item's user interface in the host's
        /// generic user control. It shows the pump's bottle limit error setting as the module holds
        /// it, and the setting the user changes there reaches the module through the driver.
        /// </summary>
        [Fact]
        public void GenericItemUserControlShowsAndSendsThePumpsBottleSettings()
        {
            // The core connects the driver once; a test before this one may have done so already.
            if (!core.PumpOnline())
            {
                core.Driver.Connect(CoreFixture.PumpDevice.strConnectionInfo);
            }
            Assert.True(CoreFixture.WaitFor(() => core.Evaluate("RCSendDevice$(\"PMP1\", \"ESER 1\")") != null
                && core.Evaluate("RCSendDevice$(\"PMP1\", \"ESER?\")").Contains("1")), "connected");
            CoreMenu menu = null;
            Assert.True(CoreFixture.WaitFor(() => (menu = PluginServices.getInstance().Menus.Select(m => m.Value)
                .FirstOrDefault(m => m.Command.StartsWith("RCExecuteItemAction") && m.Command.Contains("BottleFillings"))) != null), "no bottle fillings menu");

            // The menu's command as the core runs it when the user picks the entry.
            var command = Task.Run(() => core.Execute(menu.Command.Replace("\"\"", "\"")));
            var dialog = NextForm("ContainerDialog");
            bool closed = false;
            try
            {
                CheckBox limitError = null;
                Button ok = null;
                Assert.True(CoreFixture.WaitFor(() => On(dialog, () =>
                    (limitError = (CheckBox)dialog.Controls.Find("ultraCheckEditorPumpOffBelowLimit", true).SingleOrDefault()) != null
                    && (ok = (Button)dialog.Controls.Find("ultraButtonOk", true).Single()).Enabled
                    && limitError.Checked)), "the bottle fillings did not show the module's setting");
                On(dialog, () =>
                {
                    limitError.Checked = false;
                    ok.PerformClick();
                    closed = true;
                });
            }
            finally
            {
                if (!closed)
                {
                    On(dialog, () => dialog.Close());
                }
            }
            Assert.True(command.Wait(TimeSpan.FromSeconds(30)));
            Assert.True(CoreFixture.WaitFor(() => core.Evaluate("RCSendDevice$(\"PMP1\", \"ESER?\")").Contains("0")),
                "ESER " + core.Evaluate("RCSendDevice$(\"PMP1\", \"ESER?\")"));
        }

        /// <summary>
        /// The acquisition method viewer opens a stored pump method that uses solvent channel 2
        /// although the configured pump has no solvent selection valve: the pump driver adapts it
        /// to the configuration, and the details of that show the driver's inconsistency report in
        /// the resolution info dialog.
        /// </summary>
        [Fact]
        public void OfflineViewerShowsTheDriversResolutionOfAnInconsistentMethod()
        {
            var method = Path.Combine(core.InstrumentPath, "METHODS", "CHANNEL2.M");
            Directory.CreateDirectory(method);
            core.Driver.NewMethod();
            core.Driver.SaveMethod(method);
            var file = Directory.GetFiles(method, "*.MethodXML.xml").Single();
            var xml = File.ReadAllText(file);
            const string channel1 = "<SelectedSolventChannel>Channel1</SelectedSolventChannel>";
            int at = xml.IndexOf(channel1, StringComparison.Ordinal);
            Assert.True(at > 0, "no solvent channel in the method");
            File.WriteAllText(file, xml.Substring(0, at) + channel1.Replace("Channel1<", "Channel2<") + xml.Substring(at + channel1.Length));

            var command = Task.Run(() => core.Execute("RCShowOfflineEditor"));
            CoreFixture.WaitFor(() => command.IsCompleted || Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "OfflineMethodEditorDialog"));
            Assert.False(command.IsCompleted, "the viewer command ended without a viewer: " + command.Exception);
            var viewer = NextForm("OfflineMethodEditorDialog");
            try
            {
                On(viewer, () =>
                {
                    var tree = (TreeView)viewer.Controls.Find("treeView1", true).Single();
                    var node = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => string.Equals((string)n.Tag, method, StringComparison.OrdinalIgnoreCase));
                    typeof(TreeView).GetMethod("OnNodeMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0) });
                });
                Button details = null;
                Assert.True(CoreFixture.WaitFor(() => On(viewer, () =>
                    (details = (Button)viewer.Controls.Find("buttonAction", true).FirstOrDefault()) != null && details.Visible)), "the method was not shown as adapted");

                // The details open a modal dialog: the click is posted to the viewer's thread.
                viewer.BeginInvoke(new Action(() => details.PerformClick()));
                var info = NextForm("ResolutionInfoDialog");
                try
                {
                    // The text the pump's method business object reports for this inconsistency.
                    var channel2Used = (string)Type.GetType("Agilent.LCDrivers.Pump.BusinessObjects.Resources.PumpMethodResources, Agilent.LCDrivers.Pump.BusinessObjects", true)
                        .GetProperty("String_Channel2_Used", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                    string report = null;
                    Assert.True(CoreFixture.WaitFor(() => (report = On(info, () => ((RichTextBox)info.Controls.Find("richTextBoxInconsistencies", true).Single()).Text))
                        .Contains(channel2Used)), report);
                }
                finally
                {
                    On(info, () => info.Close());
                }
            }
            finally
            {
                On(viewer, () => viewer.Close());
            }
            Assert.True(command.Wait(TimeSpan.FromSeconds(30)));
        }

        /// <summary>
        /// A stored method that lacks its instrument configuration is opened in the acquisition
        /// method viewer with a configuration rebuilt from the modules' method files; the viewer's
        /// notifications show the warning about that in the notification viewer.
        /// </summary>
        [Fact]
        public void OfflineViewerListsTheNotificationsOfAMethodWithoutConfiguration()
        {
            var method = Path.Combine(core.InstrumentPath, "METHODS", "NOCONFIG.M");
            Directory.CreateDirectory(method);
            core.Driver.NewMethod();
            core.Driver.SaveMethod(method);
            var configFile = Path.Combine(method, "RapidControl.InstrumentConfig.xml");
            // The driver's method files hold the modules' configurations; the instrument
            // configuration beside them is what the viewer would prefer.
            if (File.Exists(configFile))
            {
                File.Delete(configFile);
            }
            var warning = (string)typeof(Agilent.ChemStation.RapidControl.Common.RCNetEnvironment).Assembly
                .GetType("Agilent.ChemStation.RapidControl.ObveTo.Properties.Resources", true)
                .GetProperty("STR_OfflMthEdit_Instrument_configuration_information_not_available_in_method__Trying_to_load_method_with_reconstructed_instrument_configuration", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .GetValue(null);

            var command = Task.Run(() => core.Execute("RCShowOfflineEditor"));
            var viewer = NextForm("OfflineMethodEditorDialog");
            try
            {
                On(viewer, () =>
                {
                    var tree = (TreeView)viewer.Controls.Find("treeView1", true).Single();
                    var node = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => string.Equals((string)n.Tag, method, StringComparison.OrdinalIgnoreCase));
                    typeof(TreeView).GetMethod("OnNodeMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0) });
                });
                ToolStripItem notifications = null;
                Assert.True(CoreFixture.WaitFor(() => On(viewer, () => (notifications = viewer.Controls.Find("toolStrip1", true).OfType<ToolStrip>()
                    .SelectMany(t => t.Items.Cast<ToolStripItem>()).FirstOrDefault(i => i.Name == "toolStripButtonNotifications")) != null && notifications.Available)),
                    "the method's notifications were not offered");

                viewer.BeginInvoke(new Action(() => notifications.PerformClick()));
                var list = NextForm("NotificationViewer");
                try
                {
                    var shown = On(list, () => ((DataGridView)list.Controls.Find("dataGridView1", true).Single()).Rows.Cast<DataGridViewRow>()
                        .Select(r => Convert.ToString(r.Cells["ColumnDescription"].Value)).ToArray());
                    Assert.Contains(warning, shown);
                }
                finally
                {
                    On(list, () => list.Close());
                }
            }
            finally
            {
                On(viewer, () => viewer.Close());
            }
            Assert.True(command.Wait(TimeSpan.FromSeconds(30)));
        }

    }
}
