using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Xunit;

namespace FractionCollector.Tests
{
    /// <summary>
    /// Fraction collector configuration, method, status, device settings, diagnostics, capabilities
    /// and commands: XML into the business objects of the Services.Service factory and back.
    /// </summary>
    public class BusinessObjectTests
    {
        [Fact]
        public void CapabilitiesNameTheModuleAndItsPeakDetectors()
        {
            var capabilities = (FractionCollectorDeviceCapabilities)Services.Service.Capabilities;
            var fc = (FractionCollectorDeviceCapabilityType)capabilities.Find(FractionCollector.ModuleType);

            Assert.True(fc.SupportedFractionCollectorCapabilities.IsAnalyticalScaleSupported);
            Assert.Contains(fc.SupportedPeakDetectors, p => p.ModuleType == "G1315" && p.DetectorType == DetectorTypeEnum.DAD);
        }

        [Fact]
        public void ConfigurationXmlIsReadAndWritten()
        {
            FractionCollectorConfigBO configBO = FractionCollector.CreateConfigBO();
            string xml = configBO.SerializeCurrentConfig()
                .Replace("<CollectionOrder>Row_By_Row</CollectionOrder>", "<CollectionOrder>Column_By_Column</CollectionOrder>")
                .Replace("<SerialNumber />", "<SerialNumber>DE12345678</SerialNumber>");

            configBO.DeserializeCurrentConfig(xml);

            Assert.Equal(CollectionOrderEnum.Column_By_Column, configBO.Config.CollectionOrder);
            Assert.Equal("DE12345678", configBO.Config.SerialNumber);
            Assert.Contains("<CollectionOrder>Column_By_Column</CollectionOrder>", configBO.SerializeCurrentConfig());
        }

        [Fact]
        public void MethodXmlIsReadWrittenAndCheckedAgainstItsLimits()
        {
            FractionCollectorConfigBO configBO = FractionCollector.CreateConfigBO();
            FractionCollectorMethodBO methodBO = FractionCollector.CreateMethodBO(configBO);
            string xml = methodBO.SerializeCurrentMethod();
            System.Console.WriteLine(xml);
            xml = xml.Replace("<MaximumPeakDuration>1</MaximumPeakDuration>", "<MaximumPeakDuration>2.5</MaximumPeakDuration>");

            methodBO.DeserializeCurrentMethod(xml);

            Assert.Equal(2.5, methodBO.Method.FractionTriggerMode.MaximumPeakDuration);
            Assert.Contains("<MaximumPeakDuration>2.5</MaximumPeakDuration>", methodBO.SerializeCurrentMethod());
            Assert.Empty(methodBO.IsMethodConsistent(methodBO.Method));

            methodBO.Method.FractionTriggerMode.MaximumPeakDuration = 200000;
            Assert.Contains(methodBO.IsMethodConsistent(methodBO.Method), e => e.Name.Contains("MaximumPeakDuration"));
        }
    }
}
