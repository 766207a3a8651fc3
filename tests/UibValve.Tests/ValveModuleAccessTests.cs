/*
 * Runs the valve module access against valves reached by host name. Connect creates a
 * ModuleInstrument whose access is a ValveModuleAccessDispatcher and whose config callback sets
 * the ValveVersion to the requested head. Tests switch positions with direct control commands and
 * download methods and device settings. They check the results through the status position, raw
 * firmware queries sent via Execute, and methods or settings read back from the device. Position
 * and readiness changes are polled with ModuleInstrument.WaitFor; everything else is read once
 * after the call that causes it.
 */
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Agilent.LCDrivers.Valve.ModuleAccess;
using Xunit;

namespace UibValve.Tests
{
    /// <summary>
    /// The valve module access (through the dispatcher the valve driver creates) against valves
    /// of the LabDeviceToolkit stand-in.
    /// </summary>
    public class ValveModuleAccessTests
    {
        /// <summary>
        /// The head defaults to 10 ports and 2 positions; the drive timetable test passes the
        /// 9-port, 8-position head instead, and the config cast in the callback assumes a
        /// ValveConfig.
        /// </summary>
        private static ModuleInstrument Connect(string host, string moduleType, string serial, ValveVersionEnum head = ValveVersionEnum.Item10Port2Positions)
        {
            return new ModuleInstrument(host, Services.Service, moduleType, serial,
                (devDrv, configBO) => new ValveModuleAccessDispatcher(devDrv, (ILCConfiguration)configBO.Config),
                config => ((ValveConfig)config).ValveVersion = head);
        }

        /// <summary>
        /// Reads the position from a fresh status each call; the cast assumes the access returns a
        /// ValveStatus.
        /// </summary>
        private static int Position(IGenericModuleAccess access)
        {
            return ((ValveStatus)access.GetDeviceStatus()).Position;
        }

        [Fact]
        public void ConnectsReadsThePositionAndFollowsTheLedState()
        {
            using (ModuleInstrument instrument = Connect("valve-states", "G1157A", "DE11570001"))
            {
                IGenericModuleAccess access = instrument.Access;
                Assert.True(access.ConnectionState == DeviceConnectionStates.Online, string.Join("|", access.OfflineDescriptionList));
                // Straight after connecting, the valve reports NotReady and position 2; only after
                // GetSystemReady is the ready state polled until it becomes Ready.
                Assert.Equal(DeviceReadyStates.NotReady, access.ReadyState);
                Assert.Equal(2, Position(access));

                access.GetSystemReady();

                ModuleInstrument.WaitFor(() => access.ReadyState == DeviceReadyStates.Ready);
                Assert.Equal(DeviceErrorStates.NoError, access.ErrorState);
            }
        }
    

        [Fact]
        public void SwitchesThePositionAndReportsIt()
        {
            using (ModuleInstrument instrument = Connect("valve-switch", "G1160A", "DE11600001"))
            {
                IGenericModuleAccess access = instrument.Access;
                var config = (ValveConfig)access.GetDeviceConfig();
                // The G1160A starts at position 1, and the switch to 12, its last position, is
                // confirmed both through the status and through the raw POS query.
                Assert.Equal(1, Position(access));

                access.SendDirectControlCommand(new ValveCommand_SwitchPositionType(config) { Position = 12 });
                ModuleInstrument.WaitFor(() => Position(access) == 12);
                Assert.Equal("RA 0000 POS 12", access.Execute("POS?"));

                // Next wraps from the last position to the first, previous back again.
                access.SendDirectControlCommand(new ValveCommand_NextPositionType(config));
                ModuleInstrument.WaitFor(() => Position(access) == 1);
                access.SendDirectControlCommand(new ValveCommand_PreviousPositionType(config));
                ModuleInstrument.WaitFor(() => Position(access) == 12);
            }
        }

        [Fact]
        public void DownloadsTheMethodAsFirmwareInstructionsAndReadsItBack()
        {
            using (ModuleInstrument instrument = Connect("valve-method", "G1160A", "DE11600002"))
            {
                IGenericModuleAccess access = instrument.Access;
                // The temporary clone gets a starting position of 5, RestoreHomePos after the run,
                // the name Waste for position 1, and two timetable entries.
                var method = (ValveMethod)access.GetDeviceMethod().CreateTemporaryClone();
                method.PositionSwitchMode = SwitchPositionEnum.PositionValueSpecified;
                method.Position = 5;
                method.PositionSwitchAfterRunMode = SwitchPositionAfterRunEnum.RestoreHomePos;
                method.PositionDescription[0].Description = "Waste";
                // This entry keeps the switch mode CreateInstruction gives it and sets position 7;
                // the second entry sets IncreasePos instead of a position.
                var entry = (ChangePosition)method.Timetable.CreateInstruction(typeof(ChangePosition));
                entry.Time = 1.5;
                entry.Position = 7;
                method.Timetable.TimetableEntry.Add(entry);
                var next = (ChangePosition)method.Timetable.CreateInstruction(typeof(ChangePosition));
                next.Time = 3;
                next.PositionSwitchMode = SwitchPositionEnum.IncreasePos;
                method.Timetable.TimetableEntry.Add(next);

                access.DownloadMethod(method);

                // Each setting is read back by its own query: starting position 5 as APOS 5,
                // RestoreHomePos as RHPO -1, and the first name as POS:NAME 1 with the quoted
                // text.
                Assert.Equal("RA 0000 APOS 5", access.Execute("APOS?"));
                Assert.Equal("RA 0000 RHPO -1", access.Execute("RHPO?"));
                Assert.Equal("RA 0000 POS:NAME 1,\"Waste\"", access.Execute("POS:NAME? 1"));
                // The reply to COSY:NEXT? 3,1 must match exactly, including its nested quotes.
                Assert.Equal("RA 0000 COSY:NEXT 1,\"COSY:ISEQ 3,3,\"NPOS 1\"\",", access.Execute("COSY:NEXT? 3,1"));

                // Reading the method back from the device shows the firmware instructions turn
                // back into the same position, after-run mode, name and two entries in order.
                var device = (ValveMethod)access.GetDeviceMethod();
                Assert.Equal(5, device.Position);
                Assert.Equal(SwitchPositionAfterRunEnum.RestoreHomePos, device.PositionSwitchAfterRunMode);
                Assert.Equal("Waste", device.PositionDescription[0].Description);
                var entries = device.Timetable.TimetableEntry.Cast<ChangePosition>().ToList();
                Assert.Equal(2, entries.Count);
                Assert.Equal(7, entries[0].Position);
                Assert.Equal(SwitchPositionEnum.IncreasePos, entries[1].PositionSwitchMode);
            }
        }
    

