/*
 * Checks the valve business objects without a device. Each test creates a config, method, status,
 * settings, diagnostics or command object through the interface that Services.Service implements
 * for it. It then deserializes a fixed XML string, checks the resulting properties and, where
 * relevant, serializes and deserializes again to prove a round trip. Method objects need a
 * ValveConfig, so NewMethodBO is always given the config of a business object made for the same
 * module type. Validation is checked through IsMethodConsistent, IDataErrorInfo and Validate, and
 * schema upgrades through the method service's resolution engine.
 */
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Xunit;

namespace UibValve.Tests
{
    /// <summary>
    /// The valve business objects, created through the part's Services.Service as the valve
    /// driver and its module access create them: XML into business objects and back.
    /// </summary>
    public class ValveBusinessObjectTests
    {
        /// <summary>
        /// Namespace declaration prepended to method XML so timetable entries can name their
        /// concrete class with xsi:type, such as ChangePosition.
        /// </summary>
        private const string Xsi = "xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"";

        /// <summary>
        /// Internal, so other classes in this test assembly can call it; the null first argument
        /// and the module type go straight to the config service, and the cast throws if it returns
        /// anything but a ValveConfigBO.
        /// </summary>
        internal static ValveConfigBO NewConfigBO(string moduleType)
        {
            return (ValveConfigBO)((IConfigBOService)Services.Service).Create(null, moduleType);
        }

        /// <summary>
        /// The method business object is tied to the config it is created from, and validation
        /// below measures positions against that config.
        /// </summary>
        private static ValveMethodBO NewMethodBO(ValveConfig config)
        {
            return (ValveMethodBO)((IMethodBOService)Services.Service).Create(config);
        }

        [Fact]
        public void ConfigurationOfTheValveDriveTakesItsPositionsFromTheHead()
        {
            ValveConfigBO configBO = NewConfigBO("G1170A");
            // ColumnValveVersion in the XML becomes the ValveVersion property; the 9Port8Positions
            // head gives 8 positions and 9 ports, so the G1170A takes its counts from the head and
            // not from its module type.
            configBO.DeserializeCurrentConfig(
                "<ValveConfig schemaVersion=\"1.0.0\"><SerialNumber>DE11700001</SerialNumber><ModuleType>G1170A</ModuleType>" +
                "<ConnectionInfo><ConnectionType>ConnectionType_Hostname</ConnectionType><Hostname>valve-drive</Hostname></ConnectionInfo>" +
                "<FirmwareRevision>B.06.50</FirmwareRevision><ColumnValveVersion>9Port8Positions</ColumnValveVersion></ValveConfig>");

            Assert.Equal(ValveVersionEnum.Item9Port8Positions, configBO.Config.ValveVersion);
            Assert.Equal(8, configBO.Config.NumPositions);
            Assert.Equal(9, configBO.Config.NumPorts);

            // With GenericValve, NumPositions comes from GenericValve_NumPositions, which is
            // serialized as its own element next to the version.
            configBO.Config.ValveVersion = ValveVersionEnum.GenericValve;
            configBO.Config.GenericValve_NumPositions = 5;
            string xml = configBO.SerializeCurrentConfig();
            Assert.Contains("<ColumnValveVersion>GenericValve</ColumnValveVersion>", xml);
            Assert.Contains("<GenericValve_NumPositions>5</GenericValve_NumPositions>", xml);

            // A second business object reads the serialized XML, confirming that the generic count
            // of 5 and the serial survive.
            ValveConfigBO again = NewConfigBO("G1170A");
            again.DeserializeCurrentConfig(xml);
            Assert.Equal(5, again.Config.NumPositions);
            Assert.Equal("DE11700001", again.Config.SerialNumber);
        }

        [Fact]
        public void ValveWithoutExchangeableHeadHasThePositionsOfItsCapabilities()
        {
            // These module types need no XML: their counts come from their capabilities, 2
            // positions for G1157A and 12 for G1160A, and G1163A reports itself as a low-flow
            // valve.
            Assert.Equal(2, NewConfigBO("G1157A").Config.NumPositions);
            Assert.Equal(12, NewConfigBO("G1160A").Config.NumPositions);
            Assert.Equal(DeviceTypeEnum.LowFlowValve, NewConfigBO("G1163A").Config.DeviceCapability.SupportedValveCapabilities.DeviceType);
        }

