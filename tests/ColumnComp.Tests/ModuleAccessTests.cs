/*
 * Each test opens its own ColumnCompInstrument, with a distinct host and serial, and disposes it
 * by the using block. The tests write through DownloadMethod and SendDirectControlCommand, or
 * through a raw Execute. They read back through GetDeviceStatus, ColumnTags, GetDeviceMethod and
 * raw queries, whose replies have the form "RA 0000" followed by the instruction and its value.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Xunit;

namespace ColumnComp.Tests
{
    /// <summary>
    /// The column compartment module access on a compartment of the LabDeviceToolkit stand-in:
    /// status and column tags read back, method and device settings sent as firmware instructions,
    /// the thermostat and valve commands.
    /// </summary>
    public class ModuleAccessTests
    {
        [Fact]
        public void ReadsTemperaturesValveAndColumnTagsBack()
        {
            using (var instrument = new ColumnCompInstrument("tcc-status", "DE16000001"))
            {
                // The compartment reports its actuals again when a setting changes.
                instrument.Access.Execute("TEMP 35.5");
                // Polls until the status shows 35.5, because the instrument sends its actuals
                // again only after a setting changes. A fresh status is then read for the checks.
                ColumnCompInstrument.WaitFor(() => ((ColumnCompStatus)instrument.Access.GetDeviceStatus()).LeftTemperature.ActualTemperature == 35.5);
                var status = (ColumnCompStatus)instrument.Access.GetDeviceStatus();

                Assert.Equal(35.5, status.LeftTemperature.ActualTemperature);
                Assert.Equal(TemperatureControlModeStatusEnum.TemperatureSet, status.LeftTemperature.TemperatureControlMode);
                // The right set temperature is not set by the test, so it shows the compartment's
                // own state.
                Assert.Equal(30.0, status.RightTemperature.SetTemperature);
                Assert.Equal(ColumnValvePositionStateEnum.ValvePos_2, status.ColumnSwitchingValvePosition);
                // The left column tag is inserted with a description and a length of 150, and the
                // right tag is absent.
                Assert.Equal(ColumnTagStateEnum.Inserted, instrument.ModuleAccess.ColumnTags.LeftTag.State);
                Assert.Equal("C18 guard", instrument.ModuleAccess.ColumnTags.LeftTag.Content.Description);
                Assert.Equal(150, instrument.ModuleAccess.ColumnTags.LeftTag.Content.Length);
                Assert.Equal(ColumnTagStateEnum.NotPresent, instrument.ModuleAccess.ColumnTags.RightTag.State);
                // The configuration read back from the device must report the valve that
                // ColumnCompInstrument configured.
                Assert.True(((ColumnCompConfig)instrument.Access.GetDeviceConfig()).IsColumnSwitchingValveInstalled);
            }
        }

        [Fact]
        public void SendsTheMethodAsFirmwareInstructions()
        {
            using (var instrument = new ColumnCompInstrument("tcc-method", "DE16000002"))
            {
                // The current device method is cloned, and the clone is edited and downloaded.
                var method = (ColumnCompMethod)instrument.Access.GetDeviceMethod().CreateTemporaryClone();
                method.LeftTemperatureControl.TemperatureControlMode = TemperatureControlModeEnum.TemperatureSet;
                method.LeftTemperatureControl.Temperature = 45;
                method.RightTemperatureControl.TemperatureControlMode = TemperatureControlModeEnum.TemperatureSet;
                method.RightTemperatureControl.Temperature = 30;
                method.TemperatureCorrection.Offset = 0.5;
                method.ColumnValvePosition = ValvePositionEnum.ValvePos_2;

                instrument.Access.DownloadMethod(method);

                // Temperatures come back with two decimals, so 45 reads as "TEMP 45.00".
                // ValvePos_2 goes out as VALV 1, one lower, just as Position = 1 in the valve test
                // below ends at ValvePos_2.
                Assert.Equal("RA 0000 TEMP 45.00", instrument.Access.Execute("TEMP?"));
                Assert.Equal("RA 0000 RTMP 30.00", instrument.Access.Execute("RTMP?"));
                Assert.Equal("RA 0000 SEP 1", instrument.Access.Execute("SEP?"));
                Assert.Equal("RA 0000 VALV 1", instrument.Access.Execute("VALV?"));
                // The method read back from the device must match every downloaded value.
                var deviceMethod = (ColumnCompMethod)instrument.Access.GetDeviceMethod();
                Assert.Equal(45.0, deviceMethod.LeftTemperatureControl.Temperature);
                Assert.Equal(30.0, deviceMethod.RightTemperatureControl.Temperature);
                Assert.Equal(0.5, deviceMethod.TemperatureCorrection.Offset);
                Assert.Equal(ValvePositionEnum.ValvePos_2, deviceMethod.ColumnValvePosition);
            }
        }

        [Fact]
        public void SendsTheDeviceSettingsAsFirmwareInstructions()
        {
            using (var instrument = new ColumnCompInstrument("tcc-settings", "DE16000003"))
            {
                var settingsBO = (ColumnCompDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(instrument.ConfigBO);
                settingsBO.DeviceSettings.AtPowerOn_TurnOnTemperatureControl = true;
                settingsBO.DeviceSettings.LeakSensorEventMode = LeakSensorEventModeEnum.CondensationInfoEvent;

                instrument.Access.SendDirectControlCommand(
                    new CommonCommand_UpdateDeviceSettingsType(instrument.ConfigBO.Config) { DeviceSettings = settingsBO.SerializeCurrentSettings() });

                // Power-on temperature control shows as THON 1, and the condensation leak event
                // mode as CNDS 1.
                Assert.Equal("RA 0000 THON 1", instrument.Access.Execute("THON?"));
                Assert.Equal("RA 0000 CNDS 1", instrument.Access.Execute("CNDS?"));
            }
        }

        [Fact]
        public void ReadsAnOffNotReadyLimitWithTheDefaultValue()
        {
            using (var instrument = new ColumnCompInstrument("tcc-notready", "DE16000005"))
            {
                // The limit is read as off, yet its value must still be 0.8.
                var method = (ColumnCompMethod)instrument.Access.GetDeviceMethod();

                Assert.False(method.LeftTemperatureControl.NotReadyLimit.NotReadyLimitOn);
                Assert.Equal(0.8, method.LeftTemperatureControl.NotReadyLimit.NotReadyLimitValue);
            }
        }

        [Fact]
        public void SwitchesThermostatAndValve()
        {
            using (var instrument = new ColumnCompInstrument("tcc-commands", "DE16000004"))
            {
                ColumnCompConfig config = instrument.ConfigBO.Config;

                instrument.Access.SendDirectControlCommand(new ColumnCompCommand_TemperatureControlType(config) { SwitchOn = true });
                instrument.Access.SendDirectControlCommand(new ColumnCompCommand_SwitchColumnValveType(config) { Position = 1 });

                // The thermostat reply is checked at once, but the valve position is polled until
                // the status shows ValvePos_2.
                Assert.Equal("RA 0000 THRM 1", instrument.Access.Execute("THRM?"));
                ColumnCompInstrument.WaitFor(() => ((ColumnCompStatus)instrument.Access.GetDeviceStatus()).ColumnSwitchingValvePosition == ColumnValvePositionStateEnum.ValvePos_2);
                Assert.True(((ColumnCompStatus)instrument.Access.GetDeviceStatus()).ThermostatOn);

                instrument.Access.SendDirectControlCommand(new ColumnCompCommand_TemperatureControlType(config) { SwitchOn = false });
                // Switching off must read back as THRM 0.
                Assert.Equal("RA 0000 THRM 0", instrument.Access.Execute("THRM?"));
            }
        }
    }
}
