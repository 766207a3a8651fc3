using System.Xml.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.Sampler;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Xunit;

namespace SamplerDashboard.Tests
{
    /// <summary>
    /// The sampler plug-in's needle view model follows the injection state of the sampler status
    /// XML. (The plug-in class, its WPF view models and its menu actions, whose base holds a WPF
    /// Visibility, cannot load under Mono.)
    /// </summary>
    public class SamplerDashboardTests
    {
        [Fact]
        public void NeedleShowsInjectingWhileTheStatusXmlReportsARunningInjection()
        {
            var configBO = (SamplerConfigBO)((IConfigBOService)Services.Service).Create(null, "G1313A");
            var statusBO = (SamplerStatusBO)((IStatusBOService)Services.Service).Create(configBO);
            XDocument xml = XDocument.Parse(statusBO.SerializeCurrentStatus());
            var needle = new NeedleControlViewModel();

            xml.Root.SetElementValue("InjectionState", "Running");
            statusBO.DeserializeCurrentStatus(xml.ToString());
            needle.Update(statusBO);
            Assert.True(needle.Injecting);

            xml.Root.SetElementValue("InjectionState", "NotRunning");
            statusBO.DeserializeCurrentStatus(xml.ToString());
            needle.Update(statusBO);
            Assert.False(needle.Injecting);
        }
    }
}
