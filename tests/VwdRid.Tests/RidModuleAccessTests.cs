/*
 * Drives a refractive index detector through its module access and checks what the device reports
 * back. Each test creates its own disposable RidInstrument with a distinct name and serial number.
 * Changing status is awaited with VwdInstrument.WaitFor rather than read once. Methods and device
 * settings are downloaded and then read back as raw firmware query replies through Execute.
 * Commands go through SendDirectControlCommand, and the run test starts a run, waits for it to end
 * and reads the buffered chromatogram.
 */
using System.Collections.Generic;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Rid.BusinessObjects;
using Xunit;

namespace VwdRid.Tests
{
    /// <summary>
    /// The refractive index detector module access on a detector of the LabDeviceToolkit stand-in:
    /// status read back from the actuals, method and device settings sent as firmware instructions,
    /// the run's signal in the signal buffer, and the detector's commands.
    /// </summary>
    public class RidModuleAccessTests
    {
        [Fact]
        public void StatusFollowsTheActuals()
        {
            // The using block disposes the instrument at the end, even when an assertion fails.
            using (var instrument = new RidInstrument("rid-status", "DE30000001"))
            {
                // Waits for the initial signal 125.5 and temperature 35 to appear in the status.
                // The heater is still expected off at that point.
                VwdInstrument.WaitFor(() => instrument.Status.RISignal == 125.5 && instrument.Status.OpticalUnitTemperature == 35);
                Assert.False(instrument.Status.HeaterOn);

                // Heater on and purge valve active for 5. The status is then expected to show
                // both, with a valve open time of 5.
                instrument.Access.SendDirectControlCommand(new RidCommand_SwitchHeaterType(instrument.ConfigBO.Config) { SwitchOn = true });
                instrument.Access.SendDirectControlCommand(new RidCommand_SwitchPurgeValveType(instrument.ConfigBO.Config) { SwitchMode = ValveSwitchModeEnum.ActiveForSpecifiedTime, PurgeTime = 5 });

                VwdInstrument.WaitFor(() => instrument.Status.HeaterOn && instrument.Status.PurgeValveState.IsValveOpen);
                Assert.Equal(5.0, instrument.Status.PurgeValveState.ValveOpenTime);
            }
        }

        [Fact]
        public void SendsTheMethodAsFirmwareInstructions()
        {
            using (var instrument = new RidInstrument("rid-method", "DE30000002"))
            {
                // Edits go to the clone. The device method is read again after the download to see
                // what the device kept.
                var method = (RidMethod)instrument.Access.GetDeviceMethod().CreateTemporaryClone();
                method.OpticalUnitTemperature.Temperature = 40;
                method.Polarity = (int)PolarityEnum.Negative;
                method.Peakwidth = (int)PeakwidthEnum.Peakwidth2;
                method.AutoPurgeDuringAnalysis.AutoPurgeOn = true;
                method.AutoPurgeDuringAnalysis.PurgeTime = 30;
                var polarity = (ChangePolarity)method.Timetable.CreateInstruction(typeof(ChangePolarity));
                polarity.Time = 2.5;
                polarity.Polarity = (int)PolarityEnum.Positive;
                method.Timetable.TimetableEntry.Add(polarity);

                instrument.Access.DownloadMethod(method);

                // Each reply starts with RA 0000 and echoes the mnemonic with its value. The test
                // expects temperature 40 as TEMP 40, Negative polarity as POL 1, Peakwidth2 as
                // PKWD 5, and the purge time 30 as the first of the two TPRG values.
                Assert.Equal("RA 0000 TEMP 40", instrument.Access.Execute("TEMP?"));
                Assert.Equal("RA 0000 POL 1", instrument.Access.Execute("POL?"));
                Assert.Equal("RA 0000 PKWD 5", instrument.Access.Execute("PKWD?"));
                Assert.Equal("RA 0000 TPRG 30,5", instrument.Access.Execute("TPRG?"));
                // The device method read back also keeps the single timetable entry at time 2.5.
                var deviceMethod = (RidMethod)instrument.Access.GetDeviceMethod();
                Assert.Equal(40.0, deviceMethod.OpticalUnitTemperature.Temperature);
                Assert.Equal((int)PolarityEnum.Negative, deviceMethod.Polarity);
                Assert.Equal(30.0, deviceMethod.AutoPurgeDuringAnalysis.PurgeTime);
                Assert.Equal(2.5, ((ChangePolarity)deviceMethod.Timetable.TimetableEntry.Single()).Time);
            }
        }

