/*
 * Runs the pump valve cluster module access against one pump and one valve on a host, then uses
 * direct commands to read back what the pump received. Connect fills the configuration with both
 * serial numbers and firmware revisions. Its factory builds the access on that same Config and
 * sets the sampler configuration before returning it. The tests download a method, device settings
 * and a switch command, then query the pump at index 0. They also follow the access's ready, run
 * and error states.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.PumpValveCluster.ModuleAccess;
using Xunit;

namespace PumpClusters.Tests
{
    /// <summary>
    /// The pump valve cluster module access against a pump and a valve of the LabDeviceToolkit
    /// stand-in.
    /// </summary>
    public class PumpValveClusterModuleAccessTests
    {
        private static ClusterInstrument Connect(string host, string pumpSerial, string valveSerial)
        {
            PumpValveClusterConfigBO configBO = PumpValveCluster.CreateConfigBO(true);
            // The configuration of the system as its auto-configuration took it over: the modules'
            // serial numbers and firmware revisions.
            configBO.Config.PumpConfig.SerialNumber = pumpSerial;
            configBO.Config.PumpConfig.FirmwareRevision = "A.06.01 [001]";
            // The default from CreateConfigBO(true) holds one valve, so index 0 is that valve.
            configBO.Config.ValveConfigs[0].SerialNumber = valveSerial;
            configBO.Config.ValveConfigs[0].FirmwareRevision = "A.01.00 [001]";
            // The factory sets the sampler configuration on each access it builds, so
            // ClusterInstrument always receives an access that already has it.
            return new ClusterInstrument(host, configBO, devDrv =>
            {
                var access = new PumpValveClusterModuleAccess(devDrv, configBO.Config);
                access.SetSamplerConfig(true, "G1367E", 100, 3);
                return access;
            });
        }

        [Fact]
        public void DownloadsTheMethodAndReadsTheStatusBack()
        {
            using (var instrument = Connect("pvc-download", "DE00000201", "DE11600201"))
            {
                Assert.True(instrument.Access.ConnectionState == DeviceConnectionStates.Online, string.Join("|", instrument.Access.OfflineDescriptionList));
                PumpValveClusterMethodBO methodBO = PumpValveCluster.CreateMethodBO((PumpValveClusterConfig)instrument.Config);
                methodBO.Method.Flow = 2.5;
                methodBO.Method.HighPressureLimit = 350;
                methodBO.Method.SolventComposition[0].Percentage = 60;
                methodBO.Method.SolventComposition[1].Percentage = 40;
                var flow = (ChangeFlowType)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeFlowType));
                flow.Time = 1;
                flow.Flow = 1.5;
                methodBO.Method.Timetable.TimetableEntry.Add(flow);

                instrument.Access.DownloadMethod(methodBO.Method);

                // Only pump 0 is queried; flow, pressure limit, composition and timetable all
                // reach the pump.
                Assert.Equal("RA 0000 FLOW 2.500", instrument.Send(0, "FLOW?"));
                Assert.Equal("RA 0000 HIPR 350.00", instrument.Send(0, "HIPR?"));
                // With a 60/40 split the reply carries 40.00, the second solvent's share, followed
                // by -1 twice.
                Assert.Equal("RA 0000 COMP 40.00,-1,-1", instrument.Send(0, "COMP?"));
                Assert.Equal(new[] { "AT:FLOW 1.00,1.500" }, instrument.List(0, "TT"));

                var deviceMethod = (PumpValveClusterMethod)instrument.Access.GetDeviceMethod();
                Assert.Equal(2.5, deviceMethod.Flow);
                Assert.Single(deviceMethod.Timetable.TimetableEntry);

                // The status is polled until it shows the 2.5 flow; the pressure is then compared
                // exactly with 123.45.
                ClusterInstrument.WaitFor(() => ((PumpValveClusterStatus)instrument.Access.GetDeviceStatus()).Flow == 2.5);
                Assert.Equal(123.45, ((PumpValveClusterStatus)instrument.Access.GetDeviceStatus()).Pressure);
            }
        }
        [Fact]
        public void DownloadsTheDeviceSettingsAndSwitchesThePump()
        {
            using (var instrument = Connect("pvc-settings", "DE00000202", "DE11600202"))
            {
                var settingsBO = (PumpValveClusterDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(instrument.ConfigBO);
                settingsBO.DeviceSettings.BottleSolventNotReadyLimit.NotReadyLimitOn = true;
                settingsBO.DeviceSettings.BottleSolventNotReadyLimit.NotReadyLimitValue = 0.5;
                settingsBO.DeviceSettings.BottleSolventLimitErrorOn = true;
                var request = new CommonRequest_DownloadDeviceSettings((LCConfigBaseType)instrument.Config) { DeviceSettings = settingsBO.SerializeCurrentSettings() };

                IResponse response;
                instrument.Access.ProcessRequest(request, out response);

                Assert.True(((CommonResponse_DownloadResult)response).Result);
                // The limit 0.5 with its flag on comes back as SNRL 1,500000, and
                // BottleSolventLimitErrorOn as ESER 1.
                Assert.Equal("RA 0000 SNRL 1,500000", instrument.Send(0, "SNRL?"));
                Assert.Equal("RA 0000 ESER 1", instrument.Send(0, "ESER?"));

                // The pump is switched on through SendDirectControlCommand, a path separate from
                // the settings request above.
                instrument.Access.SendDirectControlCommand(new PumpValveClusterCommand_SwitchType((PumpValveClusterConfig)instrument.Config) { State = PumpSwitchType.On });
                Assert.Equal("RA 0000 PUMP 1", instrument.Send(0, "PUMP?"));
            }
        }

        [Fact]
        public void FollowsTheReadyAndRunStatesOfPumpAndValve()
        {
            using (var instrument = Connect("pvc-run", "DE00000203", "DE11600203"))
            {
                var access = instrument.Access;
                Assert.Equal(DeviceReadyStates.NotReady, access.ReadyState);
                // Before any method the not-ready reasons include a text containing "Pump is off".
                Assert.Contains(access.NotReadyDescriptionList, text => text.Contains("Pump is off"));

                PumpValveClusterMethodBO methodBO = PumpValveCluster.CreateMethodBO((PumpValveClusterConfig)instrument.Config);
                // The 0.02 stop time lets the run end quickly enough for the wait for Idle below.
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