        [Fact]
        public void MethodKeepsPositionsNamesAndTimetable()
        {
            ValveMethodBO methodBO = NewMethodBO(NewConfigBO("G1160A").Config);
            // The XML holds two ChangePosition entries (position 7 at 1.5 and an increase at 3), a
            // stop time of 5, the name Waste, then Range(2, 11), which yields Channel 2 through
            // Channel 12, and a starting position of 3.
            methodBO.DeserializeCurrentMethod(
                "<ValveMethod " + Xsi + " schemaVersion=\"1.0.3\" ModuleType=\"G1160A\"><Timetable>" +
                "<TimetableEntry xsi:type=\"ChangePosition\"><Time>1.5</Time><PositionSwitchMode>PositionValueSpecified</PositionSwitchMode><Position>7</Position></TimetableEntry>" +
                "<TimetableEntry xsi:type=\"ChangePosition\"><Time>3</Time><PositionSwitchMode>IncreasePos</PositionSwitchMode></TimetableEntry></Timetable>" +
                "<StopTime><StopTimeMode>StopTime_Set</StopTimeMode><StopTimeValue>5</StopTimeValue></StopTime><PostTime><PostTimeMode>PostTime_Off</PostTimeMode></PostTime>" +
                "<PositionDescription><Name>Waste</Name></PositionDescription>" +
                string.Concat(Enumerable.Range(2, 11).Select(i => "<PositionDescription><Name>Channel " + i + "</Name></PositionDescription>")) +
                "<PositionSwitchMode>PositionValueSpecified</PositionSwitchMode><Position>3</Position>" +
                "<PositionSwitchAfterRunMode>RestoreHomePos</PositionSwitchAfterRunMode></ValveMethod>");

            ValveMethod method = methodBO.Method;
            Assert.Equal(3, method.Position);
            Assert.Equal(SwitchPositionAfterRunEnum.RestoreHomePos, method.PositionSwitchAfterRunMode);
            // Each Name element becomes a PositionDescription whose Description property holds the
            // text; Waste plus eleven channels makes 12, one for each position of the G1160A.
            Assert.Equal(12, method.PositionDescription.Count);
            Assert.Equal("Waste", method.PositionDescription[0].Description);
            Assert.Equal("Channel 2", method.PositionDescription[1].Description);
            // IsMethodConsistent returns a list of errors, and an empty list means the method
            // passes against this config.
            Assert.Empty(methodBO.IsMethodConsistent(method));

            ValveMethodBO again = NewMethodBO(NewConfigBO("G1160A").Config);
            again.DeserializeCurrentMethod(methodBO.SerializeCurrentMethod());
            // Cast throws if any entry is not a ChangePosition, so the round trip must keep each
            // entry's concrete class as well as its order.
            var entries = again.Method.Timetable.TimetableEntry.Cast<ChangePosition>().ToList();
            Assert.Equal(2, entries.Count);
            Assert.Equal(7, entries[0].Position);
            Assert.Equal(SwitchPositionEnum.IncreasePos, entries[1].PositionSwitchMode);
            Assert.Equal("Waste", again.Method.PositionDescription[0].Description);
            Assert.Equal(5.0, again.Method.StopTime.StopTimeValue);
        }

