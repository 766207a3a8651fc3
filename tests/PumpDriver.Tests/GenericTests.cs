/*
 * Drives the pump driver through its control and generic interfaces as a host would. The control
 * interface is configured and initialized, and the generic items are listed and wired so that
 * their direct control and request-response calls go to the control interface. The test then uses
 * the control dialog and the power-off action, polling the device status until the pump reaches
 * the expected power state. PumpPower both returns that state and hands the status XML to every
 * status item, which is how the items' Enabled values follow the device. TerminateDevice runs in
 * finally so the connection ends even when a wait times out.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.GenericInterfaces;
using Agilent.RapidControl.Types;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace PumpDriver.Tests
{
    public class GenericTests
    {
        /// <summary>
        /// The generic interface's control dialog, answered by the test, switches the stand-in pump
        /// on, and its power action switches it off again: their commands reach the pump through
        /// the control interface as the host passes them on.
        /// </summary>
        [Fact]
        public void GenericIFItemsSendTheirCommandsToThePump()
        {
            PumpConfigBO configBO = Driver.CreateConfigBO("pump-driver-actions", "DE00000302");
            var control = Driver.Create<IRCControlIFBase>("ControlIF");
            var connectionStates = new List<EDeviceConnectionStates>();
            ((IRCControlBasicRunStatesEvents)control).SetDeviceConnectionState += s => { lock (connectionStates) connectionStates.Add(s); };
            control.SetConfigSettings(configBO.SerializeCurrentConfig());
            control.InitializeDevice();
            try
            {
                // Connection state events can arrive on another thread, so the list is written and
                // read under the same lock.
                Driver.WaitFor(() => { lock (connectionStates) return connectionStates.Contains(EDeviceConnectionStates.eConnected); });
                var generic = Driver.Create<IRCGenericIF>("GenericIF");
                generic.SetConfigSettings(configBO.SerializeCurrentConfig());
                IRCGenericItemBase[] items;
                generic.GetAllItems(out items);
                // The children of containers are added to the top-level items, one level deep, so
                // nested items get wired as well; Cast throws if any item is not an
                // IRCGenericItem.
                List<IRCGenericItem> all = items.Concat(items.OfType<IRCGenericItemContainer>().SelectMany(c => c.ChildItems)).Cast<IRCGenericItem>().ToList();
                foreach (IRCGenericIFCommonControl item in all)
                {
                    IRCGenericIFCommonControl host = item;
                    host.DirectControl += xml => ((IRCControlDeviceControl)control).DoDirectControl(xml);
                    host.RequestResponse += xml =>
                    {
                        string response;
                        ((IRCControlDeviceControl)control).DoRequestResponse(xml, out response);
                        // The response goes back to the same item that made the request.
                        host.ReturnedRequestResponse(response);
                    };
                }

                // The host opens the control dialog once the item is enabled; the test switches the pump on in it.
                var controlItem = (IRCGenericItemUI)all.Single(i => i.ID.EndsWith(".ControlUIItem"));
                // Items update Enabled only when PumpPower passes them the status, so each poll
                // both refreshes the items and checks the state.
                Driver.WaitFor(() => PumpPower(control, all) != PumpPowerEnum.Transitioning && controlItem.Enabled);
                bool closed = false;
                controlItem.Close += () => closed = true;
                using (var form = new Form())
                {
                    var dialog = (Control)controlItem.CreateControl();
                    form.Controls.Add(dialog);
                    form.Show();
                    var ok = Driver.Find<UltraButton>(dialog, "ultraButtonOK");
                    // The dialog may enable OK only later, so its state is polled.
                    Driver.WaitFor(() => ok.Enabled);
                    Driver.Find<UltraOptionSet>(dialog, "ultraOptionSetControlMode").CheckedIndex = 1;
                    // Clicking OK sends the dialog's command and closes the item, which the Close
                    // handler records.
                    ok.PerformClick();
                }
                Assert.True(closed);
                // After the dialog's command the pump reports Switching, and the power-off action
                // is then expected to be enabled.
                Driver.WaitFor(() => PumpPower(control, all) == PumpPowerEnum.Switching);

                // The power action switches it off again.
                var powerOff = (IRCGenericItemAction)all.Single(i => i.ID.EndsWith(".SwitchPowerOffItem"));
                Assert.True(powerOff.Enabled);
                powerOff.Execute();
                Driver.WaitFor(() => PumpPower(control, all) == PumpPowerEnum.Standby);
            }
            finally
            {
                control.TerminateDevice();
            }
        }

        /// <summary>The pump's power state as the control interface reports it; the host hands it on to the items.</summary>
        private static PumpPowerEnum PumpPower(IRCControlIFBase control, IEnumerable<IRCGenericItem> items)
        {
            string status;
            ((IRCControlDeviceStatus)control).GetDeviceStatus(out status);
            foreach (IRCGenericItemStatus item in items.OfType<IRCGenericItemStatus>())
                item.SetDeviceStatus(status);
            // A new status object is created on each poll just to parse the status XML into a
            // PumpPowerEnum.
            PumpStatusBO statusBO = (PumpStatusBO)((IStatusBOService)Services.Service).Create(Driver.CreateConfigBO("unused", "unused"));
            statusBO.DeserializeCurrentStatus(status);
            return statusBO.Status.PumpPower;
        }
    }
}
