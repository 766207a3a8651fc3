/*
 * Feeds a method saved under schema 1.0.1 through the schema resolution engine from the method
 * service. The engine first checks the method and reports it resolvable, then upgrades it to
 * 1.0.4. The result gains the ConfigurationXml element and the raw signal and reference flags,
 * both set to false, and keeps the original peakwidth.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Vwd.BusinessObjects;
using Xunit;

namespace VwdRid.Tests
{
    /// <summary>Detector methods saved with older schemas are upgraded step by step.</summary>
    public class VwdUpgradeTests
    {
        [Fact]
        public void MethodOfSchemaVersionOneIsUpgradedToTheCurrentOne()
        {
            const string oldMethod =
                "<VwdMethod schemaVersion=\"1.0.1\"><Timetable /><StopTime><StopTimeMode>StopTime_NoLimit</StopTimeMode></StopTime>" +
                "<PostTime><PostTimeMode>PostTime_Off</PostTimeMode></PostTime><Peakwidth>4</Peakwidth></VwdMethod>";
            ISchemaResolutionEngine engine = ((IMethodBOService)Services.Service).CreateSchemaResolutionEngine();
            var inconsistencies = new List<string>();

            // Check collects any problems it finds in the list, and its result must be Resolvable
            // before Resolve is called.
            Assert.Equal(SchemaResolutionCheckEnum.Resolvable, engine.Check(oldMethod, inconsistencies));
            string upgraded;
            engine.Resolve(oldMethod, out upgraded);

            Assert.Equal("1.0.4", XmlUtil.GetXmlSchemaVersion(upgraded));
            Assert.Contains("<ConfigurationXml", upgraded);
            Assert.Contains("<AcquireRawSignal>false</AcquireRawSignal><AcquireRawReference>false</AcquireRawReference>", upgraded);
            Assert.Contains("<Peakwidth>4</Peakwidth>", upgraded);
        }
    }
}
