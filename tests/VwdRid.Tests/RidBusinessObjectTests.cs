/*
 * Round-trips each kind of refractive index detector business object through its XML. Each test
 * fills an object by setting properties or by deserializing a literal XML string, serializes it,
 * and deserializes the result into a fresh object before checking the values. The configuration
 * business object in m_configBO feeds every factory: its Config goes to the method, command and
 * capability code, and the business object itself goes to the status, device settings and
 * diagnostics factories. xUnit builds a new class instance for each test, so a change to
 * m_configBO never reaches another test. The last test raises an older method schema to the
 * version the method business object writes.
 */
using System.Collections.Generic;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Rid.BusinessObjects;
using Xunit;

namespace VwdRid.Tests
{
    /// <summary>
    /// Configuration, method, status, device settings, diagnostics, capabilities and command XML
    /// into the refractive index detector business objects and back, through the part's service.
    /// </summary>
    public class RidBusinessObjectTests
    {
        /// <summary>
        /// Built anew for each test. ConfigurationKeepsSerialAndContactsBoard overwrites it by
        /// deserializing, and no other test sees that change.
        /// </summary>
        private readonly RidConfigBO m_configBO = DriverServices.CreateRidConfigBO();

        private RidMethodBO CreateMethodBO()
        {
            // The service result is cast to RidMethodBO, so an InvalidCastException here means the
            // service built another method type for this configuration.
            return (RidMethodBO)((IMethodBOService)Services.Service).Create(m_configBO.Config);
        }

        [Fact]
        public void CapabilitiesDescribeTheDetector()
        {
            var capabilities = (RidDeviceCapabilities)((IBOService)Services.Service).Capabilities;

            // Single requires exactly one device capability entry, so describing a second module
            // type fails this test.
            RidDeviceCapabilityType device = (RidDeviceCapabilityType)capabilities.DeviceCapability.Single();
            Assert.Equal("G1362A", device.ModuleType);
            Assert.Equal(FirmwarePlatformEnum.G4288_V4_X, device.FirmwarePlatform);
            Assert.True(device.SupportedRidCapabilities.IsExternalContactsBoardSupported);
            // The default configuration carries exactly one chromatogram trace.
            Assert.Equal("RI signal", m_configBO.Config.ChromTraces.Single().TraceName);
        }

        [Fact]
        public void ConfigurationKeepsSerialAndContactsBoard()
        {
            // The literal uses a display name and serial number that differ from the defaults, so
            // the round trip below can tell them apart.
            m_configBO.DeserializeCurrentConfig(
                "<RidConfig schemaVersion=\"1.0.0\"><DisplayName>RID 1</DisplayName><SerialNumber>DE30000001</SerialNumber><ModuleType>G1362A</ModuleType>" +
                "<ConnectionInfo><ConnectionType>ConnectionType_Hostname</ConnectionType><Hostname>rid</Hostname></ConnectionInfo>" +
                "<FirmwareRevision>A.06.10</FirmwareRevision><IsExternalContactsBoardInstalled>true</IsExternalContactsBoardInstalled></RidConfig>");

            // A second, independent configuration business object receives the serialized XML, so
            // the checked values can only have come through the XML.
            RidConfigBO copy = DriverServices.CreateRidConfigBO();
            copy.DeserializeCurrentConfig(m_configBO.SerializeCurrentConfig());

            Assert.Equal("DE30000001", copy.Config.SerialNumber);
            Assert.True(copy.Config.IsExternalContactsBoardInstalled);
            Assert.Equal("RID 1", copy.Config.DisplayName);
            // A newly created configuration still has the default display name, so the
            // deserialization above changed only m_configBO.
            Assert.Equal("RID", DriverServices.CreateRidConfigBO().Config.DisplayName);
        }

        [Fact]
        public void MethodKeepsTemperaturePolarityAndPurge()
        {
            RidMethodBO methodBO = CreateMethodBO();
            // Only the temperature value is set here, yet the round trip is expected to return the
            // control mode TemperatureSet.
            methodBO.Method.OpticalUnitTemperature.Temperature = 40;
            methodBO.Method.Polarity = (int)PolarityEnum.Negative;
            methodBO.Method.Peakwidth = (int)PeakwidthEnum.Peakwidth2;
            methodBO.Method.AutoPurgeDuringAnalysis.AutoPurgeOn = true;
            methodBO.Method.AutoPurgeDuringAnalysis.PurgeTime = 30;

            RidMethodBO copy = CreateMethodBO();
            copy.DeserializeCurrentMethod(methodBO.SerializeCurrentMethod());

            Assert.Equal(40.0, copy.Method.OpticalUnitTemperature.Temperature);
            Assert.Equal(RidTemperatureControlModeEnum.TemperatureSet, copy.Method.OpticalUnitTemperature.TemperatureControlMode);
            Assert.Equal((int)PolarityEnum.Negative, copy.Method.Polarity);
            Assert.Equal((int)PeakwidthEnum.Peakwidth2, copy.Method.Peakwidth);
            Assert.True(copy.Method.AutoPurgeDuringAnalysis.AutoPurgeOn);
            Assert.Equal(30.0, copy.Method.AutoPurgeDuringAnalysis.PurgeTime);
            // Re-serializing the copy writes schema version 1.0.3, the same version the upgrade
            // test below expects from the resolution engine.
            Assert.Contains("schemaVersion=\"1.0.3\"", copy.SerializeCurrentMethod());
        }

