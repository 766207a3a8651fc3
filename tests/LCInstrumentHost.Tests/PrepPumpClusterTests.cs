/*
 * Tests the preparative pump cluster on the shared LC fixture. One test waits for the cluster's
 * driver to report STANDBY, rewrites the flow of a method saved to disk and polls the cluster
 * until it answers with the new flow. The other runs the host's configuration editor on a thread
 * of its own and drives its dialogs from the test thread, adding two pumps, then checks that the
 * kept configuration names their serials.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Agilent.ChemStation.GCIDotNetInterface;
using Agilent.ChemStation.hpcoreApiInternal;
using Agilent.ChemStation.Util.InstConfig.Interface;
using Xunit;

namespace LCInstrumentHost.Tests
{
    [Collection("LC")]
    public class PrepPumpClusterTests
    {
        private readonly LCFixture lc;

        public PrepPumpClusterTests(LCFixture lc)
        {
            this.lc = lc;
        }

        /// <summary>
        /// The cluster with the pumps its configuration editor adds reaches STANDBY through the host,
        /// and the flow of a method loaded from disk reaches its pumps.
        /// </summary>
        [Fact]
        public void ConfiguredClusterReachesStandbyAndItsPumpTakesTheMethodFlow()
        {
            Assert.True(LCFixture.WaitFor(() => GciDriverHost.GetActuals(lc.Driver("PrepPumpCluster1"), ACTUAL_TYPE.ACTUAL_RUN).Contains(ACTUAL_RUN_STATE.STANDBY)));
            // Between reads the first flow value, and Replace swaps every element holding that
            // same value; "<Flow>1</Flow>" becomes "<Flow>2.5</Flow>".
            lc.LoadChangedMethod("PrepPumpCluster1", "PREP.M", xml => xml.Replace("<Flow>" + Between(xml, "<Flow>", "</Flow>") + "</Flow>", "<Flow>2.5</Flow>"));
            // The second argument is the failure message: the cluster's latest FLOW? answer.
            Assert.True(LCFixture.WaitFor(() => lc.Send("PrepPumpCluster1", "FLOW?").Contains("2.5")), lc.Send("PrepPumpCluster1", "FLOW?"));
        }

        /// <summary>
        /// A new cluster in the configuration editor (the host's configuration provider) starts
        /// from the cluster's default configuration, which holds no pump; the user adds the pumps
        /// in the cluster's configuration UI, and the module configuration the editor keeps holds them.
        /// </summary>
        [Fact]
        public void ConfigurationEditorGivesTheClusterThePumpTheUserAdds()
        {
            var folder = Path.GetDirectoryName(typeof(LCFixture).Assembly.Location);
            // The provider is created by type name from the host assembly in this domain, then
            // initialised for the fixture's instrument 1.
            var provider = (IConfigurationProvider)AppDomain.CurrentDomain.CreateInstanceFromAndUnwrap(
                Path.Combine(folder, "Agilent.ChemStation.RapidControl.dll"), "Agilent.ChemStation.ConfigEditor.ConfigurationProvider.RCNetConfigurationProvider");
            provider.Initialize(new InstrumentContextInfoHelper("LC 1", 1, EInstrumentProductType.pLC, "RCNETLC", string.Empty, string.Empty,
                lc.InstrumentPath, Path.Combine(lc.InstrumentPath, "TEMP"), Path.GetDirectoryName(lc.InstrumentPath), true, false, null));
            IModuleConfiguration configuration = null;
            // ConfigureModule does not return while its dialogs are open, so it runs on an STA
            // thread, and the test reaches the forms through Invoke and BeginInvoke.
            var editor = new Thread(() => provider.ConfigureModule("Agilent.LC", "Agilent.LC.PrepPumpCluster", ref configuration));
            editor.SetApartmentState(ApartmentState.STA);
            editor.Start();

            var dialog = NextForm("ContainerDialog");
            // A new cluster starts with no pump rows in the grid.
            Assert.Equal(0, (int)dialog.Invoke(new Func<int>(() => Find<Infragistics.Win.UltraWinGrid.UltraGrid>(dialog, "ultraGridPumpConfigs").Rows.Count)));
            // A cluster is two pumps at least: the user adds two, each through its pump dialog.
            foreach (var serial in new[] { "DE13610011", "DE13610012" })
            {
                // BeginInvoke lets the test thread go on to find the pump dialog that the click
                // opens, instead of waiting for the click handler.
                dialog.BeginInvoke(new MethodInvoker(() => Find<Infragistics.Win.Misc.UltraButton>(dialog, "ultraButtonAddPump").PerformClick()));
                var pump = NextForm("PumpConfigUI");
                pump.Invoke(new MethodInvoker(() =>
                {
                    Find<Control>(pump, "ultraTextEditorSerialNumber").Text = serial;
                    Find<Infragistics.Win.Misc.UltraButton>(pump, "ultraButtonOK").PerformClick();
                }));
                // The next Add click waits until this pump dialog has closed.
                Assert.True(LCFixture.WaitFor(() => pump.IsDisposed || !pump.Visible), "the pump dialog did not close");
            }
            dialog.Invoke(new MethodInvoker(() => Find<Button>(dialog, "cmdOK").PerformClick()));
            // The editor thread ends once ConfigureModule returns after OK, and only then is
            // configuration filled through its ref argument.
            Assert.True(editor.Join(TimeSpan.FromSeconds(30)), "the configuration editor did not take the configuration");

            Assert.Contains("DE13610011", configuration.Data);
            Assert.Contains("DE13610012", configuration.Data);
        }

        private static Form NextForm(string typeName)
        {
            Form form = null;
            // Only visible forms with a handle are taken, so Invoke on them can reach their
            // thread.
            Assert.True(LCFixture.WaitFor(() => (form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == typeName && f.Visible && f.IsHandleCreated)) != null), typeName + " did not open");
            return form;
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Single throws when the name matches no control or several, searching all
            // descendants.
            return (T)parent.Controls.Find(name, true).Single();
        }

        private static string Between(string text, string start, string end)
        {
            // For "<Flow>1.0</Flow>", from is 6 and the end marker is at 9, so three characters,
            // "1.0", are returned.
            int from = text.IndexOf(start, StringComparison.Ordinal) + start.Length;
            return text.Substring(from, text.IndexOf(end, from, StringComparison.Ordinal) - from);
        }
    }
}
