/*
 * Builds the default XML strings that a test module's business objects read. Capabilities()
 * describes one device with a single chromatogram trace. Config, Method and Status each build a
 * typed object and pass it to Write, which serializes it with one of the shared static
 * serializers. TestXmlResources answers lookups by the names the capabilities put in XMLResources,
 * so "CONFIG", "METHOD" and "STATUS" resolve to freshly serialized documents. If a name in
 * XMLResources changes without a matching case in GetString, the lookup returns the name itself
 * instead of XML.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO.Serializer;
using Base = Agilent.DriverBase.DriverBaseBO.Serializer;

namespace ModuleAccess.Tests.TestModule
{
    /// <summary>
    /// The default XML a module's business objects read: the device capabilities of the test
    /// module (a Nucleus detector with one chromatogram trace on raw data channel 1) and the
    /// default configuration, method, status and device settings.
    /// </summary>
    internal static class TestXml
    {
        /// <summary>
        /// Shared by the capability entry, the configuration and the method, so every document
        /// names the same module type.
        /// </summary>
        public const string ModuleType = "G9999A";
        /// <summary>
        /// Used for the only chromatogram trace, so tests can refer to the channel by this constant
        /// rather than by a literal.
        /// </summary>
        public const int RawDataChannel = 1;

        /// <summary>
        /// LCDeviceCapabilityBaseType is passed as an extra type because DeviceCapability is a list
        /// of a base type. XmlSerializer only knows the types reachable from its root, so
        /// serializing the derived entry would fail without it. The serializers are static so each
        /// is built once and then reused by every call to Write.
        /// </summary>
        public static readonly XmlSerializer CapabilitiesSerializer = new XmlSerializer(typeof(LCCapabilitiesBaseType), new[] { typeof(LCDeviceCapabilityBaseType) });
        public static readonly XmlSerializer ConfigSerializer = new XmlSerializer(typeof(LCConfigBaseType));
        public static readonly XmlSerializer MethodSerializer = new XmlSerializer(typeof(LCMethodBaseType));
        public static readonly XmlSerializer StatusSerializer = new XmlSerializer(typeof(LCStatusBaseType));
        public static readonly XmlSerializer SettingsSerializer = new XmlSerializer(typeof(DeviceSettingsBaseType));

        /// <summary>
        /// The test module has no schema of its own; its business objects do not validate.
        /// </summary>
        public const string EmptySchema = "<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\"/>";

        /// <summary>
        /// MethodDefault, MethodLower and MethodUpper all carry the same resource name, so
        /// TestXmlResources resolves each of them to the same method XML.
        /// </summary>
        public static string Capabilities()
        {
            var capability = new LCDeviceCapabilityBaseType
            {
                ModuleType = ModuleType,
                ModuleShortName = "TST",
                MaxTimeTableEntries = 10,
                FirmwarePlatform = FirmwarePlatformEnum.Nucleus,
                MinimumRequiredFirmwareRevision = "A.01.00 [001]",
                XMLResources = new Base.XMLResourcesType
                {
                    ConfigDefault = "CONFIG",
                    MethodDefault = "METHOD",
                    MethodLower = "METHOD",
                    MethodUpper = "METHOD",
                    StatusDefault = "STATUS"
                },
                ChromTraces = new List<Base.SignalProperties>
                {
                    new Base.SignalProperties
                    {
                        // SampleIntervalSpecified must be true, because under XmlSerializer's
                        // Specified convention SampleInterval is otherwise left out of the XML.
                        RawdataChannel = RawDataChannel,
                        DetectorName = "TST",
                        TraceName = "Signal",
                        YAxisMultiplier = 1.0,
                        SampleInterval = 0.1,
                        SampleIntervalSpecified = true
                    }
                },
                AuxTraces = new List<Base.SignalProperties>(),
                MonitorTraces = new List<Base.SignalProperties>(),
                ExpectedTraces = new List<Base.ExpectedTracesProperties>()
            };
            // The device entry is wrapped in a list typed by the base capability type, which is
            // why the serializer needs the extra type.
            var capabilities = new LCCapabilitiesBaseType
            {
                DeviceCapability = new List<Base.DeviceCapabilityBaseType> { capability },
                EMFEvents = new List<int>()
            };
            return Write(CapabilitiesSerializer, capabilities);
        }

        public static string Config()
        {
            // Built fresh on every call, so each caller gets its own document and cannot alter
            // what later callers receive.
            return Write(ConfigSerializer, new LCConfigBaseType
            {
                ModuleType = ModuleType,
                SerialNumber = string.Empty,
                DisplayName = "Test module",
                ConnectionInfo = new ConnectionInfoType(),
                FirmwareRevision = string.Empty
            });
        }

        public static string Method()
        {
            // Both Specified flags are set so that stop time 1.0 and post time 0.0 are written;
            // without them the serializer would skip the values. The timetable is present but
            // holds no entries.
            return Write(MethodSerializer, new LCMethodBaseType
            {
                ModuleType = ModuleType,
                StopTime = new StopTimeParams { StopTimeValue = 1.0, StopTimeValueSpecified = true },
                PostTime = new PostTimeParams { PostTimeValue = 0.0, PostTimeValueSpecified = true },
                Timetable = new Base.MethodBaseTypeTimetable()
            });
        }

        public static string Status()
        {
            return Write(StatusSerializer, new LCStatusBaseType { EMFStatus = new EMFStatusType(), FirmwareVersion = string.Empty });
        }

        /// <summary>
        /// The StringWriter uses the invariant culture, so numbers such as 0.1 are never written
        /// with a comma. Because a StringWriter reports UTF-16, the XML declaration produced by the
        /// serializer names utf-16.
        /// </summary>
        private static string Write(XmlSerializer serializer, object data)
        {
            using (var writer = new StringWriter(CultureInfo.InvariantCulture))
            {
                serializer.Serialize(writer, data);
                return writer.ToString();
            }
        }
    }

    /// <summary>
    /// Resource manager of the test module's default XML, by the names the capabilities give.
    /// </summary>
    internal sealed class TestXmlResources : ResourceManager
    {
        /// <summary>
        /// Single shared instance that the business objects can be handed as their resource source.
        /// </summary>
        public static readonly TestXmlResources Instance = new TestXmlResources();

        /// <summary>
        /// Forwards to the culture overload with a null culture; the lookup there ignores the
        /// culture anyway.
        /// </summary>
        public override string GetString(string name)
        {
            return GetString(name, null);
        }

        /// <summary>
        /// The match is exact and case-sensitive. Any other name, null included, is returned
        /// unchanged, so a wrong key shows up as that text in place of XML rather than as an
        /// exception.
        /// </summary>
        public override string GetString(string name, CultureInfo culture)
        {
            switch (name)
            {
                case "CONFIG": return TestXml.Config();
                case "METHOD": return TestXml.Method();
                case "STATUS": return TestXml.Status();
                default: return name;
            }
        }
    }
}
