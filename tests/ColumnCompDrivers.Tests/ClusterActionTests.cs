/*
 * Exercises the cluster driver's generic interface actions against a host: the thermostat on and
 * off items and the control dialog. Each test builds a two-compartment configuration, creates the
 * generic interface and pushes status before it checks which items are enabled. It then acts and
 * polls until the host's status shows the effect. AllThermostatsOn turns the host's latest status
 * XML into a typed answer for those polls.
 */
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.RapidControl.GenericInterfaces;
using Infragistics.Win.Misc;
using Xunit;

namespace ColumnCompDrivers.Tests
{
    public class ClusterActionTests
    {
        /// <summary>
        /// Parses the host's current status XML with a new cluster status object on every call and
        /// reads whether every thermostat is on, so each poll sees only the latest status.
        /// </summary>
        private static bool AllThermostatsOn(ColumnCompClusterConfigBO configBO, Host host)
        {
            var statusBO = (ColumnCompClusterStatusBO)((IStatusBOService)Services.Service).Create(configBO);
            statusBO.DeserializeCurrentStatus(host.Status);
            return statusBO.Status.AllThermostatOn;
        }

        /// <summary>
        /// The thermostat items switch the thermostats of all compartments; each is offered only
        /// while the thermostats are in the other state.
        /// </summary>
        [Fact]
        public void GenericIFThermostatItemsSwitchAllThermostats()
        {
            ColumnCompClusterConfigBO configBO = ClusterUITests.Config("tcc-cluster-actions", "DE16000053", "DE16000054");
            using (var host = new Host(Driver.ColumnCompCluster, configBO.SerializeCurrentConfig()))
            {
                host.CreateGenericIF(Driver.ColumnCompCluster);
                // Item enablement is checked only after a status push, so the items see the
                // thermostats' current state.
                host.PushStatus();

                var on = host.Item<IRCGenericItemAction>("SwitchAllThermostatOnItem");
                var off = host.Item<IRCGenericItemAction>("SwitchAllThermostatOffItem");
                // At first only the on item is offered, since the thermostats start off.
                Assert.True(on.Enabled);
                Assert.False(off.Enabled);
                on.Execute();
                Driver.WaitFor(() => AllThermostatsOn(configBO, host));

                // The switched state is pushed before enablement is checked again; now only the
                // off item is offered.
                host.PushStatus();
                Assert.False(on.Enabled);
                Assert.True(off.Enabled);
                off.Execute();
                // Switching off is checked on the raw status text: no compartment may still report
                // a thermostat that is on.
                Driver.WaitFor(() => !host.Status.Contains("<ThermostatOn>true</ThermostatOn>"));
            }
        }

        /// <summary>
        /// The control dialog opens with the compartments' device settings; confirmed with the
        /// thermostat on, it switches the thermostats of all compartments on.
        /// </summary>
        [Fact]
        public void GenericIFControlDialogSwitchesAllThermostatsWhenConfirmed()
        {
            ColumnCompClusterConfigBO configBO = ClusterUITests.Config("tcc-cluster-actions", "DE16000053", "DE16000054");
            using (var host = new Host(Driver.ColumnCompCluster, configBO.SerializeCurrentConfig()))
            {
                host.CreateGenericIF(Driver.ColumnCompCluster);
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
                    // Index 0 of the on/off option set is the on choice, as the following wait for
                    // all thermostats on shows.
                    Driver.Find<ControlOnOff>(dialog, "controlThermostat").UltraOptionSetControl.CheckedIndex = 0;
                    ok.PerformClick();
                    Driver.WaitFor(() => AllThermostatsOn(configBO, host));
                }
            }
        }
    }
}
