/*
 * Exercises the detector's module access from end to end. Each test builds a VwdInstrument inside
 * a using block, so it is disposed when the test ends. The test drives the instrument through
 * Access with direct-control commands, method or settings downloads, or raw firmware instructions
 * passed to Execute. It then checks the outcome by waiting on Status with WaitFor, or by querying
 * the firmware and comparing the whole reply, which takes the form "RA 0000" followed by the
 * instruction and its value.
 */
using System.Collections.Generic;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Vwd.BusinessObjects;
using Xunit;

namespace VwdRid.Tests
{
    /// <summary>
    /// The variable wavelength detector module access on a detector of the LabDeviceToolkit
    /// stand-in: status read back, method and device settings sent as firmware instructions, the
    /// run's signal in the signal buffer, and the detector's commands.
    /// </summary>
    public class VwdModuleAccessTests
    {
        [Fact]
        public void StatusFollowsTheLampAndTheSignalWavelength()
        {
            using (var instrument = new VwdInstrument("vwd-status", "G1314C", "DE20000001"))
            {
                Assert.Equal(VwdLampStateEnum.Off, instrument.Status.UVLampState);
                // Before any command the status already reports a signal wavelength of 254, so the
                // later wait for 280 can only pass once the instruction below takes effect.
                VwdInstrument.WaitFor(() => instrument.Status.Signals.Signal.Wavelength == 254);

                // The lamp is switched by a direct-control command, while the wavelength is set by
                // a raw firmware instruction; status has to reflect both paths.
                instrument.Access.SendDirectControlCommand(new VwdCommand_SwitchUVLampType(instrument.ConfigBO.Config) { SwitchOn = true });
                instrument.Access.Execute("SIG1 280");

                VwdInstrument.WaitFor(() => instrument.Status.UVLampState == VwdLampStateEnum.On);
                VwdInstrument.WaitFor(() => instrument.Status.Signals.Signal.Wavelength == 280);
            }
        }

        [Fact]
        public void SendsTheMethodAsFirmwareInstructions()
        {
            using (var instrument = new VwdInstrument("vwd-method", "G1314C", "DE20000002"))
            {
                // Edits go to the object returned by CreateTemporaryClone, so the later
                // GetDeviceMethod call shows only what DownloadMethod actually sent to the device.
                var method = (VwdMethod)instrument.Access.GetDeviceMethod().CreateTemporaryClone();
                method.Signals.Signal.Wavelength = 280;
                method.Peakwidth = 5;
                method.ScanVariables.WavelengthTo = 500;
                var timetable = (VwdTimetable)method.Timetable;
                // The timetable creates the instruction itself, and it only becomes part of the
                // method once it is added to TimetableEntry.
                var signal = (ChangeSignal)timetable.CreateInstruction(typeof(ChangeSignal));
                signal.Time = 1.5;
                signal.Signal.Wavelength = 230;
                timetable.TimetableEntry.Add(signal);

                instrument.Access.DownloadMethod(method);

                Assert.Equal("RA 0000 SIG1 280", instrument.Access.Execute("SIG1?"));
                Assert.Equal("RA 0000 PKWD 5", instrument.Access.Execute("PKWD?"));
                // Only the peakwidth was set, yet the test expects the data-rate query to also
                // read back 5.
                Assert.Equal("RA 0000 DRAT 5", instrument.Access.Execute("DRAT?"));
                // The third value is the WavelengthTo of 500 set above; the other three are left
                // as they were in the cloned method.
                Assert.Equal("RA 0000 SCAN:PAR 0,190,500,2", instrument.Access.Execute("SCAN:PAR?"));
                var deviceMethod = (VwdMethod)instrument.Access.GetDeviceMethod();
                Assert.Equal(280.0, deviceMethod.Signals.Signal.Wavelength);
                Assert.Equal(5, deviceMethod.Peakwidth);
                Assert.Equal(500, deviceMethod.ScanVariables.WavelengthTo);
                // Single() also proves that the download kept exactly one timetable entry, the
                // change at 1.5 to 230.
                Assert.Equal(230.0, ((ChangeSignal)deviceMethod.Timetable.TimetableEntry.Single()).Signal.Wavelength);
            }
        }

