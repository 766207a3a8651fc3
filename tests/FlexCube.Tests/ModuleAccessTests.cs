/*
 * Drives the FlexCube module access against a test instrument that each test opens under its own
 * host name and serial number. The tests cover connection and valve identification, method and
 * device settings download with read-back, direct pump, light and valve commands, a pump held by
 * another device, and a short run. Each instrument is disposed through using. Firmware replies are
 * compared as raw strings of the form "RA 0000" followed by the queried instruction and its value.
 * Status changes that follow the module's actual values are polled with TestInstrument.WaitFor
 * instead of being read once.
 */
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.LCBaseBO;
using Xunit;

namespace FlexCube.Tests
{
    /// <summary>
    /// The FlexCube module access against FlexCube modules of the LabDeviceToolkit stand-in.
    /// </summary>
    public class ModuleAccessTests
    {
        /// <summary>
        /// The module carries a 9 port 8 position pod on its right valve where the software
        /// configuration has a 10 port 2 position one: the module access reads the heads from the
        /// valve identification and names the difference.
        /// </summary>
        [Fact]
        public void ConnectsAndReadsTheValveHeadsOfTheModule()
        {
            // Each test uses a distinct name and serial number, so no test sees the module state
            // another test left behind.
            using (var instrument = new TestInstrument("flexcube-connect", "DE62100001"))
            {
                var access = instrument.Access;
                var config = (FlexCubeConfig)access.GetDeviceConfig();

                Assert.True(config.IsPumpInstalled && config.IsSolventSelectionValveInstalled);
                Assert.Equal("5067-4137", config.ValveHeadLeft.HeadID);
                Assert.Equal("5067-4107", config.ValveHeadRight.HeadID);
                Assert.Equal(8, config.ValveHeadRight.NumPositions);
                // The head mismatch leaves the access Offline rather than Online. One offline
                // description must name the differing right head ID.
                Assert.Equal(DeviceConnectionStates.Offline, access.ConnectionState);
                Assert.Contains(access.OfflineDescriptionList, d => d.Contains("5067-4107"));
            }
        }

