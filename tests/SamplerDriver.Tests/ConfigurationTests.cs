using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.RapidControl.ConfigInterfaces;
using Xunit;

namespace SamplerDriver.Tests
{
    public class ConfigurationTests
    {
        private static SamplerConfig Read(string xml)
        {
            var configBO = Driver.CreateConfigBO("unused", "unused");
            configBO.DeserializeCurrentConfig(xml);
            return configBO.Config;
        }

        [Fact]
        public void ConfigIFGivesTheDefaultConfigurationOfTheStandardSampler()
        {
            var configIF = Driver.Create<IRCConfigIFBase>("ConfigIF");
            string xml;
            configIF.GetDefaultConfigSettings(out xml);
            configIF.SetConfigSettings(xml);

            Assert.Equal("G1313A", Read(xml).ModuleType);
        }
    }
}
