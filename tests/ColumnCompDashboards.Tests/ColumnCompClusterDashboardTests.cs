/*
 * Builds a cluster configuration of two compartments, hands it to a new cluster device description
 * through the internal SetConfiguration method found by reflection, and checks that the
 * description lists one sub-module per compartment, in configuration order.
 */
using System.Linq;
using System.Reflection;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.Dashboard.ColumnCompCluster;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Xunit;

namespace ColumnCompDashboards.Tests
{
    /// <summary>
    /// The column compartment cluster plug-in (021): its device description lists one sub-module
    /// per compartment of the configuration (its actuals and selected column are WPF objects).
    /// </summary>
    public class ColumnCompClusterDashboardTests
    {
        [Fact]
        public void DeviceDescriptionListsTheCompartmentsOfTheConfiguration()
        {
            var configBO = (ColumnCompClusterConfigBO)((IConfigBOService)Services.Service).Create(new DriverServices());
            foreach (string serial in new[] { "DE16000053", "DE16000054" })
            {
                SubModuleConfigType subModule = configBO.Config.CreateSubModuleConfig("G1316C");
                subModule.SerialNumber = serial;
                subModule.FirmwareRevision = "A.06.11 [010]";
                configBO.Config.AddSubModuleConfig(subModule);
            }
            var description = new ColumnCompClusterDeviceDescription();

            // The header information hands the configuration to its description (internal to 029).
            typeof(DeviceDescription).GetMethod("SetConfiguration", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(description, new object[] { configBO.Config });

            var subModules = description.SubModuleDescriptions.Descriptions;
            // The serials must appear in the order they were added.
            Assert.Equal(new[] { "DE16000053", "DE16000054" }, subModules.Select(d => d.SerialNumber).ToArray());
            Assert.All(subModules, d => Assert.Equal("A.06.11 [010]", d.FirmwareRevision));
            // Every sub-module gets the same fixed vendor string.
            Assert.All(subModules, d => Assert.Equal("Agilent", d.Vendor));
            // Each module ID is the matching sub-module's display type, compared position by
            // position.
            Assert.Equal(configBO.Config.SubModules.Select(s => s.ModuleDisplayType).ToArray(), subModules.Select(d => d.ModuleID).ToArray());
        }
    }
}
