/*
 * Round-trips the LC base business objects through their serializer types. Each test reads literal
 * XML into a configuration, method, status, diagnostics or capabilities object and checks the
 * mapped properties. Most then write the object back out and read or inspect the result. All
 * objects are built from TestConfig.Create, so they share that module's capability, default data
 * and resource strings. The method tests also depend on the configuration's contacts-board flag,
 * which decides whether the ExtContacts block is written.
 */
using Agilent.LCDrivers.LCBaseBO;
using Xunit;
using Ser = Agilent.LCDrivers.LCBaseBO.Serializer;

namespace LCBase.Tests
{
    /// <summary>
    /// The LC parts every module's configuration, method, status, diagnostics and capabilities
    /// share: XML into business objects and back.
    /// </summary>
    public class BusinessObjectXmlTests
    {
        /// <summary>
        /// Builds a new configuration, with its own default configuration, on every call, so no
        /// test sees another test's changes to it.
        /// </summary>
        private static TestConfig NewConfig()
        {
            return TestConfig.Create();
        }

        [Fact]
        public void ConfigurationKeepsConnectionAndFirmware()
        {
            TestConfig config = NewConfig();
            // The connection type says the address is an IP address. The asserts below check that
            // the address surfaces as ConnectionInfo.Address and that the presence of the
            // hosted-module revision turns on its Specified flag.
            config.FromSerializer(Xml.Read<Ser.LCConfigBaseType>(
                "<LCConfigBaseType><ConnectionInfo><ConnectionType>ConnectionType_IPAddress</ConnectionType><IPAddress>127.0.0.1</IPAddress></ConnectionInfo>" +
                "<FirmwareRevision>B.06.50</FirmwareRevision><FirmwareRevisionOfHostedModule>A.01</FirmwareRevisionOfHostedModule></LCConfigBaseType>"));

            Assert.Equal("127.0.0.1", config.ConnectionInfo.Address);
            Assert.True(config.FirmwareRevisionOfHostedModuleSpecified);

            TestConfig copy = NewConfig();
            // Writes the business object back through ToSerializer and reads that XML into a
            // second configuration, so the asserts cover both directions of the mapping and not
            // just the first read.
            copy.FromSerializer(Xml.Read<Ser.LCConfigBaseType>(Xml.Write(config.ToSerializer())));
            Assert.Equal("127.0.0.1", copy.ConnectionInfo.Address);
            Assert.Equal("B.06.50", copy.FirmwareRevision);
            Assert.Equal("A.01", copy.FirmwareRevisionOfHostedModule);
        }

        [Fact]
        public void MethodKeepsStopTimePostTimeContactsAndTimetable()
        {
            TestConfig config = NewConfig();
            // Set before the business objects are built from this configuration, because without
            // an installed board the method writes no ExtContacts element, as the next test shows.
            config.IsExternalContactsBoardInstalled = true;
            var bo = new TestMethodBO(config);
            // The xsi:type attribute selects the ChangeExternalContacts timetable entry, which the
            // method business object's serializer accepts as an extra type. Contact3 uses the
            // NotSet state, so a third state value is checked besides Open and Closed.
            bo.DeserializeCurrentMethod(
                "<LCMethodBaseType xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"><Timetable>" +
                "<TimetableEntry xsi:type=\"ChangeExternalContacts\"><Time>1.5</Time><Contact>ExtContact_C</Contact><ContactState>ExtCont_Closed</ContactState></TimetableEntry></Timetable>" +
                "<StopTime><StopTimeMode>StopTime_Set</StopTimeMode><StopTimeValue>12.5</StopTimeValue></StopTime>" +
                "<PostTime><PostTimeMode>PostTime_Set</PostTimeMode><PostTimeValue>3</PostTimeValue></PostTime>" +
                "<ExtContacts><Contact1>ExtCont_Closed</Contact1><Contact2>ExtCont_Open</Contact2><Contact3>ExtCont_NotSet</Contact3><Contact4>ExtCont_Closed</Contact4></ExtContacts></LCMethodBaseType>");

            var again = new TestMethodBO(config);
            // The second business object reads only what the first one wrote, so any value lost in
            // serializing shows up in the asserts below.
            again.DeserializeCurrentMethod(bo.SerializeCurrentMethod());

            TestMethod method = again.Method;
            Assert.Equal(StopTimeModeEnum.StopTime_Set, method.StopTime.StopTimeMode);
            Assert.Equal(12.5, method.StopTime.StopTimeValue);
            Assert.Equal(3.0, method.PostTime.PostTimeValue);
            Assert.Equal(ExtContactsModeEnum.ExtCont_Closed, method.ExtContacts.Contact1);
            Assert.Equal(ExtContactsModeEnum.ExtCont_NotSet, method.ExtContacts.Contact3);
            // Assert.Single also proves that no duplicate entry appeared, and IsType proves that
            // the entry came back as the derived instruction.
            var entry = Assert.IsType<ChangeExternalContacts>(Assert.Single(method.Timetable.TimetableEntry));
            Assert.Equal(ExtContactsEnum.ExtContact_C, entry.Contact);
            Assert.Equal(ExtContactsModeEnum.ExtCont_Closed, entry.ContactState);
            // An empty error list means every value lies inside the method limits from
            // TestXmlResources. For example, stop time 12.5 and post time 3 lie between 0.01 and
            // 99999, and entry time 1.5 lies between 0 and 99999.
            Assert.Empty(again.IsMethodConsistent(method));
        }