        [Fact]
        public void DownloadsTheMethodAsFirmwareInstructionsAndReadsItBack()
        {
            using (var instrument = new TestInstrument("flexcube-download", "DE62100002"))
            {
                var access = instrument.Access;
                // Online is a precondition of the download; the assert message joins the offline
                // descriptions with "|", so a failure shows why the module stayed offline.
                Assert.True(access.ConnectionState == DeviceConnectionStates.Online, string.Join("|", access.OfflineDescriptionList));
                // The method to download starts from a temporary clone of the device's current
                // method and is compared later against a fresh GetDeviceMethod.
                var method = (FlexCubeMethod)access.GetDeviceMethod().CreateTemporaryClone();
                method.Pump.Flow = 2.5;
                method.SSV.SSVA.Position = 1;
                // With PositionValueSpecified set, the test expects Position 2 to reach the module
                // as VLV1:APOS 2 and RestoreHomePos to read back as VLV1:RHPO -1.
                method.ValveLeft.PositionSwitchMode = SwitchPositionEnum.PositionValueSpecified;
                method.ValveLeft.Position = 2;
                method.ValveLeft.PositionSwitchAfterRunMode = SwitchPositionAfterRunEnum.RestoreHomePos;
                var pump = (PumpForVolume)method.Timetable.CreateInstruction(typeof(PumpForVolume));
                pump.Time = 1.5;
                pump.Volume = 0.5;
                pump.Flow = 2;
                // FlowSpecified and the two channel flags choose which optional values of the step
                // go down; channel B is left unspecified and must still be unspecified after the
                // read-back.
                pump.FlowSpecified = true;
                pump.SolventChannelA = TTSolventChannelEnum.Position2;
                pump.SolventChannelASpecified = true;
                pump.SolventChannelBSpecified = false;
                method.Timetable.TimetableEntry.Add(pump);
                var valve = (ChangePositionValveRight)method.Timetable.CreateInstruction(typeof(ChangePositionValveRight));
                valve.Time = 2;
                valve.PositionSwitchMode = SwitchPositionEnum.PositionValueSpecified;
                valve.Position = 2;
                method.Timetable.TimetableEntry.Add(valve);

                // The queries that follow ask the module itself, so they check what the firmware
                // received rather than the method object.
                access.DownloadMethod(method);

                Assert.Equal("RA 0000 PPMP:FLOW 2.5", access.Execute("PPMP:FLOW?"));
                Assert.Equal("RA 0000 SSVA 1", access.Execute("SSVA?"));
                Assert.Equal("RA 0000 VLV1:APOS 2", access.Execute("VLV1:APOS?"));
                Assert.Equal("RA 0000 VLV1:RHPO -1", access.Execute("VLV1:RHPO?"));
                // A fresh upload must reproduce the downloaded values and both timetable steps.
                // The steps are looked up by type, since their order in the read-back is not
                // asserted.
                var device = (FlexCubeMethod)access.GetDeviceMethod();
                Assert.Equal(2.5, device.Pump.Flow);
                Assert.Equal(1, device.SSV.SSVA.Position);
                Assert.Equal(2, device.ValveLeft.Position);
                Assert.Equal(SwitchPositionAfterRunEnum.RestoreHomePos, device.ValveLeft.PositionSwitchAfterRunMode);
                var readPump = device.Timetable.TimetableEntry.OfType<PumpForVolume>().Single();
                Assert.Equal(0.5, readPump.Volume);
                Assert.Equal(TTSolventChannelEnum.Position2, readPump.SolventChannelA);
                Assert.False(readPump.SolventChannelBSpecified);
                Assert.Equal(2, device.Timetable.TimetableEntry.OfType<ChangePositionValveRight>().Single().Position);
            }
        }
        /// <summary>
        /// Device settings come up from the module, are edited as the FlexCube control dialog does
        /// and go down as firmware instructions: cabinet light, pump switched on for a time with
        /// its flow and solvent channels, automatic pressure cluster of the left valve.
        /// </summary>
        [Fact]
        public void DownloadsDeviceSettingsAsFirmwareInstructionsAndReadsThemBack()
        {
            using (var instrument = new TestInstrument("flexcube-settings", "DE62100003"))
            {
                var access = instrument.Access;
                var config = (FlexCubeConfig)access.GetDeviceConfig();
                // The settings BO is built on a new default configuration BO, while the request
                // below carries the configuration read from the access.
                FlexCubeDeviceSettingsBO settingsBO = FlexCube.CreateDeviceSettingsBO(FlexCube.CreateConfigBO());
                // The edits below start from the module's current settings, not from defaults.
                settingsBO.DeserializeCurrentSettings(UploadSettings(access, config));
                var settings = (FlexCubeDeviceSettings)settingsBO.DeviceSettings;
                settings.LightOn = true;
                settings.Pump.AutoInitialize = true;
                settings.Pump.PumpSwitchState = PumpSwitchStateEnum.On;
                settings.Pump.Execution = PumpExecutionEnum.PumOnForTime;
                settings.Pump.PumpOnForTime.OnTime = 30;
                settings.Pump.Flow = 1.5;
                settings.Pump.FlowSpecified = true;
                settings.Pump.SolventChannelA = TTSolventChannelEnum.Position2;
                settings.Pump.SolventChannelASpecified = true;
                settings.Pump.SolventChannelBSpecified = false;
                settings.ValveLeft.PressureClusterPartner.Mode = PressureClusterPartnerModeEnum.Auto;

                IResponse response;
                // The settings go down as their serialized XML inside a download request. The
                // response is cast to a download result whose Result must be true.
                access.ProcessRequest(new CommonRequest_DownloadDeviceSettings(config) { DeviceSettings = settingsBO.SerializeCurrentSettings() }, out response);

                Assert.True(((CommonResponse_DownloadResult)response).Result);
                Assert.Equal("RA 0000 LGHT 1", access.Execute("LGHT?"));
                Assert.Equal("RA 0000 PPMP:AINI 1", access.Execute("PPMP:AINI?"));
                Assert.Equal("RA 0000 PPMP 1", access.Execute("PPMP?"));
                // The timed pump instruction begins with the on time 30 and the flow 1.5 set
                // above.
                Assert.Equal("RA 0000 PPMP:TIMB 30,1.5,1,-1", access.Execute("PPMP:TIMB?"));
                Assert.Equal("RA 0000 VLV1:DPLP \"AUTO\"", access.Execute("VLV1:DPLP?"));
                // The asserts below read through the settings reference taken before this second
                // upload; the pump's actual state must now report On.
                settingsBO.DeserializeCurrentSettings(UploadSettings(access, config));
                Assert.True(settings.LightOn);
                Assert.Equal(PressureClusterPartnerModeEnum.Auto, settings.ValveLeft.PressureClusterPartner.Mode);
                Assert.Equal(PumpSwitchStateEnum.On, settings.Pump.PumpActualState);
            }
        }

