/*
 * Runs the schema resolution engines of the method and pretreatment services on XML saved with
 * schema 1.0.1. Each test checks the upgraded XML: its schema version, a ConfigurationXml element
 * the upgrade adds, and data that must survive unchanged. The engines work on strings only, so no
 * device or configuration is involved.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Xunit;

namespace Sampler.Tests
{
    /// <summary>Methods and injector programs saved with older schemas are upgraded step by step.</summary>
    public class UpgradeTests
    {
        [Fact]
        public void MethodOfSchemaVersionOneIsUpgradedToTheCurrentOne()
        {
            const string oldMethod =
                "<SamplerMethod schemaVersion=\"1.0.1\" ModuleType=\"G1313A\"><Timetable /><StopTime><StopTimeMode>StopTime_NoLimit</StopTimeMode></StopTime>" +
                "<PostTime><PostTimeMode>PostTime_Off</PostTimeMode></PostTime><Injection><InjectionMode>Standard</InjectionMode><InjectionVolume>3</InjectionVolume></Injection></SamplerMethod>";
            ISchemaResolutionEngine engine = ((IMethodBOService)Services.Service).CreateSchemaResolutionEngine();
            var inconsistencies = new List<string>();

            // Check must classify the old method as resolvable; the inconsistency list is passed
            // in but not asserted.
            Assert.Equal(SchemaResolutionCheckEnum.Resolvable, engine.Check(oldMethod, inconsistencies));
            string upgraded;
            // The upgraded XML comes back through the out parameter.
            engine.Resolve(oldMethod, out upgraded);

            // One Resolve call takes the method from 1.0.1 all the way to 1.0.4 while keeping the
            // injection volume 3.
            Assert.Equal("1.0.4", XmlUtil.GetXmlSchemaVersion(upgraded));
            Assert.Contains("<ConfigurationXml", upgraded);
            Assert.Contains("<InjectionVolume>3</InjectionVolume>", upgraded);
        }

        [Fact]
        public void InjectorProgramOfSchemaVersionOneGetsItsConfigurationField()
        {
            // An empty program is enough: the upgrade still adds ConfigurationXml and ends at
            // 1.0.2.
            const string oldProgram = "<SamplerPretreatment schemaVersion=\"1.0.1\" ModuleType=\"G1313A\" />";
            ISchemaResolutionEngine engine = ((IPretreatmentBOService)Services.Service).CreateSchemaResolutionEngine();

            string upgraded;
            engine.Resolve(oldProgram, out upgraded);

            Assert.Equal("1.0.2", XmlUtil.GetXmlSchemaVersion(upgraded));
            Assert.Contains("<ConfigurationXml", upgraded);
        }
    }
}