        [Fact]
        public void SendsTheDeviceSettingsAsFirmwareInstructions()
        {
            using (var instrument = new RidInstrument("rid-settings", "DE30000003"))
            {
                // The settings are serialized and sent inside an update device settings command,
                // not downloaded as a method.
                var settingsBO = (RidDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(instrument.ConfigBO);
                settingsBO.DeviceSettings.AtPowerOn_TurnOnHeater = true;
                settingsBO.DeviceSettings.Output1 = AnalogOutputRangeEnum.Item100mV;

                instrument.Access.SendDirectControlCommand(
                    new CommonCommand_UpdateDeviceSettingsType(instrument.ConfigBO.Config) { DeviceSettings = settingsBO.SerializeCurrentSettings() });

                // Heater at power on is expected to read back as HON 1, and the 100mV range on
                // output 1 as ASC1 0.
                Assert.Equal("RA 0000 HON 1", instrument.Access.Execute("HON?"));
                Assert.Equal("RA 0000 ASC1 0", instrument.Access.Execute("ASC1?"));
            }
        }

        [Fact]
        public void RunsAutozeroHeaterAndValveCommands()
        {
            using (var instrument = new RidInstrument("rid-commands", "DE30000004"))
            {
                RidConfig config = instrument.ConfigBO.Config;

                // Sent in order: balance, heater on, recycle valve active forever, purge valve
                // inactive.
                instrument.Access.SendDirectControlCommand(new RidCommand_BalanceType(config));
                instrument.Access.SendDirectControlCommand(new RidCommand_SwitchHeaterType(config) { SwitchOn = true });
                instrument.Access.SendDirectControlCommand(new RidCommand_SwitchRecyclingValveType(config) { SwitchMode = ValveSwitchModeEnum.ActiveForever });
                instrument.Access.SendDirectControlCommand(new RidCommand_SwitchPurgeValveType(config) { SwitchMode = ValveSwitchModeEnum.Inactive });

                // Only the RA prefix of the ZOUT reply is checked, not its value.
                Assert.StartsWith("RA", instrument.Access.Execute("ZOUT?"));
                Assert.Equal("RA 0000 HEAT 1", instrument.Access.Execute("HEAT?"));
                Assert.Equal("RA 0000 VREC 1", instrument.Access.Execute("VREC?"));
                Assert.Equal("RA 0000 VREF 0", instrument.Access.Execute("VREF?"));
            }
        }

        [Fact]
        public void BuffersTheSignalOfARun()
        {
            using (var instrument = new RidInstrument("rid-signal", "DE30000005"))
            {
                instrument.Access.StartRun();
                // Waiting for Run first keeps the Idle wait below from passing on the idle state
                // from before the run started.
                VwdInstrument.WaitFor(() => instrument.Access.RunState == DeviceRunStates.Run);
                // Idle alone is not enough. IsDeviceRunComplete must also report the run as done
                // before the buffer is read.
                VwdInstrument.WaitFor(() => instrument.Access.RunState == DeviceRunStates.Idle && instrument.Access.IsDeviceRunComplete());

                List<double> chromatogram;
                bool endOfData;
                instrument.Access.SignalBuffer.GetChromData(0, out chromatogram, out endOfData);

                // endOfData must be true after this single call, so the whole run's data comes
                // back at once.
                Assert.True(endOfData);
                // The first point and the largest point are checked against the values this test
                // expects from the run.
                Assert.Equal(-200, chromatogram[0]);
                Assert.Equal(19800, chromatogram.Max());
            }
        }
    }
}
