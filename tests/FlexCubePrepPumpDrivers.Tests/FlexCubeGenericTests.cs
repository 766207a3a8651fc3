using System.Windows.Forms;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.RapidControl.GenericInterfaces;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace FlexCubePrepPumpDrivers.Tests
{
    public class FlexCubeGenericTests
    {
        /// <summary>Opens the item's dialog on a form, lets the test edit it and presses OK once the dialog has the module's settings.</summary>
        internal static void AnswerDialog(IRCGenericItemUI item, System.Action<Control> edit, string okButton = "ultraButtonOK")
        {
            bool closed = false;
            item.Close += () => closed = true;
            using (var form = new Form())
            {
                var dialog = (Control)item.CreateControl();
                form.Controls.Add(dialog);
                form.Show();
                var ok = Driver.Find<UltraButton>(dialog, okButton);
                Driver.WaitFor(() => ok.Enabled);
                edit(dialog);
                ok.PerformClick();
            }
            Assert.True(closed);
        }

        /// <summary>
        /// The pump items of the generic interface, as the host passes their commands on: the
        /// execute-command dialog, answered by the test, runs the pump for a time, and the switch
        /// action stops it.
        /// </summary>
        [Fact]
        public void GenericIFPumpItemsRunThePumpForATimeAndSwitchItOff()
        {
            const string hostName = "flexcube-driver-actions";
            using (var host = new Host(Driver.FlexCube, FlexCubeControlTests.ConfigBO(hostName, "DE62100102").SerializeCurrentConfig()))
            {
                host.CreateGenericIF(Driver.FlexCube);
                // The pump is held by this instrument.
                Module.Send(hostName, "PPMP:LCKR \"G4227A:DE62100102\"");
                Driver.WaitFor(() => host.Status.Contains("<LockingDeviceName>G4227A:DE62100102</LockingDeviceName><LockState>Locked</LockState>"));
                host.PushStatus();

                var execute = host.Item<IRCGenericItemUI>("PumpExecuteCommandlUIItem");
                Assert.True(execute.Enabled);
                AnswerDialog(execute, dialog =>
                {
                    Driver.Find<UltraComboEditor>(dialog, "ultraComboEditorAction").Value = PumpExecutionEnum.PumOnForTime;
                    Driver.Find<UltraNumericEditor>(dialog, "ultraNumericEditorTime").Value = 30;
                });
                Driver.WaitFor(() => Module.Send(hostName, "PPMP:TIMB?").StartsWith("RA 0000 PPMP:TIMB 30,"));

                // While it runs, the switch action stops it.
                Module.Send(hostName, "PPMP 1");
                Driver.WaitFor(() => host.Status.Contains("<State>On</State>"));
                host.PushStatus();

                var switchOff = host.Item<IRCGenericItemAction>("SwitchPumpOffActionItem");
                Assert.True(switchOff.Enabled);
                switchOff.Execute();
                Driver.WaitFor(() => host.Status.Contains("<State>Off</State>"));
                Assert.Equal("RA 0000 PPMP 0", Module.Send(hostName, "PPMP?"));
            }
        }

        /// <summary>
        /// The switch-on action is offered for the stopped pump that this instrument holds and
        /// starts it.
        /// </summary>
        [Fact]
        public void GenericIFSwitchOnActionStartsTheStoppedPump()
        {
            const string hostName = "flexcube-driver-valve";
            using (var host = new Host(Driver.FlexCube, FlexCubeControlTests.ConfigBO(hostName, "DE62100103").SerializeCurrentConfig()))
            {
                host.CreateGenericIF(Driver.FlexCube);
                Module.Send(hostName, "PPMP:LCKR \"G4227A:DE62100103\"");
                Driver.WaitFor(() => host.Status.Contains("<LockingDeviceName>G4227A:DE62100103</LockingDeviceName><LockState>Locked</LockState>"));
                host.PushStatus();

                var switchOn = host.Item<IRCGenericItemAction>("SwitchPumpOnActionItem");
                Assert.True(switchOn.Enabled);
                switchOn.Execute();
                Driver.WaitFor(() => Module.Send(hostName, "PPMP?") == "RA 0000 PPMP 1");
            }
        }

        /// <summary>
        /// The control dialog switches the cabinet light on in the module; the position cluster
        /// dialog of the left valve, a member of a cluster, lists its partner and sends the
        /// selection.
        /// </summary>
        [Fact]
        public void GenericIFControlAndPositionClusterDialogsSendTheirSettings()
        {
            const string hostName = "flexcube-driver-valve";
            using (var host = new Host(Driver.FlexCube, FlexCubeControlTests.ConfigBO(hostName, "DE62100103").SerializeCurrentConfig()))
            {
                host.CreateGenericIF(Driver.FlexCube);
                // The left valve is a member of its partner's position cluster.
                Module.Send(hostName, "VLV1:LCKR \"G4227A:DE62100103B\"");
                Module.Send(hostName, "VLV1:VNLL 1");
                Driver.WaitFor(() => host.Status.Contains("<LockingDeviceName>G4227A:DE62100103B</LockingDeviceName><LockState>Locked</LockState>"));
                host.PushStatus();

                AnswerDialog(host.Item<IRCGenericItemUI>("ControlUIItem"),
                    dialog => Driver.Find<UltraOptionSet>(dialog, "ultraOptionSetIllumination").Value = true);
                Driver.WaitFor(() => Module.Send(hostName, "LGHT?") == "RA 0000 LGHT 1");

                var cluster = host.Item<IRCGenericItemUI>("PositionClusterValveLeftUIItem");
                Assert.True(cluster.Enabled);
                AnswerDialog(cluster, dialog =>
                {
                    UltraGrid partners = Driver.Find<UltraGrid>(dialog, "ultraGridSelectedPositionClusterPartner");
                    Assert.Equal(1, partners.Rows.Count);
                    partners.Rows[0].Cells["IsSelected"].Value = true;
                });
                // The selection goes out with the valve's settings (the module access keeps the
                // settings of a valve that another device holds from the module).
                Assert.True(host.HasCommand("&lt;IsSelected&gt;true&lt;/IsSelected&gt;"));
            }
        }
    }
}