        [Fact]
        public void PositionBeyondTheValveIsAValidationError()
        {
            // A G1157A has only 2 positions, so both the starting position 3 and the timetable
            // position 4 lie outside it.
            ValveMethodBO methodBO = NewMethodBO(NewConfigBO("G1157A").Config);
            methodBO.DeserializeCurrentMethod(
                "<ValveMethod " + Xsi + " schemaVersion=\"1.0.3\" ModuleType=\"G1157A\"><Timetable>" +
                "<TimetableEntry xsi:type=\"ChangePosition\"><Time>1</Time><PositionSwitchMode>PositionValueSpecified</PositionSwitchMode><Position>4</Position></TimetableEntry></Timetable>" +
                "<StopTime><StopTimeMode>StopTime_NoLimit</StopTimeMode></StopTime><PostTime><PostTimeMode>PostTime_Off</PostTimeMode></PostTime>" +
                "<PositionSwitchMode>PositionValueSpecified</PositionSwitchMode><Position>3</Position>" +
                "<PositionSwitchAfterRunMode>DoNotSwitch</PositionSwitchAfterRunMode></ValveMethod>");

            var errors = methodBO.IsMethodConsistent(methodBO.Method);

            // Each error names the object and property it belongs to, so there is one on the
            // method itself and one on the timetable entry.
            Assert.Contains(errors, e => e.Obj == methodBO.Method && e.Name == "Position");
            Assert.Contains(errors, e => e.Obj is ChangePosition && e.Name == "Position");
            // The same message is also returned by the IDataErrorInfo indexer for the property
            // name.
            Assert.Equal("Position is not a position of this valve.", ((System.ComponentModel.IDataErrorInfo)methodBO.Method)["Position"]);
        }

        [Fact]
        public void MethodOfVersion102IsUpgraded()
        {
            ISchemaResolutionEngine engine = ((IMethodBOService)Services.Service).CreateSchemaResolutionEngine();
            string upgraded;

            // Resolve returns the upgraded XML through its out parameter: the 1.0.2 method comes
            // back stamped 1.0.3, with an empty ConfigurationXml element placed before the
            // Timetable.
            engine.Resolve(
                "<ValveMethod schemaVersion=\"1.0.2\" ModuleType=\"G1157A\"><Timetable /><PositionSwitchMode>UseCurrentPos</PositionSwitchMode></ValveMethod>",
                out upgraded);

            Assert.Contains("schemaVersion=\"1.0.3\"", upgraded);
            Assert.Contains("<ConfigurationXml></ConfigurationXml><Timetable />", upgraded);
        }

        [Fact]
        public void StatusNamesTheCurrentPosition()
        {
            ValveConfigBO configBO = NewConfigBO("G1157A");
            // The status service is given the config business object, not the config itself.
            var statusBO = (ValveStatusBO)((IStatusBOService)Services.Service).Create(configBO);

            statusBO.DeserializeCurrentStatus(
                "<ValveStatus schemaVersion=\"1.0.0\"><NotReadyState>eReady</NotReadyState><ErrorState>eNoError</ErrorState><RunState>eRIdle</RunState>" +
                "<ConnectionState>eOnline</ConnectionState><EMFStatus><EMFState>Ok</EMFState></EMFStatus><Position>2</Position>" +
                "<PositionDescription><Name>Load</Name></PositionDescription><PositionDescription><Name>Inject</Name></PositionDescription>" +
                "<TagInfo><Id>5067-4144</Id><SerialNumber>T1</SerialNumber><NumberOfPorts>10</NumberOfPorts><NumberOfPositions>2</NumberOfPositions><MaximumPressure>600</MaximumPressure></TagInfo></ValveStatus>");

            // PositionName joins the number and the matching description: position 2 with names
            // Load and Inject gives "2: Inject".
            var status = (ValveStatus)statusBO.Status;
            Assert.Equal(2, status.Position);
            Assert.Equal("2: Inject", status.PositionName);
            // Position 5 has no description, so the name falls back to Unknown, while the number
            // itself is still serialized.
            status.Position = 5;
            Assert.Equal("Unknown", status.PositionName);
            Assert.Contains("<Position>5</Position>", statusBO.SerializeCurrentStatus());
        }

