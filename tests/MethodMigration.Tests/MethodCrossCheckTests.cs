/*
 * Runs the method cross-check the way the host does, on its own STA thread, while the test thread
 * finds the dialog, reads its rows and clicks the button that takes the instrument's values. The
 * loaded and active method XML both come from pump method objects built on one configuration, and
 * the same configuration reads the resulting XML back. Any exception on the host thread is stored
 * and checked only after the join.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Agilent.ChemStation.RapidControl.DriverAddon;
using Agilent.ChemStation.RapidControl.DriverAddon.MethodCrossCheck;
using Xunit;

namespace MethodMigration.Tests
{
    /// <summary>
    /// The method cross-check as the host runs it on the initial method download: the loaded
    /// method of each module is compared with the one active on the instrument.
    /// </summary>
    public class MethodCrossCheckTests
    {
        [Fact]
        public void A_flow_that_differs_from_the_instrument_is_shown_and_taken_from_the_instrument_when_chosen()
        {
            var configBO = Host.CreatePumpConfigBO();
            var loaded = Host.CreatePumpMethodBO(configBO);
            loaded.Method.Flow = 1.0;
            var active = Host.CreatePumpMethodBO(configBO);
            active.Method.Flow = 2.0;
            // The args object carries the three XML documents in and the resulting method out; the
            // test reads ResultingMethodXML from it once the host thread has ended.
            var args = new MethodCrossCheckArgsHelper
            {
                ModuleIdentification = new ModuleIdentificationHelper("PMP", 1, "Agilent.LC.1200Series.BinPump"),
                ConfigXML = configBO.SerializeCurrentConfig(),
                LoadedMethodXML = loaded.SerializeCurrentMethod(),
                ActiveMethodXML = active.SerializeCurrentMethod()
            };

            Exception failure = null;
            // ExecuteMethodCrossCheck blocks until its dialog closes, so it cannot run on the test
            // thread, which must click the button.
            var host = new Thread(() =>
            {
                try
                {
                    Host.Create<IMethodCrossCheck>(Host.CrossCheckClass).ExecuteMethodCrossCheck(ELoadReason.InitialMethodDownload, "ISO.M", new IMethodCrossCheckArgs[] { args });
                }
                catch (Exception e)
                {
                    failure = e;
                }
            });
            // The dialog is a Windows Forms form, which needs a single-threaded apartment.
            host.SetApartmentState(ApartmentState.STA);
            // A background thread keeps a dialog that never closes from holding the test process
            // open after the 30 second join fails.
            host.IsBackground = true;
            host.Start();

            var dialog = WaitForDialog();
            string[][] rows = null;
            // The controls belong to the host thread, so reading the list and clicking the button
            // are marshalled onto it.
            dialog.Invoke(new MethodInvoker(() =>
            {
                var list = dialog.Controls.OfType<ListView>().Single();
                // Each row becomes the texts of its sub-items: the setting name, the loaded value
                // and the active value.
                rows = list.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
                dialog.Controls.OfType<Button>().Single(b => b.Text == "Use Instrument Settings").PerformClick();
            }));
            Assert.True(host.Join(TimeSpan.FromSeconds(30)), "the cross-check did not end");
            Assert.Null(failure);

            var row = Assert.Single(rows);
            Assert.StartsWith("Flow", row[0]);
            // The expected texts are formatted with "0.000" in the current culture, so 1.0 becomes
            // "1.000" or "1,000", as the dialog shows it.
            Assert.StartsWith(1.0.ToString("0.000"), row[1]);
            Assert.StartsWith(2.0.ToString("0.000"), row[2]);
            Assert.True(args.ResultingMethodXMLAvailable);
            var result = Host.CreatePumpMethodBO(configBO);
            result.DeserializeCurrentMethod(args.ResultingMethodXML);
            Assert.Equal(2.0, result.Method.Flow);
        }

        /// <summary>
        /// Polls the open forms every 50 ms for up to 30 s and matches by type name and visibility,
        /// because the form can be listed before it is shown.
        /// </summary>
        private static Form WaitForDialog()
        {
            var deadline = DateTime.Now.AddSeconds(30);
            while (DateTime.Now < deadline)
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MethodCrossCheckDialog" && f.Visible);
                if (form != null)
                {
                    return form;
                }
                Thread.Sleep(50);
            }
            throw new TimeoutException("the cross-check dialog did not open");
        }
    }
}
