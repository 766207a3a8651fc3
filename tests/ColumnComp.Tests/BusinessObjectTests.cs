/*
 * Round-trips each column compartment business object through its XML and checks what survives. It
 * also covers validation, capability lookup, and the copy of column tags into the status. Objects
 * are created through the part's Services.Service, cast to the matching service interface. Most
 * tests start from m_configBO, a G1316C configuration. A copy is made by serializing one object
 * and deserializing into a second new one, so asserts on the copy show only what the XML carries.
 */
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Xunit;

namespace ColumnComp.Tests
{
    /// <summary>
    /// Configuration, method, status, device settings, diagnostics, capabilities and command XML
    /// into the column compartment business objects and back, through the part's service.
    /// </summary>
    public class BusinessObjectTests
    {
        /// <summary>
        /// xUnit builds a new instance of the test class for each test. Each test therefore gets
        /// its own G1316C configuration, and edits to it do not carry into other tests.
        /// </summary>
        private readonly ColumnCompConfigBO m_configBO = ColumnCompServices.CreateConfigBO("G1316C");

        /// <summary>
        /// The method BO is created from the Config object. Tests set the config fields they need,
        /// such as the valve, before calling this.
        /// </summary>
        private ColumnCompMethodBO CreateMethodBO(ColumnCompConfigBO configBO)
        {
            return (ColumnCompMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
        }

        [Fact]
        public void CapabilitiesTellTheCompartmentsApart()
        {
            // Find takes the product number, and the results are cast to the column compartment
            // capability type to reach the supported capabilities.
            var capabilities = (ColumnCompDeviceCapabilities)((IBOService)Services.Service).Capabilities;

            var basic = (ColumnCompDeviceCapabilityType)capabilities.Find("G1316A");
            var full = (ColumnCompDeviceCapabilityType)capabilities.Find("G1316C");
            Assert.False(basic.SupportedColumnCompCapabilities.IsCoolingSupported);
            Assert.True(full.SupportedColumnCompCapabilities.IsCoolingSupported);
            Assert.Equal(2, full.SupportedColumnCompCapabilities.NumberOfColumnIdTagsSupported);
            // The device name comes from a config BO for that product, not from the capabilities
            // entry.
            Assert.Equal("Column oven", ColumnCompServices.CreateConfigBO("G1316A").FullDeviceName);
        }

        [Fact]
        public void ConfigurationKeepsTheColumnSwitchingValve()
        {
            m_configBO.Config.SerialNumber = "DE20000001";
            m_configBO.Config.IsColumnSwitchingValveInstalled = true;
            m_configBO.Config.ColumnValveVersion = ValveVersionEnum.Item9Port8Positions1200Bar;

            ColumnCompConfigBO copy = ColumnCompServices.CreateConfigBO("G1316C");
            copy.DeserializeCurrentConfig(m_configBO.SerializeCurrentConfig());

            Assert.Equal("DE20000001", copy.Config.SerialNumber);
            Assert.True(copy.Config.IsColumnSwitchingValveInstalled);
            Assert.Equal(ValveVersionEnum.Item9Port8Positions1200Bar, copy.Config.ColumnValveVersion);
            // Positions and pressure are never set here; they follow from the chosen valve
            // version, giving 8 positions and 1200 bar for Item9Port8Positions1200Bar.
            Assert.Equal(8, copy.Config.NumColumnValvePositions);
            Assert.Equal(1200, copy.Config.MaxPressure);
        }

        [Fact]
        public void GenericValveOutsideItsRangesIsReported()
        {
            m_configBO.Config.IsColumnSwitchingValveInstalled = true;
            m_configBO.Config.ColumnValveVersion = ValveVersionEnum.GenericValve;
            // Validate returns errors matched by Name: 40 positions yields a
            // GenericValve_NumPositions error, and 6 yields none.
            m_configBO.Config.GenericValve_NumPositions = 40;

            Assert.Contains(m_configBO.Config.Validate(), e => e.Name == "GenericValve_NumPositions");
            m_configBO.Config.GenericValve_NumPositions = 6;
            Assert.DoesNotContain(m_configBO.Config.Validate(), e => e.Name == "GenericValve_NumPositions");
        }

        [Fact]
        public void MethodKeepsTemperaturesValveAndTimetable()
        {
            // The valve is marked installed before the method BO is created from this
            // configuration.
            m_configBO.Config.IsColumnSwitchingValveInstalled = true;
            ColumnCompMethodBO methodBO = CreateMethodBO(m_configBO);
            ColumnCompMethod method = methodBO.Method;
            method.LeftTemperatureControl.Temperature = 55;
            method.RightTemperatureControl.TemperatureControlMode = TemperatureControlModeEnum.TemperatureSet;
            method.RightTemperatureControl.Temperature = 35.5;
            method.TemperatureCorrection.Offset = 0.5;
            method.ColumnValvePosition = ValvePositionEnum.ValvePos_2;
            // Timetable entries are made by type through CreateInstruction and then added
            // explicitly to TimetableEntry.
            var change = (ChangeRightTemperature)method.Timetable.CreateInstruction(typeof(ChangeRightTemperature));
            change.Time = 2.5;
            change.TemperatureControl.TemperatureControlMode = TemperatureControlModeEnum.TemperatureSet;
            change.TemperatureControl.Temperature = 60;
            method.Timetable.TimetableEntry.Add(change);
            var valve = (ChangeValvePosition)method.Timetable.CreateInstruction(typeof(ChangeValvePosition));
            valve.Time = 3;
            valve.ColumnValvePosition = ValvePositionTTEnum.ValvePos_Next;
            method.Timetable.TimetableEntry.Add(valve);

            ColumnCompMethodBO copy = CreateMethodBO(m_configBO);
            copy.DeserializeCurrentMethod(methodBO.SerializeCurrentMethod());

            Assert.Equal(55.0, copy.Method.LeftTemperatureControl.Temperature);
            Assert.Equal(35.5, copy.Method.RightTemperatureControl.Temperature);
            Assert.Equal(0.5, copy.Method.TemperatureCorrection.Offset);
            Assert.Equal(ValvePositionEnum.ValvePos_2, copy.Method.ColumnValvePosition);
            // The entries come back in the order they were added, with their concrete types, which
            // IsType checks before the fields are read.
            var right = Assert.IsType<ChangeRightTemperature>(copy.Method.Timetable.TimetableEntry[0]);
            Assert.Equal(60.0, right.TemperatureControl.Temperature);
            Assert.Equal(ValvePositionTTEnum.ValvePos_Next, Assert.IsType<ChangeValvePosition>(copy.Method.Timetable.TimetableEntry[1]).ColumnValvePosition);
        }

        [Fact]
        public void MethodTemperatureOutsideTheLimitsIsReported()
        {
            ColumnCompMethodBO methodBO = CreateMethodBO(m_configBO);
            methodBO.Method.LeftTemperatureControl.Temperature = 150;

            // The first consistency error names the Temperature field, and its text contains both
            // 150 and 110.
            var error = methodBO.IsMethodConsistent(methodBO.Method).First();

            Assert.Equal("Temperature", error.Name);
            Assert.Contains("150", error.Text);
            Assert.Contains("110", error.Text);
            // A default method for the same configuration has no errors.
            Assert.Empty(methodBO.IsMethodConsistent(CreateMethodBO(m_configBO).Method));
        }

        [Fact]
        public void MethodOfACompartmentWithoutCorrectionLeavesItOut()
        {
            ColumnCompConfigBO basic = ColumnCompServices.CreateConfigBO("G1316A");
            ColumnCompMethodBO methodBO = CreateMethodBO(basic);

            // For a G1316A the method leaves out temperature correction, and its XML has neither a
            // TemperatureCorrection nor a ReadyWhenFrontDoorOpen element.
            Assert.False(methodBO.Method.TemperatureCorrectionSpecified);
            Assert.DoesNotContain("TemperatureCorrection", methodBO.SerializeCurrentMethod());
            Assert.DoesNotContain("ReadyWhenFrontDoorOpen", methodBO.SerializeCurrentMethod());
        }

        [Fact]
        public void StatusKeepsTemperaturesValveAndColumnTag()
        {
            m_configBO.Config.IsColumnSwitchingValveInstalled = true;
            var statusBO = (ColumnCompStatusBO)((IStatusBOService)Services.Service).Create(m_configBO);
            // The status XML is written by hand, read in, serialized again and read into a second
            // BO, so the asserts cover reading and writing.
            statusBO.DeserializeCurrentStatus(
                "<ColumnCompStatus schemaVersion=\"1.0.0\"><RunState>eRRun</RunState><ConnectionState>eOnline</ConnectionState><EMFStatus><EMFState>Ok</EMFState></EMFStatus>" +
                "<ThermostatOn>true</ThermostatOn>" +
                "<LeftTemperature><ActualTemperature>39.8</ActualTemperature><TemperatureControlMode>TemperatureSet</TemperatureControlMode><SetTemperature>40</SetTemperature></LeftTemperature>" +
                "<RightTemperature><ActualTemperature>25</ActualTemperature><TemperatureControlMode>NotControlled</TemperatureControlMode></RightTemperature>" +
                "<ColumnSwitchingValvePosition>ValvePos_2</ColumnSwitchingValvePosition><IsFrontDoorOpen>true</IsFrontDoorOpen>" +
                "<LeftColumnTag><State>Inserted</State><Content><Description>C18</Description><Length>150</Length><Diameter>4.6</Diameter><MaxPressure>400</MaxPressure></Content></LeftColumnTag>" +
                "<RightColumnTag><State>NotPresent</State></RightColumnTag>" +
                "<ValveTagInfo><Id>5067-4273</Id><SerialNumber>V0042</SerialNumber><NumberOfPorts>9</NumberOfPorts><NumberOfPositions>8</NumberOfPositions><MaximumPressure>1200</MaximumPressure></ValveTagInfo></ColumnCompStatus>");

            var copy = (ColumnCompStatusBO)((IStatusBOService)Services.Service).Create(m_configBO);
            copy.DeserializeCurrentStatus(statusBO.SerializeCurrentStatus());

            ColumnCompStatus status = copy.Status;
            Assert.True(status.ThermostatOn);
            Assert.Equal(39.8, status.LeftTemperature.ActualTemperature);
            Assert.Equal(40.0, status.LeftTemperature.SetTemperature);
            Assert.Equal(TemperatureControlModeStatusEnum.NotControlled, status.RightTemperature.TemperatureControlMode);
            Assert.Equal(ColumnValvePositionStateEnum.ValvePos_2, status.ColumnSwitchingValvePosition);
            Assert.True(status.IsFrontDoorOpen);
            Assert.Equal(ColumnCompIdTagStateEnum.Inserted, status.LeftColumnTag.State);
            Assert.Equal("C18", status.LeftColumnTag.Content.Description);
            Assert.Equal(150, status.LeftColumnTag.Content.Length);
            Assert.Equal(ColumnCompIdTagStateEnum.NotPresent, status.RightColumnTag.State);
            Assert.Equal(8, status.ValveTagInfo.NumberOfPositions);
        }

        [Fact]
        public void DeviceSettingsKeepPowerOnAndLeakSensor()
        {
            var settingsBO = (ColumnCompDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(m_configBO);
            settingsBO.DeviceSettings.AtPowerOn_TurnOnTemperatureControl = true;
            settingsBO.DeviceSettings.LeakSensorEventMode = LeakSensorEventModeEnum.CondensationInfoEvent;

            var copy = (ColumnCompDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(m_configBO);
            copy.DeserializeCurrentSettings(settingsBO.SerializeCurrentSettings());

            Assert.True(copy.DeviceSettings.AtPowerOn_TurnOnTemperatureControl);
            Assert.Equal(LeakSensorEventModeEnum.CondensationInfoEvent, copy.DeviceSettings.LeakSensorEventMode);
        }

        [Fact]
        public void DiagnosticsKeepTheRunStart()
        {
            var diagBO = (ColumnCompDiagBO)((IDiagBOService)Services.Service).Create(m_configBO);
            // Only RunStart is in the XML, so after the round trip RunStartSpecified is true and
            // RunStopSpecified false.
            diagBO.DeserializeCurrentDiag(
                "<ColumnCompDiag schemaVersion=\"1.0.0\"><MethodChangeExpected>false</MethodChangeExpected>" +
                "<RunStart><LeftTemperature>40.1</LeftTemperature><RightTemperature>39.9</RightTemperature><ValvePosition><Number>1</Number><Description>Position 2</Description></ValvePosition></RunStart></ColumnCompDiag>");

            var copy = (ColumnCompDiagBO)((IDiagBOService)Services.Service).Create(m_configBO);
            copy.DeserializeCurrentDiag(diagBO.SerializeCurrentDiag());

            Assert.True(copy.Diag.RunStartSpecified);
            Assert.False(copy.Diag.RunStopSpecified);
            Assert.Equal(40.1, copy.Diag.RunStart.LeftTemperature);
            Assert.Equal(39.9, copy.Diag.RunStart.RightTemperature);
            Assert.Equal(1, copy.Diag.RunStart.ValvePosition.Number);
            Assert.Equal("Position 2", copy.Diag.RunStart.ValvePosition.Description);
        }

        [Fact]
        public void CommandsKeepTheirTypeAndData()
        {
            // The command BO is generic: Deserialize gives back the concrete command type, which
            // IsType checks before its field is read.
            var commandBO = (IGenericCommandBO)((ICommandBOService)Services.Service).Create(m_configBO.Config);

            var valve = Assert.IsType<ColumnCompCommand_SwitchColumnValveType>(
                commandBO.Deserialize(commandBO.Serialize(new ColumnCompCommand_SwitchColumnValveType(m_configBO.Config) { Position = 3 })));
            var thermostat = Assert.IsType<ColumnCompCommand_TemperatureControlType>(
                commandBO.Deserialize(commandBO.Serialize(new ColumnCompCommand_TemperatureControlType(m_configBO.Config) { SwitchOn = true })));

            Assert.Equal(3, valve.Position);
            Assert.True(thermostat.SwitchOn);
        }

        [Fact]
        public void ColumnTagsFollowIntoTheStatus()
        {
            // Tags come from the tags service. The left tag is set to Attached with content, and
            // the right is left as created.
            ColumnTagsBO tagsBO = ((IColumnTagsBOService)Services.Service).Create(m_configBO.Config);
            ColumnTags tags = (ColumnTags)tagsBO.Tags;
            tags.LeftTag.State = ColumnTagStateEnum.Attached;
            tags.LeftTag.Content.Description = "C8 guard";
            tags.LeftTag.Content.Length = 20;

            var statusBO = (ColumnCompStatusBO)((IStatusBOService)Services.Service).Create(m_configBO);
            // UpdateColumnTagState copies the tags into the status, turning Attached into Inserted
            // and the untouched right tag into NotPresent. UpdateTagStatusTexts then builds the
            // tag ID texts, leaving RightColumnTagId null.
            statusBO.Status.UpdateColumnTagState(tags);
            statusBO.UpdateTagStatusTexts(statusBO.Status);

            Assert.Equal(ColumnCompIdTagStateEnum.Inserted, statusBO.Status.LeftColumnTag.State);
            Assert.Equal("C8 guard", statusBO.Status.LeftColumnTag.Content.Description);
            Assert.Equal(ColumnCompIdTagStateEnum.NotPresent, statusBO.Status.RightColumnTag.State);
            Assert.Contains("C8 guard", statusBO.Status.LeftColumnTagId);
            Assert.Null(statusBO.Status.RightColumnTagId);

            // SetDefaults resets the same ColumnTags object held in tags, so the left tag reads
            // NotPresent again.
            tagsBO.SetDefaults();
            Assert.Equal(ColumnTagStateEnum.NotPresent, tags.LeftTag.State);
        }
    }
}
