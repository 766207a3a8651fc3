using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Agilent.ChemStation.Util.PluginServices;
using Xunit;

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
            core.Driver.Connect(CoreFixture.PumpDevice.strConnectionInfo);
            Assert.True(CoreFixture.WaitFor(() => core.Evaluate("RCSendDevice$(\"G1312A1\", \"ESER 1\")") != null
                && core.Evaluate("RCSendDevice$(\"G1312A1\", \"ESER?\")").Contains("1")), "connected");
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
            Assert.True(CoreFixture.WaitFor(() => core.Evaluate("RCSendDevice$(\"G1312A1\", \"ESER?\")").Contains("0")),
                "ESER " + core.Evaluate("RCSendDevice$(\"G1312A1\", \"ESER?\")"));
        }

        private static Form NextForm(string typeName)
        {
            Form form = null;
            Assert.True(CoreFixture.WaitFor(() => (form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == typeName && f.Visible && f.IsHandleCreated)) != null),
                typeName + " did not open");
            return form;
        }

        private static void On(Control control, Action action)
        {
            On(control, () =>
            {
                action();
                return true;
            });
        }

        private static T On<T>(Control control, Func<T> action)
        {
            var deadline = DateTime.Now.AddSeconds(10);
            while (true)
            {
                try
                {
                    return (T)control.Invoke(action);
                }
                catch (InvalidOperationException) when (!control.IsDisposed && DateTime.Now < deadline)
                {
                    System.Threading.Thread.Sleep(50);
                }
            }
        }
    }
}