        [Fact]
        public void MethodWithoutContactsBoardWritesNoContacts()
        {
            var bo = new TestMethodBO(NewConfig());

            // The board flag is left at its default here, so the serialized default method has no
            // ExtContacts element, although the default method resource contains one.
            Assert.DoesNotContain("<ExtContacts>", bo.SerializeCurrentMethod());
        }

        [Fact]
        public void StatusMapsDeviceStatesBothWays()
        {
            var status = new TestStatus(NewConfig());
            // The serializer uses e-prefixed state names such as eRPostrun and eOnline, and the
            // status maps them onto the DeviceReadyStates, DeviceErrorStates, DeviceRunStates and
            // DeviceConnectionStates enums.
            status.FromSerializer(Xml.Read<Ser.LCStatusBaseType>(
                "<LCStatusBaseType><NotReadyState>eNotReady</NotReadyState><NotReadyText>Lamp warming up</NotReadyText>" +
                "<ErrorState>eError</ErrorState><RunState>eRPostrun</RunState><ConnectionState>eOnline</ConnectionState>" +
                "<AcquisitionJobState>Running</AcquisitionJobState><EMFStatus><EMFState>Warning</EMFState></EMFStatus></LCStatusBaseType>"));

            Assert.Equal(DeviceReadyStates.NotReady, status.NotReadyState);
            Assert.Equal(DeviceErrorStates.Error, status.ErrorState);
            Assert.Equal(DeviceRunStates.PostRun, status.RunState);
            Assert.Equal(DeviceConnectionStates.Online, status.ConnectionState);
            Assert.Equal(AcquisitionJobStateEnum.Running, status.AcquisitionJobState);

            // Changing two states and then writing checks the reverse mapping, for example Running
            // back to eRRun. Values left untouched, such as the not-ready text and the EMF state,
            // must pass through unchanged.
            status.RunState = DeviceRunStates.Running;
            status.ConnectionState = DeviceConnectionStates.Offline;
            string xml = Xml.Write(status.ToSerializer());
            Assert.Contains("<RunState>eRRun</RunState>", xml);
            Assert.Contains("<ConnectionState>eOffline</ConnectionState>", xml);
            Assert.Contains("<NotReadyText>Lamp warming up</NotReadyText>", xml);
            Assert.Contains("<EMFState>Warning</EMFState>", xml);
        }

        [Fact]
        public void EmptyDiagnosticsAreReadAndWrittenByTheirBusinessObject()
        {
            // The diagnostics business object is given only a configuration business object, and
            // TestConfigBO offers little more than the configuration it wraps.
            var diagBO = new EmptyLCDiagBaseBO<TestConfigBO, TestConfig>(new TestConfigBO(NewConfig()));

            // The flag read from this XML must reach Diag and must also appear again in the
            // serialized text.
            diagBO.DeserializeCurrentDiag("<LCDiagBaseType schemaVersion=\"1.0.0\"><MethodChangeExpected>true</MethodChangeExpected></LCDiagBaseType>");

            Assert.True(diagBO.Diag.MethodChangeExpected);
            Assert.Contains("<MethodChangeExpected>true</MethodChangeExpected>", diagBO.SerializeCurrentDiag());
        }

        [Fact]
        public void CapabilitiesAreReadFromXml()
        {
            var capabilities = new TestCapabilities();
            // The extra type argument lets the serializer accept the xsi:type-tagged
            // DeviceCapability element. TestCapabilities creates a TestDeviceCapability for it
            // through its creation override, which is why the cast below holds.
            capabilities.FromSerializer(Xml.Read<Ser.LCCapabilitiesBaseType>(
                "<LCCapabilitiesBaseType xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"><DeviceCapability xsi:type=\"LCDeviceCapabilityBaseType\">" +
                "<ModuleType>G1311B</ModuleType><XMLResources><MethodDefault>MethodDefault</MethodDefault><MethodLower>MethodLower</MethodLower><MethodUpper>MethodUpper</MethodUpper><ConfigDefault>ConfigDefault</ConfigDefault></XMLResources><FirmwarePlatform>Nucleus</FirmwarePlatform><MinimumRequiredFirmwareRevision>B.06.20</MinimumRequiredFirmwareRevision>" +
                "</DeviceCapability></LCCapabilitiesBaseType>", typeof(Ser.LCDeviceCapabilityBaseType)));

            var device = (TestDeviceCapability)Assert.Single(capabilities.DeviceCapability);
            Assert.Equal("G1311B", device.ModuleType);
            Assert.Equal(FirmwarePlatformEnum.Nucleus, device.FirmwarePlatform);
            Assert.Equal("B.06.20", device.MinimumRequiredFirmwareRevision);
        }
    }
}
