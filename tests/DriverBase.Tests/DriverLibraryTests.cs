/*
 * Exercises the driver library helpers through their public behaviour. The helpers covered are
 * building an XSD set whose schema includes a sibling served from a resource manager, reading and
 * comparing schema versions, validating and transforming XML, and upgrading old XML through a
 * resolution engine with one step per version. It also covers the reader/writer lock wrappers, the
 * ordered asynchronous worker, CRC-32, the driver version strings and the customization settings.
 * The schema tests share one static resource manager that serves the included common schema text.
 * Every method schema built by MethodXsd uses its FlowType range of 0 to 10, so validity here
 * always comes down to whether the value lies in that range.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using System.Threading;
using System.Xml.Schema;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.ApplicationCustomization;
using Xunit;

namespace DriverBase.Tests
{
    public class DriverLibraryTests
    {
        /// <summary>Serves included schemas by resource name, as the drivers' schema resources do.</summary>
        private class SchemaResources : ResourceManager
        {
            /// <summary>
            /// Resource texts by name; the constructor keeps the caller's dictionary as it is.
            /// </summary>
            private readonly Dictionary<string, string> m_strings;

            public SchemaResources(Dictionary<string, string> strings)
            {
                m_strings = strings;
            }

            /// <summary>
            /// Returns the text stored under the name, or null for any name not in the dictionary,
            /// so this class never throws for an unknown resource.
            /// </summary>
            public override string GetString(string name)
            {
                string value;
                return m_strings.TryGetValue(name, out value) ? value : null;
            }
        }

        /// <summary>
        /// Included schema: FlowType is a double from 0 to 10 inclusive, the range that decides
        /// every valid and invalid case in these tests.
        /// </summary>
        private const string CommonXsd =
            "<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema'>" +
            "<xs:simpleType name='FlowType'><xs:restriction base='xs:double'><xs:minInclusive value='0'/><xs:maxInclusive value='10'/></xs:restriction></xs:simpleType>" +
            "</xs:schema>";

        private static string MethodXsd(string version, string element)
        {
            return "<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema' version='" + version + "'>" +
                   "<xs:include schemaLocation='common.xsd'/>" +
                   "<xs:element name='Method'><xs:complexType><xs:sequence><xs:element name='" + element + "' type='FlowType'/></xs:sequence>" +
                   "<xs:attribute name='schemaVersion' type='xs:string'/></xs:complexType></xs:element></xs:schema>";
        }

        /// <summary>
        /// COMMON_XSD is the only resource, so the include of common.xsd in every method schema can
        /// only be satisfied through that name.
        /// </summary>
        private static readonly ResourceManager Resources =
            new SchemaResources(new Dictionary<string, string> { { "COMMON_XSD", CommonXsd } });

        [Fact]
        public void XmlUtil_BuildsSchemaSetWithIncludes_ValidatesTransformsAndReadsVersions()
        {
            XmlSchemaSet schemaSet = XmlUtil.GetSchemaSet(Resources, MethodXsd("2.1.0.7", "Flow"));

            Assert.Equal("2.1.0", XmlUtil.GetSchemaVersion(schemaSet));
            Assert.Equal(7, XmlUtil.GetSchemaSi(schemaSet));
            // XML without a schemaVersion attribute is reported as "0.0.0".
            Assert.Equal("2.1.0", XmlUtil.GetXmlSchemaVersion("<Method schemaVersion='2.1.0'><Flow>1</Flow></Method>"));
            Assert.Equal("0.0.0", XmlUtil.GetXmlSchemaVersion("<Method><Flow>1</Flow></Method>"));
            // Parts compare as numbers, so 1.10.0 is newer than 1.9.0; a version with fewer parts
            // ("1.0") counts as older than "1.0.0".
            Assert.True(XmlUtil.CompareSchemaVersion("1.10.0", "1.9.0") > 0);
            Assert.True(XmlUtil.CompareSchemaVersion("1.0", "1.0.0") < 0);

            // Flow 5 lies within 0..10 and passes; 50 exceeds the maxInclusive of 10 and fails
            // while the XML claims the set's own version 2.1.0.
            Assert.True(XmlUtil.ValidateXml("<Method schemaVersion='2.1.0'><Flow>5</Flow></Method>", schemaSet));
            Assert.False(XmlUtil.ValidateXml("<Method schemaVersion='2.1.0'><Flow>50</Flow></Method>", schemaSet));
            // XML of a newer schema than the set is taken as valid without checking.
            Assert.True(XmlUtil.ValidateXml("<Method schemaVersion='3.0.0'><Flow>50</Flow></Method>", schemaSet));

            // The stylesheet's text output method means the result is just "flow=" and the Flow
            // value, with no XML declaration or tags.
            string transformed;
            XmlUtil.Transform("<Method><Flow>5</Flow></Method>",
                "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'><xsl:output method='text'/>" +
                "<xsl:template match='/Method'>flow=<xsl:value-of select='Flow'/></xsl:template></xsl:stylesheet>",
                out transformed);
            Assert.Equal("flow=5", transformed);
        }

        /// <summary>Schema 1.0.0 names the value "Rate"; version 2.0.0 calls it "Flow".</summary>
        private class RenameStep : SchemaResolutionStepBase
        {
            /// <summary>
            /// Upgrades by plain text replacement. "Rate&gt;" matches both the opening and closing
            /// tag, and the version attribute is matched only in its single-quoted form. So
            /// "&lt;Rate&gt;3&lt;/Rate&gt;" under schemaVersion='1.0.0' becomes
            /// "&lt;Flow&gt;3&lt;/Flow&gt;" under '2.0.0'.
            /// </summary>
            protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
            {
                upgradedXml = sourceXml.Replace("Rate>", "Flow>").Replace("schemaVersion='1.0.0'", "schemaVersion='2.0.0'");
                upgradedVersion = "2.0.0";
            }

            /// <summary>
            /// Supplies the 1.0.0 schema, with Rate as the element, for the XML this step starts
            /// from; its 0..10 range is what rejects Rate 30 in the test.
            /// </summary>
            protected override void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString)
            {
                resourceMgr = Resources;
                xmlSchemaString = MethodXsd("1.0.0", "Rate");
            }
        }

        /// <summary>
        /// The target schema set is version 2.0.0 with Flow. GetStep gives the step that leaves a
        /// version and returns null for any other version, such as 0.5.0.
        /// </summary>
        private class MethodResolutionEngine : SchemaResolutionEngineBase
        {
            public MethodResolutionEngine()
                : base(XmlUtil.GetSchemaSet(Resources, MethodXsd("2.0.0", "Flow")))
            {
            }

            protected override SchemaResolutionStepBase GetStep(string version)
            {
                return version == "1.0.0" ? new RenameStep() : null;
            }
        }

        [Fact]
        public void SchemaResolutionEngine_UpgradesOldXmlStepByStepAndRejectsWhatItCannotUpgrade()
        {
            var engine = new MethodResolutionEngine();
            const string oldXml = "<Method schemaVersion='1.0.0'><Rate>3</Rate></Method>";

            var inconsistencies = new List<string>();
            // Old but valid XML is Resolvable; Check fills the caller's list with its findings,
            // and this 1.0.0 input is expected to produce two entries.
            Assert.Equal(SchemaResolutionCheckEnum.Resolvable, engine.Check(oldXml, inconsistencies));
            Assert.Equal(2, inconsistencies.Count);

            string resolved;
            // Resolve applies RenameStep once to reach 2.0.0, after which the XML matches the
            // engine's own schema and checks as Consistent.
            engine.Resolve(oldXml, out resolved);
            Assert.Equal("<Method schemaVersion='2.0.0'><Flow>3</Flow></Method>", resolved);

            Assert.Equal(SchemaResolutionCheckEnum.Consistent, engine.Check(resolved, new List<string>()));
            // Rate 30 breaks the 1.0.0 schema's range, so the XML cannot be upgraded. Version
            // 0.5.0 has no step at all, and the engine's message names that version.
            Assert.Equal(SchemaResolutionCheckEnum.NotResolvable, engine.Check("<Method schemaVersion='1.0.0'><Rate>30</Rate></Method>", new List<string>()));
            var unknown = new List<string>();
            Assert.Equal(SchemaResolutionCheckEnum.NotResolvable, engine.Check("<Method schemaVersion='0.5.0'><Rate>3</Rate></Method>", unknown));
            Assert.Contains(unknown, text => text.Contains("0.5.0"));
        }

        [Fact]
        public void ReadWriteLock_WriterExcludesOthersUntilReleased_ReadersShare()
        {
            var theLock = new ReadWriteLock();
            var otherEntered = new ManualResetEvent(false);
            Thread other;
            using (new LockedWriteAccess(theLock))
            {
                other = new Thread(() =>
                {
                    using (new LockedWriteAccess(theLock))
                    {
                        otherEntered.Set();
                    }
                });
                other.Start();
                // The second writer must still be blocked after 300 ms while this thread holds
                // write access. Leaving the using block releases the lock, after which it must get
                // in within 5 s.
                Assert.False(otherEntered.WaitOne(300));
            }
            Assert.True(otherEntered.WaitOne(5000));
            other.Join();

            // Read access held on this thread must not block a reader on another thread, or the 5
            // s wait below fails.
            using (new LockedReadAccess(theLock))
            {
                var readerEntered = new ManualResetEvent(false);
                var reader = new Thread(() =>
                {
                    using (new LockedReadAccess(theLock))
                    {
                        readerEntered.Set();
                    }
                });
                reader.Start();
                Assert.True(readerEntered.WaitOne(5000));
                reader.Join();
            }
            // Releasing a reader lock never taken throws; Assert.Throws checks the exact type, so
            // it must be Exception itself.
            Assert.Throws<Exception>(() => new ReadWriteLock().ExitReaderLock());
        }

        [Fact]
        public void AsyncExecutionHelperWithGuaranteedOrder_RunsItemsInOrderOnItsThread_PastFailingItems()
        {
            var handled = new List<int>();
            var done = new ManualResetEvent(false);
            int callerThread = Thread.CurrentThread.ManagedThreadId;
            int workerThread = 0;
            // The handler records the thread it runs on (compared with the caller's at the end).
            // It throws for item 3, and the helper must keep processing later items.
            using (var helper = new AsyncExecutionHelperWithGuaranteedOrder<int>(item =>
            {
                workerThread = Thread.CurrentThread.ManagedThreadId;
                if (item == 3)
                {
                    throw new InvalidOperationException("item 3 fails");
                }
                // Locked because the list is filled on the worker thread and read on the test
                // thread.
                lock (handled)
                {
                    handled.Add(item);
                }
                if (item == 9)
                {
                    done.Set();
                }
            }, "OrderTest"))
            {
                for (int i = 0; i < 10; i++)
                {
                    helper.Enqueue(i);
                }
                // Item 9 is queued last, so with guaranteed order its arrival means every item was
                // handled; only then does the using block dispose the helper.
                Assert.True(done.WaitOne(5000));
            }
            // 0..9 without 3, in order: items are handled first in, first out, and the failing
            // item is skipped rather than stopping the queue.
            Assert.Equal(new[] { 0, 1, 2, 4, 5, 6, 7, 8, 9 }, handled);
            Assert.NotEqual(callerThread, workerThread);
        }

        [Fact]
        public void Crc32_GivesTheStandardCrc32OfTheText()
        {
            // 0xCBF43926 is the standard CRC-32 check value for "123456789"; empty text gives 0.
            Assert.Equal(0xCBF43926u, Crc32.Calculate("123456789"));
            Assert.Equal(0u, Crc32.Calculate(""));
        }

        [Fact]
        public void DriverVersion_ComesFromTheDriverVersionInfo()
        {
            var info = new Agilent.LCDrivers.DriverVersionInfo.DriverVersionInfo();
            Assert.Equal(info.DriverVersion, DriverVersion.MainVersion);
            // The display form joins the version and build number with " SI ".
            Assert.Equal(info.DriverVersion + " SI " + info.BuildNumber, DriverVersion.DisplayDriverVersion);
        }

        [Fact]
        public void ApplicationCustomizationSettings_AreReadFromTheXmlBesideTheAssembly()
        {
            ApplicationCustomizationSettingsType settings = ApplicationCustomization.Settings;

            // The shipped file switches schema validation on; the built-in default is off.
            Assert.True(settings.SchemaValidationEnabled);
            Assert.False(new ApplicationCustomizationSettingsType().SchemaValidationEnabled);
            // The shipped file must also select DotNetLicop, and the interface view of the same
            // object must report the same validation flag.
            Assert.Equal(LicopTypeEnum.DotNetLicop, settings.LicopType);
            IApplicationCustomization customization = settings;
            Assert.True(customization.SchemaValidationEnabled);
        }
    }
}