        [Fact]
        public void SendsTheDeviceSettingsAsFirmwareInstructions()
        {
            using (var instrument = new VwdInstrument("vwd-settings", "G1314C", "DE20000003"))
            {
                // The settings object is built for this instrument's configuration and then
                // serialized into the update command, so the device receives the whole settings
                // set at once.
                var settingsBO = (VwdDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(instrument.ConfigBO);
                settingsBO.DeviceSettings.AtPowerOn_TurnOnUVLamp = true;
                settingsBO.DeviceSettings.LampType = VwdLampTypeEnum.G131460100;
                settingsBO.DeviceSettings.Output1 = AnalogOutputRangeEnum.Item100mV;

                instrument.Access.SendDirectControlCommand(
                    new CommonCommand_UpdateDeviceSettingsType(instrument.ConfigBO.Config) { DeviceSettings = settingsBO.SerializeCurrentSettings() });

                Assert.Equal("RA 0000 D2ON 1", instrument.Access.Execute("D2ON?"));
                // The test expects the chosen lamp type to be sent as LTYP 1 and the 100 mV output
                // range as ASC1 0.
                Assert.Equal("RA 0000 LTYP 1", instrument.Access.Execute("LTYP?"));
                Assert.Equal("RA 0000 ASC1 0", instrument.Access.Execute("ASC1?"));
            }
        }

        [Fact]
        public void RunsLampBalanceAndScanCommands()
        {
            using (var instrument = new VwdInstrument("vwd-commands", "G1314C", "DE20000004"))
            {
                VwdConfig config = instrument.ConfigBO.Config;

                instrument.Access.SendDirectControlCommand(new VwdCommand_SwitchUVLampType(config) { SwitchOn = true });
                instrument.Access.SendDirectControlCommand(new VwdCommand_BalanceType(config));
                instrument.Access.SendDirectControlCommand(new VwdCommand_TakeSampleScanType(config));
                // A single wait covers the lamp, balance and scan flags together, so the order in
                // which status reports them does not matter.
                VwdInstrument.WaitFor(() => instrument.Status.UVLampState == VwdLampStateEnum.On && instrument.Status.Balancing && instrument.Status.IsScanRunning);
                // The scan is still running when SCAN:TAKE is queried, because the abort comes
                // only afterwards.
                Assert.Equal("RA 0000 SCAN:TAKE 0", instrument.Access.Execute("SCAN:TAKE?"));

                instrument.Access.SendDirectControlCommand(new VwdCommand_AbortScanType(config));
                instrument.Access.SendDirectControlCommand(new VwdCommand_SwitchUVLampType(config) { SwitchOn = false });
                VwdInstrument.WaitFor(() => instrument.Status.UVLampState == VwdLampStateEnum.Off && !instrument.Status.IsScanRunning);
            }
        }

        [Fact]
        public void BuffersTheSignalOfARun()
        {
            using (var instrument = new VwdInstrument("vwd-signal", "G1314C", "DE20000005"))
            {
                instrument.Access.StartRun();
                // Waiting for Run first keeps the next wait from passing on the idle state the
                // instrument had before StartRun.
                VwdInstrument.WaitFor(() => instrument.Access.RunState == DeviceRunStates.Run);
                VwdInstrument.WaitFor(() => instrument.Access.RunState == DeviceRunStates.Idle && instrument.Access.IsDeviceRunComplete());

                List<double> chromatogram;
                bool endOfData;
                // Reads from index 0 onwards; endOfData being true means the returned list already
                // reaches the end of the buffered signal.
                instrument.Access.SignalBuffer.GetChromData(0, out chromatogram, out endOfData);

                Assert.True(endOfData);
                // The test expects the run to start at 100 and peak at 50100.
                Assert.Equal(100, chromatogram[0]);
                Assert.Equal(50100, chromatogram.Max());
            }
        }

        [Fact]
        public void ReadsLampAndCellTagsOfANucleusDetector()
        {
            // Unlike the other tests this one builds a G1314D, and expects it to report lamp and
            // cell tags.
            using (var instrument = new VwdInstrument("vwd-tags", "G1314D", "DE20000006"))
            {
                VwdStatus status = instrument.Status;

                // Each Specified flag is checked before the tag it guards is read.
                Assert.True(status.LampTagSpecified);
                Assert.Equal("G1314-60100", status.LampTag.ProductNumber);
                Assert.Equal(100.0, status.LampTag.BurnTime);
                Assert.True(status.CellTagSpecified);
                Assert.Equal(14.0, status.CellTag.CellVolume);
            }
        }
    }
}