        /// <summary>
        /// The pump and valve actions of the FlexCube driver: switch the pump on and off, the
        /// cabinet light, a valve switched by a plain instruction; the status follows from the
        /// module's actual values and carries the valve tags read when the module went online.
        /// </summary>
        [Fact]
        public void RunsThePumpAndValveCommands()
        {
            using (var instrument = new TestInstrument("flexcube-command", "DE62100004"))
            {
                var access = instrument.Access;
                var config = (FlexCubeConfig)access.GetDeviceConfig();
                // The status is read before any command: the pump is Off, and the left valve tag
                // already carries serial number SN0001.
                var status = (FlexCubeStatus)access.GetDeviceStatus();
                Assert.Equal(FlexCubeStatusPumpStateEnum.Off, status.Pump.State);
                Assert.Equal("SN0001", status.ValveLeft.ValveTag.SerialNumber);

                access.SendDirectControlCommand(new FlexCubeCommand_SwitchPump(config) { State = true });
                access.SendDirectControlCommand(new FlexCubeCommand_SwitchLight(config) { State = true });
                // A simple instruction passes a raw firmware command; the check on ValveLeft below
                // ties VLV1 to the left valve.
                access.SendDirectControlCommand(new FlexCubeCommand_SimpleInstruction(config) { Command = "VLV1:POS 2" });

                Assert.Equal("RA 0000 LGHT 1", access.Execute("LGHT?"));
                // The light is checked directly, while pump and valve are polled until the status
                // reports their new actual values.
                TestInstrument.WaitFor(() => ((FlexCubeStatus)access.GetDeviceStatus()).Pump.State == FlexCubeStatusPumpStateEnum.On);
                TestInstrument.WaitFor(() => ((FlexCubeStatus)access.GetDeviceStatus()).ValveLeft.Position == 2);

                // Going to standby switches the pump off, as the PPMP query after it shows.
                access.GetSystemStandby();
                Assert.Equal("RA 0000 PPMP 0", access.Execute("PPMP?"));
            }
        }

        /// <summary>
        /// Another device takes the pump: the module reports the locking device, the status shows
        /// the pump held, and getting the system ready leaves it off.
        /// </summary>
        [Fact]
        public void LeavesAPumpHeldByAnotherDeviceAlone()
        {
            using (var instrument = new TestInstrument("flexcube-occupied", "DE62100005"))
            {
                var access = instrument.Access;
                // The lock is set by a raw instruction naming another device; the status then
                // reports that exact name as the locking device.
                access.Execute("PPMP:LCKR \"G4226A:DE62100099\"");
                TestInstrument.WaitFor(() => ((FlexCubeStatus)access.GetDeviceStatus()).Pump.LockState.LockState == FlexCubeStatusLockStateEnum.Locked);
                Assert.Equal("G4226A:DE62100099", ((FlexCubeStatus)access.GetDeviceStatus()).Pump.LockState.LockingDeviceName);

                // Getting ready must not switch on the held pump: PPMP still reads 0.
                access.GetSystemReady();

                Assert.Equal("RA 0000 PPMP 0", access.Execute("PPMP?"));
            }
        }

        /// <summary>
        /// A run from start to stop time: the module access keeps the pump, valve and solvent
        /// selection valve values of the run start and stop in the diagnostics.
        /// </summary>
        [Fact]
        public void FollowsARunAndKeepsTheValuesOfItsStartAndStop()
        {
            using (var instrument = new TestInstrument("flexcube-run", "DE62100006"))
            {
                var access = instrument.Access;
                var method = (FlexCubeMethod)access.GetDeviceMethod().CreateTemporaryClone();
                // The small stop time keeps the run short enough for the ten-second waits below.
                method.StopTime.StopTimeValue = 0.02;
                access.DownloadMethod(method);
                // The right valve is moved to position 2 and waited for before the run, so both
                // the start and stop snapshots must show it there.
                access.SendDirectControlCommand(new FlexCubeCommand_SimpleInstruction((FlexCubeConfig)access.GetDeviceConfig()) { Command = "VLV2:POS 2" });
                TestInstrument.WaitFor(() => ((FlexCubeStatus)access.GetDeviceStatus()).ValveRight.Position == 2);

                access.StartRun();
                // Waiting for Run first ensures that the Idle seen next is the end of this run and
                // not the idle state before the start.
                TestInstrument.WaitFor(() => access.RunState == DeviceRunStates.Run);
                TestInstrument.WaitFor(() => access.RunState == DeviceRunStates.Idle);

                // The stop snapshot may not be there yet when the run state turns idle, so the
                // diagnostics are polled until RunStopSpecified.
                TestInstrument.WaitFor(() => ((FlexCubeDiag)access.GetDeviceDiag()).RunStopSpecified);
                var diag = (FlexCubeDiag)access.GetDeviceDiag();
                Assert.True(diag.RunStartSpecified);
                Assert.Equal(2, diag.RunStart.ValveRight.Position);
                Assert.Equal(2, diag.RunStop.ValveRight.Position);
            }
        }

        /// <summary>
        /// Uploads the module's device settings XML through a get-settings-type request. Any other
        /// response type makes the cast throw InvalidCastException.
        /// </summary>
        private static string UploadSettings(IGenericModuleAccess access, FlexCubeConfig config)
        {
            IResponse response;
            access.ProcessRequest(new CommonRequest_GetDeviceSettingsType(config), out response);
            return ((CommonResponse_ReturnDeviceSettingsType)response).DeviceSettings;
        }
    }
}
