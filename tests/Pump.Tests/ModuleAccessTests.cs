/*
 * Drives the pump module access against pumps provided by PumpInstrument, each disposed at the end
 * of its test. Tests download a method or device settings and then query the pump with raw
 * commands through Access.Execute or instrument.List. They compare the replies as whole strings,
 * so any change in number formatting makes them fail. Status, ready and run states change
 * asynchronously, so PumpInstrument.WaitFor polls for a condition before the values are read.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Xunit;

namespace Pump.Tests
{
    /// <summary>
    /// The pump module access against pumps of the LabDeviceToolkit stand-in.
    /// </summary>
    public class ModuleAccessTests
    {
        /// <summary>
        /// The method goes to the pump as firmware instructions (PumpMethod2FW), and the status
        /// follows what the pump reports on its monitor channel.
        /// </summary>
        [Fact]
        public void DownloadsTheMethodAndReadsTheStatusBack()
        {
            // Each test uses its own instrument name and serial number.
            using (var instrument = new PumpInstrument("pump-download", "DE00000101"))
            {
                PumpMethodBO methodBO = Pump.CreateMethodBO(instrument.ConfigBO);
                methodBO.Method.Flow = 2.5;
                methodBO.Method.HighPressureLimit = 350;
                methodBO.Method.SolventComposition[1].Percentage = 40;
                var flow = (ChangeFlowType)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeFlowType));
                flow.Time = 1;
                flow.Flow = 1.5;
                methodBO.Method.Timetable.TimetableEntry.Add(flow);

                instrument.Access.DownloadMethod(methodBO.Method);

                // Flow comes back with three decimals and the pressure limit with two. These
                // values reflect the method fields set above.
                Assert.Equal("RA 0000 FLOW 2.500", instrument.Access.Execute("FLOW?"));
                Assert.Equal("RA 0000 HIPR 350.00", instrument.Access.Execute("HIPR?"));
                Assert.Equal("RA 0000 COMP 40.00,-1,-1", instrument.Access.Execute("COMP?"));
                // The single timetable entry at time 1 with flow 1.5 is the one line listed for
                // "TT".
                Assert.Equal(new[] { "AT:FLOW 1.00,1.500" }, instrument.List("TT"));

                var deviceMethod = (PumpMethod)instrument.Access.GetDeviceMethod();
                Assert.Equal(2.5, deviceMethod.Flow);
                Assert.Single(deviceMethod.Timetable.TimetableEntry);

                // The status is read only after the reported flow has reached the downloaded 2.5;
                // reading earlier could still show the old value.
                PumpInstrument.WaitFor(() => ((PumpStatus)instrument.Access.GetDeviceStatus()).Flow == 2.5);
                var status = (PumpStatus)instrument.Access.GetDeviceStatus();
                // The pressure is compared with the fixed value the instrument reports.
                Assert.Equal(123.45, status.Pressure);
                // The pump is asked for LIST "LICENSES"; the stand-in lists none, so no trial licence.
                Assert.True(status.EmulationSpecified);
                Assert.False(status.Emulation.IsTrialVersion);
            }
        }

        [Fact]
        public void DownloadsTheDeviceSettings()
        {
            using (var instrument = new PumpInstrument("pump-settings", "DE00000102"))
            {
                var settingsBO = (PumpDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(instrument.ConfigBO);
                settingsBO.DeviceSettings.BottleSolventNotReadyLimit.NotReadyLimitOn = true;
                settingsBO.DeviceSettings.BottleSolventNotReadyLimit.NotReadyLimitValue = 0.5;
                settingsBO.DeviceSettings.BottleSolventLimitErrorOn = true;
                settingsBO.DeviceSettings.BottleSolvents.BottleMaxFillingB = 2;
                settingsBO.DeviceSettings.BottleSolvents.BottleFillingB = 1.5;
                settingsBO.DeviceSettings.BottleSolvents.DownloadBottleFillingBOn = true;
                // The request carries the settings as the XML string from the settings business
                // object, built against the instrument's configuration.
                var request = new CommonRequest_DownloadDeviceSettings((LCConfigBaseType)instrument.ConfigBO.Config) { DeviceSettings = settingsBO.SerializeCurrentSettings() };

                IResponse response;
                instrument.Access.ProcessRequest(request, out response);

                // Success is read from the response; the raw queries then confirm the bottle
                // limit, the error flag and bottle B each reached the pump.
                Assert.True(((CommonResponse_DownloadResult)response).Result);
                Assert.Equal("RA 0000 SNRL 1,500000", instrument.Access.Execute("SNRL?"));
                Assert.Equal("RA 0000 ESER 1", instrument.Access.Execute("ESER?"));
                Assert.Equal("RA 0000 DIAG:CRST BOTB,500000", instrument.Access.Execute("DIAG:CRST? BOTB"));
            }
        }

        [Fact]
        public void FollowsTheReadyAndRunStatesOfThePump()
        {
            using (var instrument = new PumpInstrument("pump-run", "DE00000103"))
            {
                var access = instrument.Access;
                // Before any method or ready request the pump is off, so the access reports
                // NotReady and lists "Pump is off".
                Assert.Equal(DeviceReadyStates.NotReady, access.ReadyState);
                Assert.Contains("Pump is off", access.NotReadyDescriptionList);

                PumpMethodBO methodBO = Pump.CreateMethodBO(instrument.ConfigBO);
                // A short stop time lets the run end on its own, so the test can wait for the
                // return to Idle.
                methodBO.Method.StopTime.StopTimeValue = 0.02;
                access.DownloadMethod(methodBO.Method);

                access.GetSystemReady();
                PumpInstrument.WaitFor(() => access.ReadyState == DeviceReadyStates.Ready);
                Assert.Equal(DeviceRunStates.Idle, access.RunState);

                // The run state is awaited twice: first Run, then Idle once the stop time has
                // passed. Only then is the error state checked.
                access.StartRun();
                PumpInstrument.WaitFor(() => access.RunState == DeviceRunStates.Run);
                PumpInstrument.WaitFor(() => access.RunState == DeviceRunStates.Idle);
                Assert.Equal(DeviceErrorStates.NoError, access.ErrorState);
            }
        }
    }
}
