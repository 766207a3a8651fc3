/*
 * Tests that the auto-configuration business objects keep their data through XML serialization.
 * The settings object is read from XML, edited, written and read again. The result object is read,
 * written and read again. The assertions check that connection details, flags, main and sub-module
 * entries, options and diagnostic trace properties all come out unchanged.
 */
using Agilent.LCDrivers.LCBaseBO;
using Xunit;

namespace LCBase.Tests
{
    public class AutoConfigTests
    {
        [Fact]
        public void SettingsReadFromXmlAreWrittenBackWithTheLiveAddress()
        {
            const string xml = "<AutoConfigSettings><ConnectionType>ConnectionType_IPAddress</ConnectionType>" +
                               "<Hostname>lc-host</Hostname><IPAddress>127.0.0.1</IPAddress>" +
                               "<DoDetectedCombinedSystems>true</DoDetectedCombinedSystems></AutoConfigSettings>";
            var bo = new AutoConfigSettingsBO();

            // The input names its connection type explicitly, so the address read back is the one
            // used for that type.
            AutoConfigSettingsType settings = bo.Deserialize(xml);

            Assert.Equal(ConnectionTypeEnum.ConnectionType_IPAddress, settings.ConnectionType);
            Assert.Equal("127.0.0.1", settings.IPAddress);
            Assert.True(settings.DoDetectedCombinedSystems);
            // The address is changed after reading, so the round trip below must carry the edited
            // value and not the one from the XML.
            settings.IPAddress = "127.0.0.2";
            AutoConfigSettingsType again = bo.Deserialize(bo.Serialize(settings));
            Assert.Equal("127.0.0.2", again.IPAddress);
            // For an IP address connection, Address returns the IP address, so it follows the
            // edited value as well.
            Assert.Equal("127.0.0.2", again.Address);
            Assert.Equal(ConnectionTypeEnum.ConnectionType_IPAddress, again.ConnectionType);
            Assert.True(again.DoDetectedCombinedSystems);
        }

        [Fact]
        public void ResultsKeepMainAndSubModulesAndDiagTraces()
        {
            const string xml = "<AutoConfigResult>" +
                "<MainModuleConfigResult><ConnectionInfo><ConnectionType>ConnectionType_Hostname</ConnectionType><Hostname>pump1</Hostname></ConnectionInfo>" +
                "<DisplayName>Pump</DisplayName><SerialNumber>DE001</SerialNumber><ModuleType>G1311B</ModuleType>" +
                "<FirmwareRevision>B.07.10</FirmwareRevision><Options>ISET</Options></MainModuleConfigResult>" +
                "<SubModuleConfigResult><ConnectionInfo><ConnectionType>ConnectionType_Hostname</ConnectionType><Hostname>pump1</Hostname></ConnectionInfo><DisplayName>Valve</DisplayName><SerialNumber>DE002</SerialNumber><ModuleType>G1170A</ModuleType></SubModuleConfigResult>" +
                "<DiagTraceProperties><RawdataChannel>3</RawdataChannel><TraceName>Pressure</TraceName><YAxisMultiplier>0.5</YAxisMultiplier><SampleInterval>0.1</SampleInterval></DiagTraceProperties>" +
                "</AutoConfigResult>";
            var bo = new AutoConfigResultsBO();

            // The result is deserialized, serialized and deserialized again, so the assertions
            // cover both directions of the conversion.
            AutoConfigResultType result = bo.Deserialize(bo.Serialize(bo.Deserialize(xml)));

            Assert.Equal("DE001", result.MainModuleConfigResult.SerialNumber);
            Assert.Equal("pump1", result.MainModuleConfigResult.ConnectionInfo.Hostname);
            // Options is a list; the single option in the XML must come back as exactly one entry.
            Assert.Equal("ISET", Assert.Single(result.MainModuleConfigResult.Options));
            Assert.Equal("G1170A", Assert.Single(result.SubModuleConfigResult).ModuleType);
            var trace = Assert.Single(result.DiagTraceProperties);
            Assert.Equal(3, trace.RawdataChannel);
            // Numeric trace fields are parsed from text, so channel 3 and multiplier 0.5 must keep
            // their values through the round trip.
            Assert.Equal(0.5, trace.YAxisMultiplier);
        }
    }
}
