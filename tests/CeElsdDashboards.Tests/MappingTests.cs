/*
 * Checks that the dashboard plug-in provider's private static GetDeviceInfo, reached by
 * reflection, maps the root element name of a module's serialized configuration to the assembly
 * and control class of its dashboard plug-in. This is tested for the CE (G7150A) and ELSD (G4218A)
 * configuration BOs.
 */
using System.Reflection;
using System.Xml.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.Dashboard.PlugInProvider;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;
using Xunit;

namespace CeElsdDashboards.Tests
{
    /// <summary>
    /// The provider finds each plug-in class by the root of the configuration XML the module's
    /// configuration BO writes (the driver hands that XML on).
    /// </summary>
    public class MappingTests
    {
        private static DashboardPluginsInformationDeviceInfo RowFor(string configXml)
        {
            // Looked up as a static, non-public method with exactly one string parameter. If the
            // name or signature differs, GetMethod returns null and the Invoke below throws.
            MethodInfo getDeviceInfo = typeof(DashboardPluginsInformation).GetMethod(
                "GetDeviceInfo", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(string) }, null);
            // Only the local name of the XML root is passed, not the whole XML.
            return (DashboardPluginsInformationDeviceInfo)getDeviceInfo.Invoke(null, new object[] { XElement.Parse(configXml).Name.LocalName });
        }

        [Fact]
        public void CeAndElsdConfigurationsNameTheirPlugInClasses()
        {
            var ceConfig = (CEConfigBO)((IConfigBOService)Agilent.LCDrivers.CE.BusinessObjects.Services.Service).Create(null, "G7150A");
            var ce = RowFor(ceConfig.SerializeCurrentConfig());
            Assert.Equal("Agilent.LCDrivers.Dashboard.CE.dll", ce.AssemblyNameControl);
            Assert.Equal(typeof(Agilent.LCDrivers.Dashboard.CE.CEControl).FullName, ce.ClassNameControl);

            var elsdConfig = (ElsdConfigBO)((IConfigBOService)Agilent.NonLCDrivers.Elsd.BusinessObjects.Services.Service).Create(null, "G4218A");
            var elsd = RowFor(elsdConfig.SerializeCurrentConfig());
            Assert.Equal("Agilent.LCDrivers.Dashboard.Elsd.dll", elsd.AssemblyNameControl);
            Assert.Equal(typeof(Agilent.LCDrivers.Dashboard.Elsd.ElsdControl).FullName, elsd.ClassNameControl);
        }
    }
}