        [Fact]
        public void DeviceSettingsNeedASelectedPressureClusterPartner()
        {
            ValveConfigBO configBO = NewConfigBO("G1170A");
            var settingsBO = ((IDeviceSettingsBOService)Services.Service).Create(configBO);

            // Mode UseSelected with no partner marked IsSelected is invalid, so Validate reports
            // an error on Mode.
            settingsBO.DeserializeCurrentSettings(
                "<ValveDeviceSettings><AutomaticTurnOn><TurnOn>false</TurnOn><DateTime>2020-01-01T00:00:00</DateTime></AutomaticTurnOn>" +
                "<PressureClusterPartner><Mode>UseSelected</Mode>" +
                "<PossiblePressureClusterPartner><ModuleType>G1312B</ModuleType><SerialNumber>DE1</SerialNumber><IsSelected>false</IsSelected></PossiblePressureClusterPartner>" +
                "</PressureClusterPartner></ValveDeviceSettings>");

            var settings = (ValveDeviceSettings)settingsBO.DeviceSettings;
            Assert.Equal(PressureClusterPartnerModeEnum.UseSelected, settings.PressureClusterPartner.Mode);
            Assert.Contains(settings.Validate(), e => e.Name == "Mode");

            // Selecting the only possible partner clears the error, and the serialized settings
            // reflect the change.
            settings.PressureClusterPartner.PossiblePressureClusterPartners[0].IsSelected = true;
            Assert.Empty(settings.Validate());
            Assert.Contains("<IsSelected>true</IsSelected>", settingsBO.SerializeCurrentSettings());
        }

        [Fact]
        public void DiagnosticsKeepThePositionsAtRunStartAndStop()
        {
            // Diagnostics keep the position number and its name text at run start and run stop;
            // the name is stored as given and written back unchanged.
            var diagBO = ((IDiagBOService)Services.Service).Create(NewConfigBO("G1157A"));

            diagBO.DeserializeCurrentDiag(
                "<ValveDiag schemaVersion=\"1.0.0\"><MethodChangeExpected>false</MethodChangeExpected>" +
                "<RunStart><Position>1</Position><PositionName>1: Position 1-10;</PositionName></RunStart>" +
                "<RunStop><Position>2</Position><PositionName>2: Position 1-2;</PositionName></RunStop></ValveDiag>");

            var diag = (ValveDiag)diagBO.Diag;
            Assert.Equal(1, diag.RunStart.Position);
            Assert.Equal(2, diag.RunStop.Position);
            Assert.Contains("<PositionName>2: Position 1-2;</PositionName>", diagBO.SerializeCurrentDiag());
        }

        [Fact]
        public void CapabilitiesDescribeEachValve()
        {
            // Capabilities come from the service itself, one entry per module type, and Single
            // throws if a module type is missing or listed twice.
            var capabilities = (ValveDeviceCapabilities)Services.Service.Capabilities;
            var selection = capabilities.DeviceCapability.Cast<ValveDeviceCapabilityType>().Single(c => c.ModuleType == "G1160A");

            // The G1160A has 12 positions and 13 ports, and its zero-based default name at index
            // 11, the twelfth, is Channel 12.
            Assert.Equal(12, selection.SupportedValveCapabilities.NumberOfPositions);
            Assert.Equal(13, selection.SupportedValveCapabilities.NumberOfPorts);
            Assert.Equal("Channel 12", selection.SupportedValveCapabilities.DefaultPositionNames[11]);
            var drive = capabilities.DeviceCapability.Cast<ValveDeviceCapabilityType>().Single(c => c.ModuleType == "G1170A");
            // The G1170A declares an exchangeable head, which is why its config test above takes
            // its counts from the head.
            Assert.True(drive.SupportedValveCapabilities.IsExchangableValveHeadSuppported);
            Assert.Equal(FirmwarePlatformEnum.Nucleus, drive.FirmwarePlatform);
        }

        [Fact]
        public void CommandsKeepTheirTypeAndPosition()
        {
            ValveConfig config = NewConfigBO("G1160A").Config;
            var commandBO = (ValveCommandBO)((ICommandBOService)Services.Service).Create(config);

            // Each command is serialized and read back; Deserialize must return the same concrete
            // command class, and the switch command keeps its Position of 9.
            string xml = commandBO.Serialize(new ValveCommand_SwitchPositionType(config) { Position = 9 });

            Assert.Equal(9, Assert.IsType<ValveCommand_SwitchPositionType>(commandBO.Deserialize(xml)).Position);
            Assert.IsType<ValveCommand_NextPositionType>(commandBO.Deserialize(commandBO.Serialize(new ValveCommand_NextPositionType(config))));
            Assert.IsType<ValveCommand_PreviousPositionType>(commandBO.Deserialize(commandBO.Serialize(new ValveCommand_PreviousPositionType(config))));
        }
    }
}
