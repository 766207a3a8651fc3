/*
 * Connect builds a Host for one CE module and creates the generic interface. It then waits until
 * the status contains an inlet vial and pushes that status to the items, so their dialogs open
 * with module data. Answer puts an item's control on a shown form, pumps pending messages once,
 * hands the control to the test's callback and disposes the form. The callbacks set editor values
 * and click buttons. Each test then queries the module through the control's direct communication
 * interface.
 */
using System.Linq;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.RapidControl.CommnicationInterfaces;
using Agilent.RapidControl.GenericInterfaces;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace CEDrivers.Tests
{
    /// <summary>
    /// The CE generic interface's action items open their dialogs, which the tests fill in and
    /// answer; the commands reach the stand-in CE module through the control interface.
    /// </summary>
    public class GenericIFTests
    {
        private static Host Connect()
        {
            var host = new Host(Driver.CreateConfigBO("ce-driver-actions", "DE64700103").SerializeCurrentConfig());
            host.CreateGenericIF();
            // PushStatus runs only after the status XML contains an InletVial element.
            Driver.WaitFor(() => host.Status.Contains("<InletVial>"));
            host.PushStatus();
            return host;
        }

        private static string Query(Host host, string query)
        {
            return ((IRCDirectDeviceCommunication)host.Control).Execute(query);
        }

        /// <summary>Opens the item's dialog on a form, lets the test fill it in and click, and closes the form.</summary>
        private static void Answer(Host host, string itemClass, System.Action<Control> answer)
        {
            var item = host.Item<IRCGenericItemUI>(itemClass);
            // A disabled item fails the test before any dialog is created.
            Assert.True(item.Enabled);
            using (var form = new Form())
            {
                var dialog = (Control)item.CreateControl();
                form.Controls.Add(dialog);
                form.Show();
                // DoEvents processes pending window messages, so the shown dialog finishes its
                // load handling before the callback reads or sets its controls.
                Application.DoEvents();
                answer(dialog);
            }
        }

        private static void Click(Control dialog, string button)
        {
            // PerformClick runs the button's click handler as a user click would.
            Driver.Find<Button>(dialog, button).PerformClick();
        }

        [Fact]
        public void VoltageDialogAppliesTheEnteredVoltage()
        {
            using (Host host = Connect())
            {
                Answer(host, "ApplyVoltageItem", dialog =>
                {
                    Driver.Find<TallalorNumericEditor>(dialog, "tallalorNumericEditorVoltage").Value = 15.0;
                    Click(dialog, "ultraButtonOk");
                });
                // The entered 15 must appear as the first COND:ELECTRICITY field of the step read
                // with COSY:NEXT? 42,1.
                Assert.Contains("COND:ELECTRICITY 15,", Query(host, "COSY:NEXT? 42,1"));
            }
        }

        [Fact]
        public void PressureDialogAppliesTheEnteredPressure()
        {
            using (Host host = Connect())
            {
                Answer(host, "ApplyPressureItem", dialog =>
                {
                    Driver.Find<TallalorNumericEditor>(dialog, "tallalorNumericEditorPressure").Value = 30.0;
                    Click(dialog, "ultraButtonOk");
                });
                // The entered 30.0 appears with two decimals as COND:CPRS 30.00.
                Assert.Contains("COND:CPRS 30.00,", Query(host, "COSY:NEXT? 42,1"));
            }
        }

        /// <summary>
        /// The cassette dialog takes the vials out of both lifters; once the module reports the
        /// cassette change mode, OK finishes the change and loads the vials again.
        /// </summary>
        [Fact]
        public void CassetteDialogPreparesAndFinishesTheChange()
        {
            using (Host host = Connect())
            {
                Answer(host, "ChangeCassetteItem", dialog =>
                {
                    // The new status is pushed while the dialog is still open, and OK is expected
                    // to be enabled after that.
                    Driver.WaitFor(() => host.Status.Contains("<IsSystemInCassetteChangeMode>true</IsSystemInCassetteChangeMode>"));
                    host.PushStatus();
                    Assert.True(Driver.Find<Button>(dialog, "ultraButtonOk").Enabled);
                    Click(dialog, "ultraButtonOk");
                });
                Driver.WaitFor(() => host.Status.Contains("<IsSystemInCassetteChangeMode>false</IsSystemInCassetteChangeMode>"));
                Assert.Equal("RA 0000 INLT 7", Query(host, "INLT?"));
            }
        }

        [Fact]
        public void InletLifterDialogLoadsTheChosenVial()
        {
            using (Host host = Connect())
            {
                Answer(host, "SetInletItem", dialog =>
                {
                    // The combo's value is set directly to vial 12 instead of being picked from
                    // its list.
                    Driver.Find<UltraCombo>(dialog, "ultraCombo1").Value = 12;
                    Click(dialog, "ultraButtonOk");
                });
                Assert.Equal("RA 0000 INLT 12", Query(host, "INLT?"));
            }
        }

        [Fact]
        public void TrayDialogBringsTheChosenVialToTheFront()
        {
            using (Host host = Connect())
            {
                Answer(host, "GetVialToFrontItem", dialog =>
                {
                    Driver.Find<TallalorNumericEditor>(dialog, "tallalorNumericVial").Value = 5;
                    Click(dialog, "ultraButtonGetVial");
                });
                // The reply echoes position 4 together with the chosen vial 5.
                Assert.Equal("RA 0000 TRAY:MOVEVIAL 4,5", Query(host, "TRAY:MOVEVIAL? 4"));
            }
        }
    }
}
