/*
 * Tests the single-compartment driver's actions: the thermostat items and control dialog from the
 * generic interface, and the valve position dialog wrapped with status. Each test hosts the driver
 * with a G1316C configuration that has a 6 port/2 position valve. It pushes status so the items
 * can decide whether they are enabled, acts, and polls the status XML until the device reports the
 * change.
 */
using System;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.RapidControl.GenericInterfaces;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace ColumnCompDrivers.Tests
{
    public class ColumnCompActionTests
    {
        /// <summary>
        /// The thermostat items switch the thermostat; each is offered only while the thermostat
        /// is in the other state.
        /// </summary>
        [Fact]
        public void GenericIFThermostatItemsSwitchTheThermostat()
        {
            using (var host = new Host(Driver.ColumnComp, ColumnCompUITests.Config("G1316C", "tcc-driver-actions", "DE16000032").SerializeCurrentConfig()))
            {
                host.CreateGenericIF(Driver.ColumnComp);
                // Item enablement is read only after a status push.
                host.PushStatus();

                var on = host.Item<IRCGenericItemAction>("SwitchThermostatOnItem");
                var off = host.Item<IRCGenericItemAction>("SwitchThermostatOffItem");
                // At first only the on item is offered, since the thermostat starts off.
                Assert.True(on.Enabled);
                Assert.False(off.Enabled);
                on.Execute();
                // Polls the raw status XML until the thermostat reports on.
                Driver.WaitFor(() => host.Status.Contains("<ThermostatOn>true</ThermostatOn>"));

                // The new state is pushed before the enablement checks, which have now swapped.
                host.PushStatus();
                Assert.False(on.Enabled);
                Assert.True(off.Enabled);
                off.Execute();
                Driver.WaitFor(() => host.Status.Contains("<ThermostatOn>false</ThermostatOn>"));
            }
        }

        /// <summary>
        /// The control dialog opens with the compartment's device settings; confirmed with the
        /// thermostat on, it switches the thermostat on.
        /// </summary>
        [Fact]
        public void GenericIFControlDialogSwitchesTheThermostatWhenConfirmed()
        {
            using (var host = new Host(Driver.ColumnComp, ColumnCompUITests.Config("G1316C", "tcc-driver-actions", "DE16000032").SerializeCurrentConfig()))
            {
                host.CreateGenericIF(Driver.ColumnComp);
                host.PushStatus();

                var item = host.Item<IRCGenericItemUI>("ControlUIItem");
                using (var form = new Form())
                {
                    var dialog = (Control)item.CreateControl();
                    form.Controls.Add(dialog);
                    form.Show();
                    var ok = Driver.Find<UltraButton>(dialog, "ultraButtonOK");
                    // Waits until the dialog enables its OK button before the thermostat choice is
                    // changed and confirmed.
                    Driver.WaitFor(() => ok.Enabled);
                    // Index 0 of the on/off option set is the on choice, as the wait for
                    // ThermostatOn true shows.
                    Driver.Find<ControlOnOff>(dialog, "controlThermostat").UltraOptionSetControl.CheckedIndex = 0;
                    ok.PerformClick();
                    Driver.WaitFor(() => host.Status.Contains("<ThermostatOn>true</ThermostatOn>"));
                }
            }
        }

        /// <summary>
        /// The valve item (the dashboard's) opens its dialog with the installed valve's positions;
        /// confirmed, it switches the valve to the chosen position.
        /// </summary>
        [Fact]
        public void ValveDialogSwitchesTheValveToTheChosenPosition()
        {
            ColumnCompConfigBO configBO = ColumnCompUITests.Config("G1316C", "tcc-driver-actions", "DE16000032");
            using (var host = new Host(Driver.ColumnComp, configBO.SerializeCurrentConfig()))
            {
                // The valve item does not come from the generic interface; it is created by type
                // name and wrapped together with the configuration and a status object built from
                // that configuration.
                var statusBO = (IGenericLCStatusBO)((IStatusBOService)Services.Service).Create(configBO);
                var valveItem = Driver.ColumnComp.Create<UIItemBase>("Actions.SetColumnCompPosItem");
                var item = new GenericUIItemWithStatus(new ServiceProvider(), valveItem, configBO, statusBO);
                // Each status change is parsed into the status object that the wrapper holds, so
                // the item works from the latest valve state.
                item.StatusChanged += statusBO.DeserializeCurrentStatus;
                // The host adopts the item before the status push, and the Enabled check follows
                // that push.
                host.Adopt(item);
                host.PushStatus();
                Assert.True(item.Enabled);

                using (var form = new Form())
                {
                    var dialog = (Control)item.CreateControl();
                    form.Controls.Add(dialog);
                    form.Show();
                    var positions = Driver.Find<UltraComboEditor>(dialog, "ultraComboPosition");
                    // The dialog opens on ValvePos_1; choosing ValvePos_2 and confirming must move
                    // the valve, which the status XML then reports.
                    Assert.Equal(ValvePositionEnum.ValvePos_1, positions.Value);
                    positions.Value = ValvePositionEnum.ValvePos_2;
                    Driver.Find<UltraButton>(dialog, "ultraButtonOk").PerformClick();
                    Driver.WaitFor(() => host.Status.Contains("<ColumnSwitchingValvePosition>ValvePos_2</ColumnSwitchingValvePosition>"));
                }
            }
        }
    }
}