        [Fact]
        public void MethodValuesOutsideTheLimitsAreReported()
        {
            RidMethodBO methodBO = CreateMethodBO();
            // 80 is out of limits. The error text is expected to contain both 80 and 55.
            methodBO.Method.OpticalUnitTemperature.Temperature = 80;

            // Single requires exactly one validation error, so any other check that also fires on
            // this method fails the test.
            BOValidationError error = methodBO.IsMethodConsistent(methodBO.Method).Single();

            Assert.Equal("Temperature", error.Name);
            Assert.Contains("80", error.Text);
            Assert.Contains("55", error.Text);
            // A default method checked by a separate default business object must give no errors,
            // so the defaults sit inside every limit.
            Assert.Empty(CreateMethodBO().IsMethodConsistent(CreateMethodBO().Method));
        }

        [Fact]
        public void TimetableKeepsPolarityAndPeakwidthChanges()
        {
            RidMethodBO methodBO = CreateMethodBO();
            MethodBaseTypeTimetable timetable = methodBO.Method.Timetable;
            // The cast requires CreateInstruction to return the requested type. The entries are
            // then added to TimetableEntry explicitly below.
            var polarity = (ChangePolarity)timetable.CreateInstruction(typeof(ChangePolarity));
            polarity.Time = 2.5;
            polarity.Polarity = (int)PolarityEnum.Negative;
            var peakwidth = (ChangePeakwidthSmallestPeak)timetable.CreateInstruction(typeof(ChangePeakwidthSmallestPeak));
            peakwidth.Time = 4;
            peakwidth.Peakwidth = (int)PeakwidthEnum.Peakwidth8;
            timetable.TimetableEntry.Add(polarity);
            timetable.TimetableEntry.Add(peakwidth);

            RidMethodBO copy = CreateMethodBO();
            copy.DeserializeCurrentMethod(methodBO.SerializeCurrentMethod());

            // Indexing checks that order is kept: the polarity change added first must come back
            // first.
            List<TimeTableEntryBaseType> entries = copy.Method.Timetable.TimetableEntry.ToList();
            Assert.Equal((int)PolarityEnum.Negative, ((ChangePolarity)entries[0]).Polarity);
            Assert.Equal(2.5, entries[0].Time);
            Assert.Equal((int)PeakwidthEnum.Peakwidth8, ((ChangePeakwidthSmallestPeak)entries[1]).Peakwidth);
        }

        [Fact]
        public void StatusKeepsSignalHeaterAndValves()
        {
            // Status, device settings and diagnostics business objects are created from the
            // configuration business object itself, not from its Config.
            var statusBO = (RidStatusBO)((IStatusBOService)Services.Service).Create(m_configBO);
            statusBO.DeserializeCurrentStatus(
                "<RidStatus schemaVersion=\"1.0.0\"><RunState>eRRun</RunState><ConnectionState>eOnline</ConnectionState><EMFStatus><EMFState>Ok</EMFState></EMFStatus>" +
                "<RISignal>125.5</RISignal><OpticalUnitTemperature>35.1</OpticalUnitTemperature><HeaterOn>true</HeaterOn><Polarity>1</Polarity>" +
                "<PurgeValveState><IsValveOpen>true</IsValveOpen><ValveOpenTime>3</ValveOpenTime></PurgeValveState>" +
                "<RecycleValveState><IsValveOpen>false</IsValveOpen><ValveOpenTime>0</ValveOpenTime></RecycleValveState></RidStatus>");

            var copy = (RidStatusBO)((IStatusBOService)Services.Service).Create(m_configBO);
            copy.DeserializeCurrentStatus(statusBO.SerializeCurrentStatus());

            // Each checked value is the one in the literal above: signal 125.5, heater on,
            // polarity 1, purge valve open for 3, recycle valve closed.
            Assert.Equal(125.5, copy.Status.RISignal);
            Assert.True(copy.Status.HeaterOn);
            Assert.Equal(1, copy.Status.Polarity);
            Assert.True(copy.Status.PurgeValveState.IsValveOpen);
            Assert.Equal(3.0, copy.Status.PurgeValveState.ValveOpenTime);
            Assert.False(copy.Status.RecycleValveState.IsValveOpen);
        }

