/*
 * Drives the prep pump cluster module access against two pumps on one host, then uses direct
 * commands to check what reached each pump. Connect puts both serial numbers and a firmware
 * revision into one cluster configuration. It hands that same Config to ClusterInstrument and to
 * the access factory. Each test then goes through the access: method download, settings request,
 * direct commands or run control. It reads the pumps back by index with Send and List, 0 for the
 * master and 1 for the slave.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
using Agilent.LCDrivers.PrepPumpCluster.ModuleAccess;
using Xunit;

namespace PumpClusters.Tests
{
    /// <summary>
    /// The prep pump cluster module access against two preparative pumps of the LabDeviceToolkit
    /// stand-in.
    /// </summary>
    public class PrepPumpClusterModuleAccessTests
    {
        /// <summary>
        /// Returns a disposable instrument; every test wraps it in using, so it is disposed even
        /// when an assertion fails.
        /// </summary>
        private static ClusterInstrument Connect(string host, string masterSerial, string slaveSerial)
        {
            // The configuration of the system as its auto-configuration took it over: the pumps'
            // serial numbers and firmware revisions.
            PrepPumpClusterConfigBO configBO = PrepPumpCluster.CreateConfigBO();
            // Entry 0 is the master and entry 1 the slave, the order the CCFG reply in the first
            // test shows; the default configuration must already hold two entries or these
            // indexers throw.
            configBO.Config.PumpSubConfigs.PumpSubConfig[0].SerialNumber = masterSerial;
            configBO.Config.PumpSubConfigs.PumpSubConfig[1].SerialNumber = slaveSerial;
            foreach (PumpSubConfigType pump in configBO.Config.PumpSubConfigs.PumpSubConfig)
            {
                pump.FirmwareRevision = "A.06.01 [001]";
            }
            // The factory closes over configBO.Config, the very object edited above, so the access
            // works with these serial numbers and not with a fresh default.
            return new ClusterInstrument(host, configBO, devDrv => new PrepPumpClusterModuleAccess(devDrv, configBO.Config));
        }

        /// <summary>
        /// The cluster joins its pumps (CCFG to the master) and sends the flow, composition and
        /// timetable of the method to the master; each pump's actuals reach its part of the status.
        /// </summary>
        [Fact]
        public void JoinsThePumpsDownloadsTheMethodAndReadsTheStatusBack()
        {
            using (var instrument = Connect("prep-download", "DE00000301", "DE00000302"))
            {
                // The failure message joins the offline descriptions with "|", so a refused
                // connection shows its reasons.
                Assert.True(instrument.Access.ConnectionState == DeviceConnectionStates.Online, string.Join("|", instrument.Access.OfflineDescriptionList));
                // Read from pump 0, the reply lists module type and serial for master then slave,
                // each pair joined by ":" and the pairs by ";".
                Assert.Equal("RA 0000 CCFG \"G1361A:DE00000301;G1361A:DE00000302\"", instrument.Send(0, "CCFG?"));

                // The method is built from the instrument's own configuration, so its limits and
                // solvent elements match the connected pumps.
                PrepPumpClusterMethodBO methodBO = PrepPumpCluster.CreateMethodBO((PrepPumpClusterConfig)instrument.Config);
                methodBO.Method.Flow = 2.5;
                methodBO.Method.HighPressureLimit = 350;
                methodBO.Method.SolventComposition.SolventElements[0].Percentage = 60;
                methodBO.Method.SolventComposition.SolventElements[1].Percentage = 40;
                var flow = (ChangeFlowType)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeFlowType));
                flow.Time = 1;
                flow.Flow = 1.5;
                methodBO.Method.Timetable.TimetableEntry.Add(flow);

                instrument.Access.DownloadMethod(methodBO.Method);

                // Flow 2.5 comes back with three decimals and the 350 limit with two, so the
                // expected replies depend on the device's number format.
                Assert.Equal("RA 0000 FLOW 2.500", instrument.Send(0, "FLOW?"));
                Assert.Equal("RA 0000 HIPR 350.00", instrument.Send(0, "HIPR?"));
                // The entry at time 1 with flow 1.5 is listed as a single line: time with two
                // decimals, flow with three.
                Assert.Equal(new[] { "AT:FLOW 1.00,1.500" }, instrument.List(0, "TT"));

                var deviceMethod = (PrepPumpClusterMethod)instrument.Access.GetDeviceMethod();
                Assert.Equal(2.5, deviceMethod.Flow);
                Assert.Single(deviceMethod.Timetable.TimetableEntry);

                // The status is polled through WaitFor until the master's element shows the 2.5
                // flow; only then is its pressure compared, exactly, with 98.7.
                ClusterInstrument.WaitFor(() => ((PrepPumpClusterStatus)instrument.Access.GetDeviceStatus()).PumpSubStatus.PumpSubStatusElement[0].Flow == 2.5);
                Assert.Equal(98.7, ((PrepPumpClusterStatus)instrument.Access.GetDeviceStatus()).PumpSubStatus.PumpSubStatusElement[0].Pressure);
            }
        }

        /// <summary>
        /// Purge settings reach the master, which owns the purge valve; the power setting switches
        /// every pump.
        /// </summary>
        [Fact]
        public void DownloadsThePurgeAndPowerSettings()
        {
            using (var instrument = Connect("prep-settings", "DE00000303", "DE00000304"))
            {
                // The settings BO comes from the shared Services.Service factory, cast to its
                // settings service, and is built for this instrument's configuration BO.
                var settingsBO = (PrepPumpClusterDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(instrument.ConfigBO);
                PrepPumpClusterDeviceSettings settings = settingsBO.DeviceSettings;
                settings.PumpPowerSpecified = true;
                settings.PumpPower = DeviceSettingsPumpPowerEnum.On;
                settings.PurgeSpecified = true;
                settings.Purge.PurgeMode = PurgeModeEnum.DurationValueSet;
                settings.Purge.DurationValue = 2;
                settings.Purge.Flow = 5;
                // The request carries the settings as their serialized XML, not as the object.
                var request = new CommonRequest_DownloadDeviceSettings((LCConfigBaseType)instrument.Config) { DeviceSettings = settingsBO.SerializeCurrentSettings() };

                IResponse response;
                instrument.Access.ProcessRequest(request, out response);

                Assert.True(((CommonResponse_DownloadResult)response).Result);
                // The duration 2 and flow 5 reach pump 0 as PTME 2.00 and PFLW 5.000, while pump 1
                // still answers PFLW 0.000; PUMP 1 on both pumps shows the power setting went to
                // each.
                Assert.Equal("RA 0000 PTME 2.00", instrument.Send(0, "PTME?"));
                Assert.Equal("RA 0000 PFLW 5.000", instrument.Send(0, "PFLW?"));
                Assert.Equal("RA 0000 PFLW 0.000", instrument.Send(1, "PFLW?"));
                Assert.Equal("RA 0000 PUMP 1", instrument.Send(0, "PUMP?"));
                Assert.Equal("RA 0000 PUMP 1", instrument.Send(1, "PUMP?"));
            }
        }

        /// <summary>
        /// Purging reaches the master only, which owns the purge valve; switching reaches every pump.
        /// </summary>
        [Fact]
        public void PurgesThroughTheMasterAndSwitchesEveryPump()
        {
            using (var instrument = Connect("prep-commands", "DE00000307", "DE00000308"))
            {
                var config = (PrepPumpClusterConfig)instrument.Config;
                // PurgeOn sets PURG 1 on pump 0 only; pump 1 still answers PURG 0.
                instrument.Access.SendDirectControlCommand(new PrepPumpClusterCommand_PurgeType(config) { PurgeOn = true });
                Assert.Equal("RA 0000 PURG 1", instrument.Send(0, "PURG?"));
                Assert.Equal("RA 0000 PURG 0", instrument.Send(1, "PURG?"));

                instrument.Access.SendDirectControlCommand(new PrepPumpClusterCommand_SwitchType(config) { State = PumpSwitchType.On });
                Assert.Equal("RA 0000 PUMP 1", instrument.Send(0, "PUMP?"));
                Assert.Equal("RA 0000 PUMP 1", instrument.Send(1, "PUMP?"));
            }
        }

        /// <summary>
        /// The cluster reports NotReady before any method is downloaded and Ready after
        /// GetSystemReady; StartRun takes it to Run and back to Idle, ending with no error.
        /// </summary>
        [Fact]
        public void FollowsTheReadyAndRunStatesOfThePumps()
        {
            using (var instrument = Connect("prep-run", "DE00000305", "DE00000306"))
            {
                var access = instrument.Access;
                Assert.Equal(DeviceReadyStates.NotReady, access.ReadyState);

                PrepPumpClusterMethodBO methodBO = PrepPumpCluster.CreateMethodBO((PrepPumpClusterConfig)instrument.Config);
                // The 0.02 stop time keeps the run short enough for the test to see it return to
                // Idle.
                methodBO.Method.StopTime.StopTimeValue = 0.02;
                access.DownloadMethod(methodBO.Method);

                access.GetSystemReady();
                ClusterInstrument.WaitFor(() => access.ReadyState == DeviceReadyStates.Ready);
                Assert.Equal(DeviceRunStates.Idle, access.RunState);

                access.StartRun();
                ClusterInstrument.WaitFor(() => access.RunState == DeviceRunStates.Run);
                ClusterInstrument.WaitFor(() => access.RunState == DeviceRunStates.Idle);
                Assert.Equal(DeviceErrorStates.NoError, access.ErrorState);
            }
        }
    }
}
