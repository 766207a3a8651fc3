using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.RapidControl.GenericInterfaces;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace FlexCubePrepPumpDrivers.Tests
{
    public class PrepPumpClusterGenericTests
    {
        /// <summary>
        /// The power and purge items of the generic interface, as the host passes their commands
        /// on: power reaches every pump, the purge (started from its dialog, answered by the test)
        /// the master, which owns the purge valve.
        /// </summary>
        [Fact]
        public void GenericIFActionItemsSwitchThePowerAndThePurge()
        {
            const string HostName = "prep-driver-actions";
            using (var host = new Host(Driver.PrepPumpCluster, PrepPumpClusterUITests.ConfigBO(HostName, "DE00000503", "DE00000504").SerializeCurrentConfig()))
            {
                host.CreateGenericIF(Driver.PrepPumpCluster);
                host.PushStatus();

                var powerOn = host.Item<IRCGenericItemAction>("SwitchPowerOnItem");
                Assert.True(powerOn.Enabled);
                powerOn.Execute();
                Driver.WaitFor(() => Module.Send(HostName, "PUMP?", 0) == "RA 0000 PUMP 1" && Module.Send(HostName, "PUMP?", 1) == "RA 0000 PUMP 1");
                Driver.WaitFor(() => host.Status.Contains("<PumpPower>Pump_Init</PumpPower>"));
                // The pumps come up and are ready (their power state 2).
                Module.Send(HostName, "PUMP 2", 0);
                Module.Send(HostName, "PUMP 2", 1);
                Driver.WaitFor(() => host.Status.Contains("<PumpPower>Pump_On</PumpPower>"));
                host.PushStatus();

                // The purge dialog, answered by the test, starts a timed purge through the master.
                var purgeOn = host.Item<IRCGenericItemUI>("SwitchPurgeOnItem");
                Assert.True(purgeOn.Enabled);
                FlexCubeGenericTests.AnswerDialog(purgeOn, dialog =>
                {
                    Driver.Find<UltraComboEditor>(dialog, "ultraComboEditorPurgeModeA").Value = PurgeModeEnum.Timed;
                    Driver.Find<TallalorNumericEditor>(dialog, "ultraNumericEditorPurgeDurationA").Value = 2.0;
                    Driver.Find<TallalorNumericEditor>(dialog, "tallalorNumericEditorPurgeFlow").Value = 5.0;
                }, "ultraButtonStart");
                Driver.WaitFor(() => host.Status.Contains("<PurgeState>PurgeState_Purging</PurgeState>"));
                Assert.Equal("RA 0000 PURG 1", Module.Send(HostName, "PURG?", 0));
                Assert.Equal("RA 0000 PTME 2.00", Module.Send(HostName, "PTME?", 0));
                Assert.Equal("RA 0000 PFLW 5.000", Module.Send(HostName, "PFLW?", 0));
                Assert.Equal("RA 0000 PURG 0", Module.Send(HostName, "PURG?", 1));
                host.PushStatus();

                var purgeOff = host.Item<IRCGenericItemAction>("SwitchPurgeOffItem");
                Assert.True(purgeOff.Enabled);
                purgeOff.Execute();
                Driver.WaitFor(() => Module.Send(HostName, "PURG?", 0) == "RA 0000 PURG 0");

                host.Item<IRCGenericItemAction>("SwitchPowerOffItem").Execute();
                Driver.WaitFor(() => Module.Send(HostName, "PUMP?", 0) == "RA 0000 PUMP 0" && Module.Send(HostName, "PUMP?", 1) == "RA 0000 PUMP 0");
            }
        }

        /// <summary>
        /// The control dialog switches the cluster's pumps on, and the bottle fillings dialog sets
        /// the bottles of both pumps; the test answers both and OK sends them to the pumps.
        /// </summary>
        [Fact]
        public void GenericIFControlAndBottleFillingsDialogsSendTheirSettings()
        {
            const string HostName = "prep-driver-dialogs";
            using (var host = new Host(Driver.PrepPumpCluster, PrepPumpClusterUITests.ConfigBO(HostName, "DE00000505", "DE00000506").SerializeCurrentConfig()))
            {
                host.CreateGenericIF(Driver.PrepPumpCluster);
                host.PushStatus();

                FlexCubeGenericTests.AnswerDialog(host.Item<IRCGenericItemUI>("ControlUIItem"),
                    dialog => Driver.Find<UltraOptionSet>(dialog, "ultraOptionSetControlMode").Value = DeviceSettingsPumpPowerEnum.On);
                Driver.WaitFor(() => Module.Send(HostName, "PUMP?", 0) == "RA 0000 PUMP 1" && Module.Send(HostName, "PUMP?", 1) == "RA 0000 PUMP 1");

                FlexCubeGenericTests.AnswerDialog(host.Item<IRCGenericItemUI>("BottleFillingsItem"), dialog =>
                {
                    Driver.Find<TallalorNumericEditor>(dialog, "ultraNumericEditorTotalA").Value = 2.0;
                    Driver.Find<TallalorNumericEditor>(dialog, "ultraNumericEditorActualA").Value = 1.5;
                    Driver.Find<TallalorNumericEditor>(dialog, "ultraNumericEditorTotalB").Value = 4.0;
                });
                Driver.WaitFor(() => Module.Send(HostName, "DIAG:CLMT? BOTA", 0).EndsWith("BOTA,2000000"));
                Assert.EndsWith("BOTA,500000", Module.Send(HostName, "DIAG:CRST? BOTA", 0));
                Assert.EndsWith("BOTA,4000000", Module.Send(HostName, "DIAG:CLMT? BOTA", 1));
            }
        }
    }
}