        [Fact]
        public void ValveDriveTakesItsHeadActualPositionAndClusterPartners()
        {
            using (ModuleInstrument instrument = Connect("valve-drive", "G1170A", "DE11700001"))
            {
                IGenericModuleAccess access = instrument.Access;
                Assert.True(access.ConnectionState == DeviceConnectionStates.Online, string.Join("|", access.OfflineDescriptionList));
                var config = (ValveConfig)access.GetDeviceConfig();
                // The drive takes its head from the Connect callback, so with the default head it
                // has 2 positions.
                Assert.Equal(ValveVersionEnum.Item10Port2Positions, config.ValveVersion);
                Assert.Equal(2, config.NumPositions);

                // Position 2 is the last position of this head.
                access.SendDirectControlCommand(new ValveCommand_SwitchPositionType(config) { Position = 2 });
                ModuleInstrument.WaitFor(() => Position(access) == 2);

                IResponse response;
                // Of the two possible partners only the second is selected; after the download,
                // DPLP? names it as module type and serial joined by a colon.
                access.ProcessRequest(new CommonRequest_DownloadDeviceSettings(config)
                {
                    DeviceSettings = "<ValveDeviceSettings><AutomaticTurnOn><TurnOn>false</TurnOn><DateTime>2020-01-01T00:00:00</DateTime></AutomaticTurnOn>" +
                        "<PressureClusterPartner><Mode>UseSelected</Mode>" +
                        "<PossiblePressureClusterPartner><ModuleType>G1312B</ModuleType><SerialNumber>DE00000011</SerialNumber><IsSelected>false</IsSelected></PossiblePressureClusterPartner>" +
                        "<PossiblePressureClusterPartner><ModuleType>G1312B</ModuleType><SerialNumber>DE00000012</SerialNumber><IsSelected>true</IsSelected></PossiblePressureClusterPartner>" +
                        "</PressureClusterPartner></ValveDeviceSettings>"
                }, out response);
                Assert.True(((CommonResponse_DownloadResult)response).Result, ((CommonResponse_DownloadResult)response).EnMessage);
                Assert.Equal("RA 0000 DPLP \"G1312B:DE00000012\"", access.Execute("DPLP?"));

                // Settings read back from the device keep the mode and the selection on the second
                // partner.
                access.ProcessRequest(new CommonRequest_GetDeviceSettingsType(config), out response);
                string settings = ((CommonResponse_ReturnDeviceSettingsType)response).DeviceSettings;
                Assert.Contains("<Mode>UseSelected</Mode>", settings);
                Assert.Contains("<SerialNumber>DE00000012</SerialNumber><IsSelected>true</IsSelected>", settings);
            }
        }
    

        [Fact]
        public void ValveDriveGetsItsTimetableAsAtInstructions()
        {
            using (ModuleInstrument instrument = Connect("valve-drive-method", "G1170A", "DE11700002", ValveVersionEnum.Item9Port8Positions))
            {
                IGenericModuleAccess access = instrument.Access;
                var method = (ValveMethod)access.GetDeviceMethod().CreateTemporaryClone();
                // The 9-port, 8-position head passed to Connect gives the method's configuration 8
                // positions.
                Assert.Equal(8, method.Configuration.NumPositions);
                // A stop time of 3 reads back as STPT 3.00, with two decimals.
                method.StopTime.StopTimeMode = StopTimeModeEnum.StopTime_Set;
                method.StopTime.StopTimeValue = 3;
                // An absolute move to position 4 at 0.5 is followed by a decrease at 1, and
                // reading the method back must restore both in order.
                var entry = (ChangePosition)method.Timetable.CreateInstruction(typeof(ChangePosition));
                entry.Time = 0.5;
                entry.Position = 4;
                method.Timetable.TimetableEntry.Add(entry);
                var back = (ChangePosition)method.Timetable.CreateInstruction(typeof(ChangePosition));
                back.Time = 1;
                back.PositionSwitchMode = SwitchPositionEnum.DecreasePos;
                method.Timetable.TimetableEntry.Add(back);

                access.DownloadMethod(method);

                Assert.Equal("RA 0000 STPT 3.00", access.Execute("STPT?"));
                var entries = ((ValveMethod)access.GetDeviceMethod()).Timetable.TimetableEntry.Cast<ChangePosition>().ToList();
                Assert.Equal(2, entries.Count);
                Assert.Equal(4, entries[0].Position);
                // A decrease is the negative position count on the drive (AT:POS 1.00,-8).
                Assert.Equal(SwitchPositionEnum.DecreasePos, entries[1].PositionSwitchMode);
            }
        }
    }
}
