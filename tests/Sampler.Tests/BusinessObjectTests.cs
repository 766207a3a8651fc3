/*
 * Round-trips every kind of sampler business object data through XML and checks that selected
 * values survive. Each test creates objects through the shared services object, cast to the
 * service interface it needs. It fills or deserializes one object, serializes it, and deserializes
 * the result into a second, freshly created object, so only what the XML carries is compared. The
 * capability and limit tests instead check the service's capability data and the method's
 * consistency check.
 */
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Xunit;
using ValvePositionEnum = Agilent.LCDrivers.Sampler.BusinessObjects.ValvePositionEnum;

namespace Sampler.Tests
{
    /// <summary>
    /// Configuration, method, status, device settings, diagnostics, capabilities and command XML
    /// into the sampler business objects and back, through the part's service.
    /// </summary>
    public class BusinessObjectTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test and this initializer runs per instance, so each
        /// test gets a fresh configuration.
        /// </summary>
        private readonly SamplerConfigBO m_configBO = SamplerServices.CreateConfigBO();

        [Fact]
        public void CapabilitiesDescribeTheStandardAutosampler()
        {
            // The capabilities cover every supported device; Single fails if the module type is
            // listed other than once.
            var capabilities = (SamplerDeviceCapabilities)((IBOService)Services.Service).Capabilities;

            var device = capabilities.DeviceCapability.Cast<SamplerDeviceCapabilityType>().Single(d => d.ModuleType == "G1313A");
            Assert.True(device.SupportedSamplerCapabilities.IsAls);
            Assert.Equal(100.0, device.SupportedSamplerCapabilities.SupportedSyringe.Single().Volume);
            // The default configuration made by the sampler services carries this device's
            // capability.
            Assert.Equal(device.ModuleType, m_configBO.Config.DeviceCapability.ModuleType);
        }

        [Fact]
        public void ConfigurationKeepsSerialAndCapillaries()
        {
            // The XML sets the serial number and the two capillary values, which are read back
            // after a round trip through a new object.
            m_configBO.DeserializeCurrentConfig(
                "<SamplerConfig schemaVersion=\"1.0.0\"><ModuleType>G1313A</ModuleType><SerialNumber>DE10000001</SerialNumber>" +
                "<ConnectionInfo><ConnectionType>ConnectionType_IPAddress</ConnectionType><IPAddress>127.0.0.1</IPAddress></ConnectionInfo>" +
                "<IsExternalContactsBoardInstalled>false</IsExternalContactsBoardInstalled><IsThermostatInstalled>false</IsThermostatInstalled>" +
                "<SyringeVolume>100</SyringeVolume><SeatCapillary>2.3</SeatCapillary><LoopCapillary>40</LoopCapillary>" +
                "<FlexCubeInstalled>false</FlexCubeInstalled><RinseValveInstalled>false</RinseValveInstalled><RinseValveEnabled>false</RinseValveEnabled>" +
                "</SamplerConfig>");

            SamplerConfigBO copy = SamplerServices.CreateConfigBO();
            copy.DeserializeCurrentConfig(m_configBO.SerializeCurrentConfig());
            Assert.Equal("DE10000001", copy.Config.SerialNumber);
            Assert.Equal(40.0, copy.Config.LoopCapillary);
            Assert.Equal(2.3, copy.Config.SeatCapillary);
        }

        [Fact]
        public void PlateLocationWithoutColumnIsNoLocation()
        {
            // A location without a column gives null; adding the column gives the intermediate
            // string of four numbers shown.
            Assert.Null(SamplerConfig.LocationsStringToIntermediate("P1-A"));
            Assert.Equal("[[1-1-1-2]]", SamplerConfig.LocationsStringToIntermediate("P1-A-2"));
        }

        [Fact]
        public void MethodKeepsInjectionAndSpeeds()
        {
            // The method is created for the configuration, which it takes its defaults and limits
            // from.
            var methodBO = (SamplerMethodBO)((IMethodBOService)Services.Service).Create(m_configBO.Config);
            methodBO.Method.Injection.InjectionVolume = 12.5;
            methodBO.Method.Auxiliary.DrawSpeed = 300;

            var copy = (SamplerMethodBO)((IMethodBOService)Services.Service).Create(m_configBO.Config);
            copy.DeserializeCurrentMethod(methodBO.SerializeCurrentMethod());

            Assert.Equal(12.5, copy.Method.Injection.InjectionVolume);
            Assert.Equal(300.0, copy.Method.Auxiliary.DrawSpeed);
            // Injection mode is never set, so Standard here is the default surviving the round
            // trip.
            Assert.Equal(InjectionModeEnum.Standard, copy.Method.Injection.InjectionMode);
            // The serialized method carries its schema version attribute, which is checked as
            // text.
            Assert.Contains("schemaVersion=\"1.0.4\"", copy.SerializeCurrentMethod());
        }

        [Fact]
        public void MethodValuesOutsideTheLimitsAreReported()
        {
            var methodBO = (SamplerMethodBO)((IMethodBOService)Services.Service).Create(m_configBO.Config);
            methodBO.Method.Injection.InjectionVolume = 500;

            // IsMethodConsistent returns the errors it finds; First fails the test if there are
            // none.
            var error = methodBO.IsMethodConsistent(methodBO.Method).First();

            Assert.Equal("InjectionVolume", error.Name);
            // The error text names both the value given and the limit it breaks.
            Assert.Contains("500", error.Text);
            Assert.Contains("100", error.Text);
            // A freshly created method yields no errors, so its defaults lie within the limits.
            Assert.Empty(methodBO.IsMethodConsistent((SamplerMethod)((IMethodBOService)Services.Service).Create(m_configBO.Config).Method));
        }