        [Fact]
        public void DeviceSettingsKeepHeaterAndAnalogRange()
        {
            // The settings object is created empty, and only the heater at power on and output 1
            // range are set before the round trip.
            var settingsBO = (RidDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(m_configBO);
            settingsBO.DeviceSettings.AtPowerOn_TurnOnHeater = true;
            settingsBO.DeviceSettings.Output1 = AnalogOutputRangeEnum.Item100mV;

            var copy = (RidDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(m_configBO);
            copy.DeserializeCurrentSettings(settingsBO.SerializeCurrentSettings());

            Assert.True(copy.DeviceSettings.AtPowerOn_TurnOnHeater);
            Assert.Equal(AnalogOutputRangeEnum.Item100mV, copy.DeviceSettings.Output1);
        }

        [Fact]
        public void DiagnosticsKeepTheSignalOfTheRun()
        {
            var diagBO = (RidDiagBO)((IDiagBOService)Services.Service).Create(m_configBO);
            // The literal carries both a run start and a run stop snapshot of the signal.
            diagBO.DeserializeCurrentDiag(
                "<RidDiag schemaVersion=\"1.0.0\"><MethodChangeExpected>false</MethodChangeExpected>" +
                "<RunStart><RISignal>10</RISignal></RunStart><RunStop><RISignal>12.5</RISignal></RunStop></RidDiag>");

            var copy = (RidDiagBO)((IDiagBOService)Services.Service).Create(m_configBO);
            copy.DeserializeCurrentDiag(diagBO.SerializeCurrentDiag());

            // RunStopSpecified must still be true after the round trip, so a present RunStop
            // element is written back out.
            Assert.True(copy.Diag.RunStopSpecified);
            Assert.Equal(10.0, copy.Diag.RunStart.RISignal);
            Assert.Equal(12.5, copy.Diag.RunStop.RISignal);
        }

        [Fact]
        public void CommandsKeepTheirTypeAndData()
        {
            // One generic command business object handles every command type. Assert.IsType checks
            // the exact type, so the command type must be recoverable from the XML alone.
            var commandBO = (IGenericCommandBO)((ICommandBOService)Services.Service).Create(m_configBO.Config);
            var purge = new RidCommand_SwitchPurgeValveType(m_configBO.Config) { SwitchMode = ValveSwitchModeEnum.ActiveForSpecifiedTime, PurgeTime = 20 };

            var purgeCopy = Assert.IsType<RidCommand_SwitchPurgeValveType>(commandBO.Deserialize(commandBO.Serialize(purge)));
            var heater = Assert.IsType<RidCommand_SwitchHeaterType>(commandBO.Deserialize(commandBO.Serialize(new RidCommand_SwitchHeaterType(m_configBO.Config) { SwitchOn = true })));
            // The balance command carries no data, so only its type is checked.
            Assert.IsType<RidCommand_BalanceType>(commandBO.Deserialize(commandBO.Serialize(new RidCommand_BalanceType(m_configBO.Config))));

            Assert.Equal(ValveSwitchModeEnum.ActiveForSpecifiedTime, purgeCopy.SwitchMode);
            Assert.Equal(20.0, purgeCopy.PurgeTime);
            Assert.True(heater.SwitchOn);
        }

        [Fact]
        public void MethodOfSchemaVersionOneIsUpgradedToTheCurrentOne()
        {
            // Schema version 1.0.1 with no ConfigurationXml element. The engine must add that
            // element and keep the Peakwidth value.
            const string oldMethod =
                "<RidMethod schemaVersion=\"1.0.1\"><Timetable /><StopTime><StopTimeMode>StopTime_NoLimit</StopTimeMode></StopTime>" +
                "<PostTime><PostTimeMode>PostTime_Off</PostTimeMode></PostTime><Peakwidth>5</Peakwidth></RidMethod>";
            ISchemaResolutionEngine engine = ((IMethodBOService)Services.Service).CreateSchemaResolutionEngine();

            // Check must report Resolvable, and it is given an empty list as its second argument.
            Assert.Equal(SchemaResolutionCheckEnum.Resolvable, engine.Check(oldMethod, new List<string>()));
            string upgraded;
            // Resolve writes the upgraded XML to the out parameter. Its return value is not
            // checked.
            engine.Resolve(oldMethod, out upgraded);

            // The output carries the version the method business object writes, 1.0.3, and a
            // ConfigurationXml element that the input lacked. The Peakwidth element passes through
            // unchanged.
            Assert.Equal("1.0.3", XmlUtil.GetXmlSchemaVersion(upgraded));
            Assert.Contains("<ConfigurationXml", upgraded);
            Assert.Contains("<Peakwidth>5</Peakwidth>", upgraded);
        }
    }
}
