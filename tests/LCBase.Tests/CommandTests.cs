/*
 * Checks that the LC command business object round-trips the common commands, requests and
 * responses, and that it rejects a bare base command. TestCommandBO supplies the serializer and
 * the schema the base class asks for. Both are built from the same list of serializer types, so
 * every type the serializer can write is also declared in the schema. RoundTrip serializes and
 * deserializes through one business object and asserts that the concrete command type survives.
 */
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Xunit;
using BaseSer = Agilent.DriverBase.DriverBaseBO.Serializer;
using Ser = Agilent.LCDrivers.LCBaseBO.Serializer;

namespace LCBase.Tests
{
    public class CommandTests
    {
        /// <summary>A module's command business object that leaves the common commands to the LC base.</summary>
        private sealed class TestCommandBO : LCCommandBaseBO<TestConfig>
        {
            public TestCommandBO(TestConfig config) : base(config) { }

            /// <summary>
            /// Collects every serializer type in the namespace of CommonCommand_SetErrorMethodType
            /// whose name starts with Common. That covers the CommonCommand, CommonRequest and
            /// CommonResponse types without listing them. The list is built once, when the class is
            /// first used.
            /// </summary>
            private static readonly System.Type[] s_commonTypes = typeof(Ser.CommonCommand_SetErrorMethodType).Assembly.GetTypes()
                .Where(t => t.Namespace == typeof(Ser.CommonCommand_SetErrorMethodType).Namespace && t.Name.StartsWith("Common"))
                .ToArray();

            protected override XmlSerializer CreateXMLSerializer()
            {
                // Passing the collected types as extra types lets XmlSerializer write and read the
                // derived commands, marked with xsi:type, under the CommandBaseType root.
                return new XmlSerializer(typeof(BaseSer.CommandBaseType), s_commonTypes);
            }

            protected override List<ResourceManager> GetXmlSchemaResources() { return Agilent.LCDrivers.LCBaseBO.ResourceHierarchy.GetXmlSchemaResources(); }

            /// <summary>The module's command schema: each command a type derived from CommandBaseType.</summary>
            protected override string GetXmlSchemaString()
            {
                // Lax wildcards accept any child elements and attributes, so the schema checks
                // only which types exist and not what they contain.
                const string any = "<xs:sequence><xs:any minOccurs=\"0\" maxOccurs=\"unbounded\" processContents=\"lax\" /></xs:sequence><xs:anyAttribute processContents=\"lax\" />";
                // Declares one complexType per collected class, named after the class and
                // extending CommandBaseType, so the schema and the serializer agree on the set of
                // types.
                return "<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\" version=\"1.0.0\">" +
                    "<xs:element name=\"CommandBaseType\" type=\"CommandBaseType\" />" +
                    "<xs:complexType name=\"CommandBaseType\">" + any + "</xs:complexType>" +
                    string.Concat(s_commonTypes.Select(t => "<xs:complexType name=\"" + t.Name + "\"><xs:complexContent><xs:extension base=\"CommandBaseType\" /></xs:complexContent></xs:complexType>")) +
                    "</xs:schema>";
            }
        }

        private readonly TestConfig m_config = TestConfig.Create();

        private T RoundTrip<T>(T command) where T : CommandBaseType
        {
            var bo = new TestCommandBO(m_config);
            // Uses the same business object for both directions. IsType fails the test if
            // deserializing yields a different command class.
            return Assert.IsType<T>(bo.Deserialize(bo.Serialize(command)));
        }

        [Fact]
        public void CommonCommandsKeepTheirTypeAndData()
        {
            var setError = new CommonCommand_SetErrorMethod(m_config) { State = LCSetErrorMethodEnum.Clear };
            var update = new CommonCommand_UpdateMethodType(m_config) { Method = "<Method />" };
            var download = new CommonRequest_DownloadMethod(m_config) { Method = "<Method />", RequestID = 42 };
            var result = new CommonResponse_DownloadResult(m_config) { Result = true, EnMessage = "done", RequestID = 42 };

            Assert.Equal(LCSetErrorMethodEnum.Clear, RoundTrip(setError).State);
            Assert.Equal("<Method />", RoundTrip(update).Method);
            Assert.Equal(42, RoundTrip(download).RequestID);
            // Every RoundTrip call serializes again, so each assert checks its own freshly
            // deserialized copy.
            Assert.Equal("<Method />", RoundTrip(download).Method);
            Assert.True(RoundTrip(result).Result);
            Assert.Equal("done", RoundTrip(result).EnMessage);
            // Commands without data are round-tripped only for the type check inside RoundTrip.
            RoundTrip(new CommonCommand_IdentifyDevice(m_config));
            RoundTrip(new CommonCommand_GetSystemReady(m_config));
            RoundTrip(new CommonRequest_GetDeviceState(m_config));
        }

        [Fact]
        public void AnUnknownCommandIsRejected()
        {
            var bo = new TestCommandBO(m_config);

            // A root element without xsi:type names no concrete command, so deserializing throws
            // exactly System.Exception, with a message naming the invalid command type.
            var error = Assert.Throws<System.Exception>(() => bo.Deserialize("<CommandBaseType />"));
            Assert.Contains("Invalid command type", error.Message);
        }
    }
}