        [Fact]
        public void StatusKeepsValveInjectionAndSample()
        {
            var statusBO = (SamplerStatusBO)((IStatusBOService)Services.Service).Create(m_configBO);
            // Values are set through XML: Position is read as a string and Volume as a number.
            statusBO.DeserializeCurrentStatus(
                "<SamplerStatus schemaVersion=\"1.0.0\"><RunState>eRRun</RunState><ConnectionState>eOnline</ConnectionState><EMFStatus><EMFState>Ok</EMFState></EMFStatus>" +
                "<SampleInformation><Position>12</Position><Volume>5</Volume></SampleInformation>" +
                "<InjectionMode>InjectorProgram</InjectionMode><InjectionState>Running</InjectionState><OverlapState>Inactive</OverlapState>" +
                "<PretreatmentInformation><State>Running</State><CurrentCommand>DRAW</CurrentCommand></PretreatmentInformation>" +
                "<ValvePosition>Bypass</ValvePosition></SamplerStatus>");

            var copy = (SamplerStatusBO)((IStatusBOService)Services.Service).Create(m_configBO);
            copy.DeserializeCurrentStatus(statusBO.SerializeCurrentStatus());

            Assert.Equal(ValvePositionEnum.Bypass, copy.Status.ValvePosition);
            Assert.Equal(InjectionStateEnum.Running, copy.Status.InjectionState);
            Assert.Equal(InjectionModeStatusEnum.InjectorProgram, copy.Status.InjectionMode);
            // Position comes back as the string "12", while Volume comes back as the number 5.0.
            Assert.Equal("12", copy.Status.SampleInformation.Position);
            Assert.Equal(5.0, copy.Status.SampleInformation.Volume);
        }

        [Fact]
        public void DeviceSettingsKeepMissingVialHandlingAndValvePosition()
        {
            var settingsBO = (SamplerDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(m_configBO);
            // Set in code rather than through XML, then round-tripped into a new settings object.
            settingsBO.DeviceSettings.IgnoreMissingVial = true;
            settingsBO.DeviceSettings.InjectionValvePositionAfterPowerOn = InjectionValvePositionAfterPowerOnEnum.Mainpass;

            var copy = (SamplerDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(m_configBO);
            copy.DeserializeCurrentSettings(settingsBO.SerializeCurrentSettings());

            Assert.True(copy.DeviceSettings.IgnoreMissingVial);
            Assert.Equal(InjectionValvePositionAfterPowerOnEnum.Mainpass, copy.DeviceSettings.InjectionValvePositionAfterPowerOn);
        }

        [Fact]
        public void DiagnosticsKeepTheLastInjection()
        {
            var diagBO = (SamplerDiagBO)((IDiagBOService)Services.Service).Create(m_configBO);
            diagBO.DeserializeCurrentDiag(
                "<SamplerDiag schemaVersion=\"1.0.0\"><MethodChangeExpected>false</MethodChangeExpected>" +
                "<Injection><Position>7</Position><Volume>2.5</Volume></Injection></SamplerDiag>");

            var copy = (SamplerDiagBO)((IDiagBOService)Services.Service).Create(m_configBO);
            copy.DeserializeCurrentDiag(diagBO.SerializeCurrentDiag());

            // The Specified flags follow which elements the XML held: Injection was given and
            // RunStop was not.
            Assert.True(copy.Diag.InjectionSpecified);
            Assert.Equal("7", copy.Diag.Injection.Position);
            Assert.Equal(2.5, copy.Diag.Injection.Volume);
            Assert.False(copy.Diag.RunStopSpecified);
        }

        [Fact]
        public void CommandsKeepTheirTypeAndData()
        {
            // One command BO serializes and deserializes any sampler command and recovers the
            // concrete command class from the XML.
            var commandBO = (IGenericCommandBO)((ICommandBOService)Services.Service).Create(m_configBO.Config);
            var valve = new SamplerCommand_ValvePosition(m_configBO.Config) { ValvePosition = SetValvePositionType.Mainpass };
            var trays = new SamplerCommand_SetTrayUnits(m_configBO.Config);
            // The tray unit takes its parent command in its constructor.
            trays.TrayUnits.Add(new SetTrayUnitType(trays) { Tray = 1, TrayUnit = 2, PlateID = "96Agilent", BackToFrontOrientation = true });

            var valveCopy = Assert.IsType<SamplerCommand_ValvePosition>(commandBO.Deserialize(commandBO.Serialize(valve)));
            var traysCopy = Assert.IsType<SamplerCommand_SetTrayUnits>(commandBO.Deserialize(commandBO.Serialize(trays)));
            // A command without data is checked only for its type.
            Assert.IsType<SamplerCommand_ReleaseVial>(commandBO.Deserialize(commandBO.Serialize(new SamplerCommand_ReleaseVial(m_configBO.Config))));

            Assert.Equal(SetValvePositionType.Mainpass, valveCopy.ValvePosition);
            SetTrayUnitType unit = traysCopy.TrayUnits.Single();
            Assert.Equal(2, unit.TrayUnit);
            Assert.Equal("96Agilent", unit.PlateID);
            Assert.True(unit.BackToFrontOrientation);
        }
    }
}
