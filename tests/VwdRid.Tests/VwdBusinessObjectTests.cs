/*
 * Round-trips each business object of the variable wavelength detector through XML. Each test
 * fills an object by setting properties or by deserializing a literal, serializes it, deserializes
 * it into a fresh object and compares the values. The configuration is created for a given module
 * type. That argument decides the device capability the configuration carries, such as lamp or
 * cell tag support. Method validation is tested both for a value beyond its limit and for a scan
 * range whose start lies above its end. As in the refractive index tests, the configuration's
 * Config feeds method and command objects, and the business object itself feeds status, settings
 * and diagnostics.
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
    /// Configuration, method, status, device settings, diagnostics, capabilities and command XML
    /// into the variable wavelength detector business objects and back, through the part's service.
    /// </summary>
    public class VwdBusinessObjectTests
    {
        /// <summary>
        /// Created anew for each test with one module type. The capability test expects that same
        /// type in its DeviceCapability.
        /// </summary>
        private readonly VwdConfigBO m_configBO = DriverServices.CreateVwdConfigBO("G1314D");

        private VwdMethodBO CreateMethodBO()
        {
            // The service result is cast to VwdMethodBO, so a different method type for this
            // configuration throws here.
            return (VwdMethodBO)((IMethodBOService)Services.Service).Create(m_configBO.Config);
        }

        [Fact]
        public void CapabilitiesDescribeEachDetectorType()
        {
            var capabilities = (VwdDeviceCapabilities)((IBOService)Services.Service).Capabilities;

            // The service describes eight module types in all, while a configuration holds only
            // the single capability of its own type.
            Assert.Equal(8, capabilities.DeviceCapability.Count);
            VwdDeviceCapabilityType d = m_configBO.Config.DeviceCapability;
            Assert.Equal("G1314D", d.ModuleType);
            Assert.Equal(FirmwarePlatformEnum.Nucleus, d.FirmwarePlatform);
            Assert.True(d.SupportedVwdCapabilities.IsLampTagSupported);
            // The first entry of the peakwidth list has id -2.
            Assert.Equal(-2, d.SupportedVwdCapabilities.PeakwidthEntries.First().PeakwidthId);
            // A configuration made for another module type lacks cell tag support, so the
            // capability follows the module type argument.
            Assert.False(DriverServices.CreateVwdConfigBO("G1314A").Config.DeviceCapability.SupportedVwdCapabilities.IsCellTagSupported);
        }

        [Fact]
        public void ConfigurationKeepsSerialAndContactsBoard()
        {
            // The literal's serial number, firmware revision and display name all differ from the
            // defaults, so the round trip can tell them apart.
            m_configBO.DeserializeCurrentConfig(
                "<VwdConfig schemaVersion=\"1.0.0\"><DisplayName>VWD 1</DisplayName><SerialNumber>DE20000001</SerialNumber><ModuleType>G1314D</ModuleType>" +
                "<ConnectionInfo><ConnectionType>ConnectionType_Hostname</ConnectionType><Hostname>vwd</Hostname></ConnectionInfo>" +
                "<FirmwareRevision>B.06.30</FirmwareRevision><IsExternalContactsBoardInstalled>true</IsExternalContactsBoardInstalled></VwdConfig>");

            VwdConfigBO copy = DriverServices.CreateVwdConfigBO("G1314D");
            copy.DeserializeCurrentConfig(m_configBO.SerializeCurrentConfig());

            Assert.Equal("DE20000001", copy.Config.SerialNumber);
            Assert.Equal("B.06.30", copy.Config.FirmwareRevision);
            Assert.True(copy.Config.IsExternalContactsBoardInstalled);
            Assert.Equal("VWD 1", copy.Config.DisplayName);
            // A fresh configuration still has the default display name, so only m_configBO took
            // the deserialized values.
            Assert.Equal("VWD", DriverServices.CreateVwdConfigBO("G1314D").Config.DisplayName);
            // The default configuration's single trace survives the round trip.
            Assert.Equal("Signal A", copy.Config.ChromTraces.Single().TraceName);
        }

        [Fact]
        public void MethodKeepsSignalPeakwidthAndScan()
        {
            VwdMethodBO methodBO = CreateMethodBO();
            // Signals.Signal is one signal object, not a list.
            methodBO.Method.Signals.Signal.Wavelength = 280;
            methodBO.Method.Peakwidth = 5;
            methodBO.Method.Polarity = (int)PolarityEnum.Negative;
            methodBO.Method.ScanVariables.WavelengthTo = 500;

            VwdMethodBO copy = CreateMethodBO();
            copy.DeserializeCurrentMethod(methodBO.SerializeCurrentMethod());

            Assert.Equal(280.0, copy.Method.Signals.Signal.Wavelength);
            Assert.Equal(5, copy.Method.Peakwidth);
            Assert.Equal((int)PolarityEnum.Negative, copy.Method.Polarity);
            Assert.Equal(500, copy.Method.ScanVariables.WavelengthTo);
            // PrepareModeSpecified is expected to be true after the round trip, though this test
            // never sets a prepare mode.
            Assert.True(copy.Method.PrepareModeSpecified);
            // The method writes schema version 1.0.4.
            Assert.Contains("schemaVersion=\"1.0.4\"", copy.SerializeCurrentMethod());
        }

        [Fact]
        public void MethodValuesOutsideTheLimitsAreReported()
        {
            VwdMethodBO methodBO = CreateMethodBO();
            // 700 is out of limits. The error must mention both 700 and 600.
            methodBO.Method.Signals.Signal.Wavelength = 700;

            BOValidationError error = methodBO.IsMethodConsistent(methodBO.Method).Single();

            Assert.Equal("Wavelength", error.Name);
            Assert.Contains("700", error.Text);
            Assert.Contains("600", error.Text);
            // A default method checked by a separate default business object must give no errors.
            Assert.Empty(CreateMethodBO().IsMethodConsistent(CreateMethodBO().Method));
        }

        [Fact]
        public void ScanRangeFromAboveToIsImplausible()
        {
            VwdMethodBO methodBO = CreateMethodBO();
            // The scan starts above its end.
            methodBO.Method.ScanVariables.WavelengthFrom = 450;
            methodBO.Method.ScanVariables.WavelengthTo = 300;

            // Only one error is expected, and it is named WavelengthFrom, so the reversed range is
            // reported against the start value alone.
            BOValidationError error = methodBO.IsMethodConsistent(methodBO.Method).Single();

            Assert.Equal("WavelengthFrom", error.Name);
        }

        [Fact]
        public void TimetableKeepsSignalScanAndPeakwidthChanges()
        {
            VwdMethodBO methodBO = CreateMethodBO();
            // The timetable is cast to VwdTimetable, and each created instruction is cast to the
            // type requested from CreateInstruction.
            var timetable = (VwdTimetable)methodBO.Method.Timetable;
            var signal = (ChangeSignal)timetable.CreateInstruction(typeof(ChangeSignal));
            signal.Time = 1.5;
            signal.Signal.Wavelength = 230;
            var scan = (ChangeScan)timetable.CreateInstruction(typeof(ChangeScan));
            scan.Time = 2;
            // ScanType holds an int, so the enum value is cast.
            scan.ScanVariables.ScanType = (int)ScanTypeEnum.Blankspectrum;
            var peakwidth = (ChangePeakwidthSmallestPeak)timetable.CreateInstruction(typeof(ChangePeakwidthSmallestPeak));
            peakwidth.Time = 3;
            peakwidth.Peakwidth = 6;
            timetable.TimetableEntry.Add(signal);
            timetable.TimetableEntry.Add(scan);
            timetable.TimetableEntry.Add(peakwidth);

            VwdMethodBO copy = CreateMethodBO();
            copy.DeserializeCurrentMethod(methodBO.SerializeCurrentMethod());

            List<TimeTableEntryBaseType> entries = copy.Method.Timetable.TimetableEntry.ToList();
            // All three entries, each of a different type, must come back in the order they were
            // added.
            Assert.Equal(3, entries.Count);
            Assert.Equal(230.0, ((ChangeSignal)entries[0]).Signal.Wavelength);
            Assert.Equal((int)ScanTypeEnum.Blankspectrum, ((ChangeScan)entries[1]).ScanVariables.ScanType);
            Assert.Equal(6, ((ChangePeakwidthSmallestPeak)entries[2]).Peakwidth);
        }

        [Fact]
        public void StatusKeepsLampSignalAndTags()
        {
            var statusBO = (VwdStatusBO)((IStatusBOService)Services.Service).Create(m_configBO);
            // The literal has a LampTag element but no CellTag element.
            statusBO.DeserializeCurrentStatus(
                "<VwdStatus schemaVersion=\"1.0.0\"><RunState>eRRun</RunState><ConnectionState>eOnline</ConnectionState><EMFStatus><EMFState>Ok</EMFState></EMFStatus>" +
                "<Signals><Signal><Channel>ChannelA</Channel><Wavelength>254</Wavelength><mAU>12.5</mAU></Signal></Signals>" +
                "<UVLampState>WarmUp</UVLampState><Balancing>true</Balancing>" +
                "<LampTag><ProductNumber>G1314-60100</ProductNumber><SerialNumber>L1</SerialNumber><ProductionDate>2020-01-01T00:00:00</ProductionDate>" +
                "<MinimumLifeTime>2000</MinimumLifeTime><NumberOfIgnitions>12</NumberOfIgnitions><BurnTime>100</BurnTime>" +
                "<LastPassedTestDate>2021-01-01T00:00:00</LastPassedTestDate><LastPassedTestIntensity>5000</LastPassedTestIntensity></LampTag>" +
                "<IsScanRunning>false</IsScanRunning></VwdStatus>");

            var copy = (VwdStatusBO)((IStatusBOService)Services.Service).Create(m_configBO);
            copy.DeserializeCurrentStatus(statusBO.SerializeCurrentStatus());

            Assert.Equal(VwdLampStateEnum.WarmUp, copy.Status.UVLampState);
            Assert.True(copy.Status.Balancing);
            Assert.Equal(12.5, copy.Status.Signals.Signal.mAU);
            // LampTagSpecified is true because the literal had a LampTag. CellTagSpecified stays
            // false without one.
            Assert.True(copy.Status.LampTagSpecified);
            Assert.Equal(12, copy.Status.LampTag.NumberOfIgnitions);
            Assert.False(copy.Status.CellTagSpecified);
            // The lamp state is written as the enum name WarmUp.
            Assert.Contains("<UVLampState>WarmUp</UVLampState>", copy.SerializeCurrentStatus());
        }

        [Fact]
        public void DeviceSettingsKeepLampAndCellTags()
        {
            var settingsBO = (VwdDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(m_configBO);
            // Lamp tag, cell tag and output 1 range are set away from whatever the fresh settings
            // hold, then round-tripped together.
            settingsBO.DeviceSettings.LampTag = VwdLampTagEnum.AlwaysUseLampAndTreatAsDadLamp;
            settingsBO.DeviceSettings.CellTag = VwdCellTagEnum.OnlyUseTaggedCell;
            settingsBO.DeviceSettings.Output1 = AnalogOutputRangeEnum.Item100mV;

            var copy = (VwdDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(m_configBO);
            copy.DeserializeCurrentSettings(settingsBO.SerializeCurrentSettings());

            Assert.Equal(VwdLampTagEnum.AlwaysUseLampAndTreatAsDadLamp, copy.DeviceSettings.LampTag);
            Assert.Equal(VwdCellTagEnum.OnlyUseTaggedCell, copy.DeviceSettings.CellTag);
            Assert.Equal(AnalogOutputRangeEnum.Item100mV, copy.DeviceSettings.Output1);
            // Item100mV is written as 100mV, so the enum member name differs from its XML text.
            Assert.Contains("<Output1>100mV</Output1>", copy.SerializeCurrentSettings());
        }

        [Fact]
        public void DiagnosticsKeepTheLampTimesOfTheRun()
        {
            var diagBO = (VwdDiagBO)((IDiagBOService)Services.Service).Create(m_configBO);
            // The literal has run start and run stop lamp times. Only the on time of each is
            // checked below.
            diagBO.DeserializeCurrentDiag(
                "<VwdDiag schemaVersion=\"1.0.0\"><MethodChangeExpected>false</MethodChangeExpected>" +
                "<RunStart><LampOnTime>100</LampOnTime><LampBurnTime>90</LampBurnTime></RunStart>" +
                "<RunStop><LampOnTime>101.5</LampOnTime><LampBurnTime>91</LampBurnTime></RunStop></VwdDiag>");

            var copy = (VwdDiagBO)((IDiagBOService)Services.Service).Create(m_configBO);
            copy.DeserializeCurrentDiag(diagBO.SerializeCurrentDiag());

            // RunStopSpecified must survive the round trip for RunStop to be read at all.
            Assert.True(copy.Diag.RunStopSpecified);
            Assert.Equal(100.0, copy.Diag.RunStart.LampOnTime);
            Assert.Equal(101.5, copy.Diag.RunStop.LampOnTime);
        }

        [Fact]
        public void CommandsKeepTheirTypeAndData()
        {
            // One generic command business object serializes and deserializes every command type.
            var commandBO = (IGenericCommandBO)((ICommandBOService)Services.Service).Create(m_configBO.Config);

            // Assert.IsType checks the exact type after the round trip. The lamp command also
            // keeps its SwitchOn data, while the blank scan and balance commands carry none.
            var lamp = Assert.IsType<VwdCommand_SwitchUVLampType>(commandBO.Deserialize(commandBO.Serialize(new VwdCommand_SwitchUVLampType(m_configBO.Config) { SwitchOn = true })));
            Assert.IsType<VwdCommand_TakeBlankScanType>(commandBO.Deserialize(commandBO.Serialize(new VwdCommand_TakeBlankScanType(m_configBO.Config))));
            Assert.IsType<VwdCommand_BalanceType>(commandBO.Deserialize(commandBO.Serialize(new VwdCommand_BalanceType(m_configBO.Config))));
            Assert.True(lamp.SwitchOn);
        }
    }
}
