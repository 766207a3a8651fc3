/*
 * Tests that the fraction collector module access turns driver-side actions into firmware state on
 * simulated instruments. The actions covered are connecting, device settings, method download,
 * direct control commands and the ready and run states. Each test creates its own TestInstrument
 * by name and serial number and disposes it when the test ends. The test asserts the connection is
 * online first, then acts through IGenericModuleAccess. It checks the outcome in two ways: raw
 * firmware queries sent with Execute, whose replies start with "RA 0000", and the status or method
 * objects read back through the same access.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Xunit;

namespace FractionCollector.Tests
{
    /// <summary>
    /// The fraction collector module access against fraction collectors of the LabDeviceToolkit
    /// stand-in: connecting, status, method and device settings as firmware instructions, commands.
    /// </summary>
    public class ModuleAccessTests
    {
        [Fact]
        public void ConnectsAndFollowsTheThermostatThroughDeviceSettingsAndStatus()
        {
            // The configuration callback marks a thermostat as installed; the thermostat settings
            // and status checked below depend on it.
            using (var instrument = new TestInstrument("fc-status", "DE64000001", config => config.IsThermostatInstalled = true))
            {
                IGenericModuleAccess access = instrument.Access;
                // The assertion message joins the offline descriptions, so a connection that fails
                // shows its reasons instead of a bare false.
                Assert.True(access.ConnectionState == DeviceConnectionStates.Online, string.Join("|", access.OfflineDescriptionList));
                // The thermostat starts switched off, so the later true power state can only come
                // from the settings sent below.
                Assert.False(((FractionCollectorStatus)access.GetDeviceStatus()).ThermostatPowerOn);

                // The settings business object is created through the registered device settings
                // service from this instrument's configuration, then cast to the fraction
                // collector type so its thermostat fields can be set.
                var settingsBO = (FractionCollectorDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(instrument.ConfigBO);
                settingsBO.DeviceSettings.ThermostatOn = true;
                settingsBO.DeviceSettings.SetTemperature.SetTemperatureMode = SetTemperatureModeEnum.Set;
                settingsBO.DeviceSettings.SetTemperature.Temperature = 8;
                // The edited settings are serialized and sent as the common update command, which
                // turns them into the TEMP and THRM:PWR values queried next.
                access.SendDirectControlCommand(new CommonCommand_UpdateDeviceSettingsType(instrument.ConfigBO.Config) { DeviceSettings = settingsBO.SerializeCurrentSettings() });

                Assert.Equal("RA 0000 TEMP 8", access.Execute("TEMP?"));
                Assert.Equal("RA 0000 THRM:PWR 1", access.Execute("THRM:PWR?"));
                // The reported actual temperature reaches 8 only after the device status has been
                // refreshed, so it is polled rather than asserted at once.
                TestInstrument.WaitFor(() => ((FractionCollectorStatus)access.GetDeviceStatus()).ThermostatTemperature.ActualTemperature == 8);
                Assert.True(((FractionCollectorStatus)access.GetDeviceStatus()).ThermostatPowerOn);
            }
        }

        [Fact]
        public void DownloadsTheMethodWithItsFractionTableAsFirmwareInstructions()
        {
            using (var instrument = new TestInstrument("fc-method", "DE64000002"))
            {
                IGenericModuleAccess access = instrument.Access;
                Assert.True(access.ConnectionState == DeviceConnectionStates.Online, string.Join("|", access.OfflineDescriptionList));
                // The test edits a clone of the device method, so the values checked after the
                // download can only have come back from the device.
                var method = (FractionCollectorMethod)access.GetDeviceMethod().CreateTemporaryClone();
                method.StopTime.StopTimeMode = StopTimeModeEnum.StopTime_Set;
                method.StopTime.StopTimeValue = 10;
                method.FractionTriggerMode.Mode = FractionCollectorTriggerModeEnum.Time_Based_Timeslices;
                method.FractionTriggerMode.Timeslices = 0.25;
                // The timetable creates the instruction from its type; at minute 2 it switches
                // collection to 5 fractions by number.
                var entry = (ChangeTriggerMode)method.Timetable.CreateInstruction(typeof(ChangeTriggerMode));
                entry.Time = 2;
                entry.Mode = MethodTriggerModeEnum.Time_Based_Number_Of_Fractions;
                entry.NumberOfFractions = 5;
                method.Timetable.TimetableEntry.Add(entry);

                access.DownloadMethod(method);

                // The TMOD reply is the firmware form of the downloaded trigger settings.
                Assert.Equal("RA 0000 TMOD 1,15000", access.Execute("TMOD?"));
                var device = (FractionCollectorMethod)access.GetDeviceMethod();
                Assert.Equal(FractionCollectorTriggerModeEnum.Time_Based_Timeslices, device.FractionTriggerMode.Mode);
                Assert.Equal(0.25, device.FractionTriggerMode.Timeslices);
                // Exactly one timetable entry must survive the round trip, and it must keep its
                // ChangeTriggerMode type and values.
                var read = Assert.IsType<ChangeTriggerMode>(Assert.Single(device.Timetable.TimetableEntry));
                Assert.Equal(MethodTriggerModeEnum.Time_Based_Number_Of_Fractions, read.Mode);
                Assert.Equal(5, read.NumberOfFractions);
            }
        }

        [Fact]
        public void ResetsTheFractionAndFunnelVolumesOfItsTrays()
        {
            using (var instrument = new TestInstrument("fc-commands", "DE64000003"))
            {
                var access = instrument.Access;
                Assert.True(access.ConnectionState == DeviceConnectionStates.Online, string.Join("|", access.OfflineDescriptionList));

                // Each reset command leaves its own value in ZVOL: 1 after the fraction volume
                // reset and 2 after the funnel tray reset, so the queries tell the two commands
                // apart.
                access.SendDirectControlCommand(new FractionCollectorCommand_ResetFractionVolumeType(instrument.ConfigBO.Config));
                Assert.Equal("RA 0000 ZVOL 1", access.Execute("ZVOL?"));

                access.SendDirectControlCommand(new FractionCollectorCommand_ResetFunnelTrayVolumeType(instrument.ConfigBO.Config));
                Assert.Equal("RA 0000 ZVOL 2", access.Execute("ZVOL?"));
            }
        }
    
        [Fact]
        public void FollowsTheReadyAndRunStatesOfTheModule()
        {
            using (var instrument = new TestInstrument("fc-run", "DE64000004"))
            {
                IGenericModuleAccess access = instrument.Access;
                Assert.True(access.ConnectionState == DeviceConnectionStates.Online, string.Join("|", access.OfflineDescriptionList));
                // A freshly connected module is not ready until it is asked to be, which makes the
                // Ready state below a result of GetSystemReady.
                Assert.Equal(DeviceReadyStates.NotReady, access.ReadyState);

                access.GetSystemReady();
                TestInstrument.WaitFor(() => access.ReadyState == DeviceReadyStates.Ready);

                // The run is expected to reach Run and then return to Idle without a stop command
                // from the test.
                access.StartRun();
                TestInstrument.WaitFor(() => access.RunState == DeviceRunStates.Run);
                TestInstrument.WaitFor(() => access.RunState == DeviceRunStates.Idle);
            }
        }
    }
}
