using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;
using static InstrumentHost.Tests.Windows;

namespace InstrumentHost.Tests
{
    [Collection("Core")]
    public class ModuleEditorTests
    {
        private readonly CoreFixture core;

        public ModuleEditorTests(CoreFixture core)
        {
            this.core = core;
        }

        /// <summary>
        /// The module's method editor hands the flow the user enters in the pump driver's editor
        /// back to the driver when the user presses OK: the method the driver saves holds it.
        /// </summary>
        [Fact]
        public void MethodEditorHandsTheEditedFlowBackToTheDriver()
        {
            var method = Path.Combine(core.InstrumentPath, "METHODS", "EDITBACK.M");
            Directory.CreateDirectory(method);
            core.Driver.NewMethod();
            core.Driver.SaveMethod(method);
            core.Driver.LoadMethod(method, false);
            var command = Task.Run(() => core.Execute("RCEditMethod \"PMP1\", 0"));
            var dialog = NextForm("ContainerDialog");
            string dialogResult = null;
            bool confirmed = false;
            try
            {
                Control editor = null;
                Assert.True(CoreFixture.WaitFor(() => On(dialog, () => (editor = Descendants(dialog).FirstOrDefault(c => c.GetType().FullName == "Agilent.LCDrivers.RapidControl.Pump.MethodUI")) != null
                    && Property(editor, "MethodBO") != null)), "the pump's method editor did not show");
                On(dialog, () =>
                {
                    var pumpMethod = Property(Property(editor, "MethodBO"), "Method");
                    pumpMethod.GetType().GetProperty("Flow").SetValue(pumpMethod, 1.35);
                    ((Button)dialog.Controls.Find("cmdOK", true).Single()).PerformClick();
                    confirmed = true;
                    dialogResult = dialog.DialogResult + " dirty " + dialog.GetType().GetProperty("DirtyFlag").GetValue(dialog);
                });
            }
            finally
            {
                // OK closes the dialog and its window; only an editor that never got the click is closed here.
                if (!confirmed)
                {
                    On(dialog, () => dialog.Close());
                }
            }
            Assert.True(command.Wait(TimeSpan.FromSeconds(30)));

            // The host hands a user's edit to the module's data change thread, which passes it on to
            // the driver after the command has returned.
            var saved = Path.Combine(core.InstrumentPath, "METHODS", "EDITBACK2.M");
            Directory.CreateDirectory(saved);
            string xml = null;
            Assert.True(CoreFixture.WaitFor(() =>
            {
                core.Driver.SaveMethod(saved);
                xml = File.ReadAllText(Directory.GetFiles(saved, "*.MethodXML.xml").Single());
                return xml.Contains("<Flow>1.35</Flow>");
            }), xml.Substring(xml.IndexOf("<Flow>", StringComparison.Ordinal), 20) + " result " + command.Result + " dlg " + dialogResult);
        }
    }
}
