/*
 * Checks that the cluster's configuration interface gives a default configuration that it accepts
 * back through SetConfigSettings. That default has module type ColumnCompartmentCluster and no
 * sub-modules, and the interface reports the single licence key slot 1200.
 */
using System.Linq;
using System.Xml.Linq;
using Agilent.RapidControl.ConfigInterfaces;
using Xunit;

namespace ColumnCompDrivers.Tests
{
    public class ClusterConfigurationTests
    {
        [Fact]
        public void ConfigIFGivesTheClusterDefaultConfigurationAndItsLicenceKeySlot()
        {
            var configIF = Driver.ColumnCompCluster.Create<IRCConfigIFBase>("ConfigIF");
            string xml;
            configIF.GetDefaultConfigSettings(out xml);
            configIF.SetConfigSettings(xml);
            int[] slots;
            configIF.GetKeySlots(out slots);

            XDocument config = XDocument.Parse(xml);
            Assert.Equal("ColumnCompartmentCluster", config.Root.Element("ModuleType").Value);
            Assert.Empty(config.Root.Descendants("SubModuleConfig"));
            Assert.Equal(new[] { 1200 }, slots);
        }
    }
}
