using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Xunit;

namespace CE.Tests
{
    /// <summary>
    /// CE configuration, method, status, device settings, diagnostics, capabilities and commands:
    /// XML into the business objects of the Services.Service factory and back.
    /// </summary>
    public class BusinessObjectTests
    {
        [Fact]
        public void CapabilitiesNameTheModuleItsDocumentsAndPressureUnits()
        {
            var capabilities = (CEDeviceCapabilities)Services.Service.Capabilities;
            var ce = (CEDeviceCapabilityType)capabilities.Find(CE.ModuleType);

            Assert.Equal("CE", ce.ModuleShortName);
            Assert.Equal("G7150A_METHOD_DEFAULT_XML", ce.XMLResources.MethodDefault);
            Assert.NotNull(ce.SupportedCECapabilities);

            CEConfigBO configBO = CE.CreateConfigBO();
            CEMethodBO methodBO = CE.CreateMethodBO(configBO);
            Assert.Equal(UnitHelper.GetUnitString(UnitEnum.Pressure_mbar), methodBO.Method.Pressure.PressureValue_Unit);
            Assert.Equal(UnitHelper.GetUnitString(UnitEnum.Pressure_bar), methodBO.Method.Pressure.PressureValueExternal_Unit);
        }

        [Fact]
        public void ConfigurationXmlIsReadAndWritten()
        {
            CEConfigBO configBO = CE.CreateConfigBO();
            string xml = configBO.SerializeCurrentConfig()
                .Replace("<IsExternalPressureInstalled>false</IsExternalPressureInstalled>", "<IsExternalPressureInstalled>true</IsExternalPressureInstalled>")
                .Replace("<CEMode>CE</CEMode>", "<CEMode>CEC</CEMode>");

            configBO.DeserializeCurrentConfig(xml);

            Assert.True(configBO.Config.IsExternalPressureInstalled);
            Assert.Equal(CEModeEnum.CEC, configBO.Config.CEMode);
            Assert.Contains("<CEMode>CEC</CEMode>", configBO.SerializeCurrentConfig());
        }

        [Fact]
        public void MethodXmlIsReadWrittenAndCheckedAgainstItsLimits()
        {
            CEConfigBO configBO = CE.CreateConfigBO();
            CEMethodBO methodBO = CE.CreateMethodBO(configBO);
            string xml = methodBO.SerializeCurrentMethod().Replace("<VoltageValue>30</VoltageValue>", "<VoltageValue>-12.5</VoltageValue>");

            methodBO.DeserializeCurrentMethod(xml);

            Assert.Equal(-12.5, methodBO.Method.Voltage.VoltageValue);
            Assert.Contains("<VoltageValue>-12.5</VoltageValue>", methodBO.SerializeCurrentMethod());
            Assert.Empty(methodBO.IsMethodConsistent(methodBO.Method));

            methodBO.Method.Voltage.VoltageValue = 31;
            Assert.Contains(methodBO.IsMethodConsistent(methodBO.Method), e => e.PropertyPath.Contains("VoltageValue"));
        }
    }
}
