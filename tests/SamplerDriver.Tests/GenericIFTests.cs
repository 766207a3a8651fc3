/*
 * Tests the driver's generic interface items against a connected sampler. WithConnectedSampler
 * builds a configuration, connects the control interface and hands the test body a generic
 * interface with the same configuration, terminating the control interface afterwards. Item
 * fetches an item by full class name and connects its events to the control interface.
 * DirectControl XML goes to DoDirectControl, and RequestResponse XML goes to DoRequestResponse,
 * whose answer is returned to the item. The tests then check the effect with raw firmware queries
 * through the control interface.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.RapidControl.CommnicationInterfaces;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.GenericInterfaces;
using Agilent.RapidControl.Types;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace SamplerDriver.Tests
{
    /// <summary>
    /// The generic interface's items, wired to the control interface of a connected stand-in
    /// sampler as the host wires them: their commands go to DoDirectControl, their requests to
    /// DoRequestResponse and the answers back to the item.
    /// </summary>
    public class GenericIFTests
    {
        /// <summary>
        /// Namespace prefix of the item classes; an item's ID is this prefix plus its class name.
        /// </summary>
        private const string Actions = "Agilent.LCDrivers.RapidControl.Sampler.Actions.";

        private static IRCGenericItem Item(IRCGenericIF genericIF, IRCControlIFBase control, string className)
        {
            IRCGenericItemBase item;
            genericIF.GetItem(Actions + className, out item);
            var deviceControl = (IRCControlDeviceControl)control;
            var commonControl = (IRCGenericIFCommonControl)item;
            // Commands are forwarded as they come, with no reply to the item.
            commonControl.DirectControl += xml => deviceControl.DoDirectControl(xml);
            // Requests are answered synchronously: the response is handed back through
            // ReturnedRequestResponse within the same event.
            commonControl.RequestResponse += xml =>
            {
                string response;
                deviceControl.DoRequestResponse(xml, out response);
                commonControl.ReturnedRequestResponse(response);
            };
            // Returned as IRCGenericItem; callers cast it to the action, container or UI interface
            // they need.
            return (IRCGenericItem)item;
        }

        private static void WithConnectedSampler(string host, string serial, bool thermostat, System.Action<IRCGenericIF, IRCControlIFBase, IRCDirectDeviceCommunication> test)
        {
            SamplerConfigBO configBO = Driver.CreateConfigBO(host, serial);
            // The thermostat flag is set before the configuration is serialized, so both the
            // control and the generic interface receive it.
            configBO.Config.IsThermostatInstalled = thermostat;
            var control = Driver.Create<IRCControlIFBase>("ControlIF");
            var connectionStates = new List<EDeviceConnectionStates>();
            ((IRCControlBasicRunStatesEvents)control).SetDeviceConnectionState += s => { lock (connectionStates) connectionStates.Add(s); };
            control.SetConfigSettings(configBO.SerializeCurrentConfig());
            control.InitializeDevice();
            try
            {
                Driver.WaitFor(() => { lock (connectionStates) return connectionStates.Contains(EDeviceConnectionStates.eConnected); });
                var genericIF = Driver.Create<IRCGenericIF>("GenericIF");
                // The generic interface gets the same configuration XML only once the connection
                // is up.
                genericIF.SetConfigSettings(configBO.SerializeCurrentConfig());
                test(genericIF, control, (IRCDirectDeviceCommunication)control);
            }
            finally
            {
                control.TerminateDevice();
            }
        }

        [Fact]
        public void ActionItemsSendTheirCommandsToTheSampler()
        {
            WithConnectedSampler("als-driver-actions", "DE10000302", false, (genericIF, control, module) =>
            {
                // RSET? answers RE before the reset item runs and RA afterwards, so the change of
                // prefix shows the item's command arrived.
                Assert.StartsWith("RE", module.Execute("RSET?"));

                ((IRCGenericItemAction)Item(genericIF, control, "ResetInjectorItem")).Execute();
                ((IRCGenericItemAction)Item(genericIF, control, "HomeArmItem")).Execute();
                ((IRCGenericItemAction)Item(genericIF, control, "ReleaseVialItem")).Execute();

                Assert.StartsWith("RA", module.Execute("RSET?"));
                Assert.StartsWith("RA", module.Execute("TRAY:HOME?"));
                Assert.StartsWith("RA", module.Execute("TRAY:RELV?"));
            });
        }

        [Fact]
        public void ThermostatItemOfItsContainerSwitchesTheThermostatOn()
        {
            WithConnectedSampler("als-driver-thermostat", "DE10000303", true, (genericIF, control, module) =>
            {
                var container = (IRCGenericItemContainer)Item(genericIF, control, "ThermostatContainerItem");
                // Item wired only the container, so the child's DirectControl is connected here by
                // hand; only commands are forwarded.
                var switchOn = container.ChildItems.Cast<IRCGenericItem>().Single(i => i.ID == Actions + "SwitchThermostatOnItem");
                ((IRCGenericIFCommonControl)switchOn).DirectControl += xml => ((IRCControlDeviceControl)control).DoDirectControl(xml);

                ((IRCGenericItemAction)switchOn).Execute();

                // Switching the thermostat on is answered as THRM:PWR 1.
                Assert.Equal("RA 0000 THRM:PWR 1", module.Execute("THRM:PWR?"));
            });
        }

        /// <summary>
        /// The control dialog shows the sampler's device settings and sends the edited ones on OK.
        /// </summary>
        [Fact]
        public void ControlDialogSendsTheEditedDeviceSettingsOnOk()
        {
            // Same host and serial as the action test; the missing-vial setting must start
            // unchecked.
            WithConnectedSampler("als-driver-actions", "DE10000302", false, (genericIF, control, module) =>
            {
                var item = (IRCGenericItemUI)Item(genericIF, control, "ControlUIItem");
                bool closed = false;
                // Raised when the dialog finishes; the assert after the form is disposed depends
                // on it.
                item.Close += () => closed = true;
                using (var form = new Form())
                {
                    var dialog = (Control)item.CreateControl();
                    form.Controls.Add(dialog);
                    form.Show();
                    var ok = Driver.Find<UltraButton>(dialog, "ultraButtonOK");
                    // Editing starts only once OK is enabled, and WaitFor pumps the message loop
                    // meanwhile so the dialog can finish loading.
                    Driver.WaitFor(() => ok.Enabled);

                    var missingVial = Driver.Find<UltraCheckEditor>(dialog, "ultraCheckEditorMissingVial");
                    Assert.False(missingVial.Checked);
                    // Focus moves to the checkbox and then to OK, as a user's clicks would, before
                    // PerformClick.
                    missingVial.Focus();
                    missingVial.Checked = true;
                    ok.Focus();
                    ok.PerformClick();
                }

                Assert.True(closed);
                // The checked box is sent as MIVI 1, the same answer the module access test
                // expects for IgnoreMissingVial.
                Assert.Equal("RA 0000 MIVI 1", module.Execute("MIVI?"));
            });
        }
    }
}
