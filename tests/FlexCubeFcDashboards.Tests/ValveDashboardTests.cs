using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.Valve;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.Valve.Actions;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Xunit;

namespace FlexCubeFcDashboards.Tests
{
    /// <summary>
    /// The valve plug-in: its mapping row and its menu action's driver item from the status XML.
    /// (The plug-in class, its status view model and menu items are WPF objects and cannot load under Mono.)
    /// </summary>
    public class ValveDashboardTests
    {
        private static ValveConfigBO CreateConfigBO()
        {
            var provider = new ServiceProvider();
            provider.Add(typeof(IDriverStorageService), new TransientDriverStorageService());
            return (ValveConfigBO)((IConfigBOService)Services.Service).Create(provider, "G1157A");
        }

        [Fact]
        public void MappingRowOfTheDriversConfigurationNamesTheValvePlugIn()
        {
            string moduleType = XElement.Parse(CreateConfigBO().SerializeCurrentConfig()).Name.LocalName;
            Assembly provider = Assembly.Load("Agilent.LCDrivers.Dashboard.PlugInProvider");
            object row = provider.GetType("Agilent.LCDrivers.Dashboard.PlugInProvider.DashboardPluginsInformation")
                .GetMethod("GetDeviceInfo", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(string) }, null)
                .Invoke(null, new object[] { moduleType });

            // The plug-in's types derive from WPF classes, so they are named here, not loaded.
            Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(provider.Location), (string)row.GetType().GetProperty("AssemblyNameControl").GetValue(row))));
            Assert.Equal("Agilent.LCDrivers.Dashboard.Valve." + nameof(ValveControl), row.GetType().GetProperty("ClassNameControl").GetValue(row));
        }

        [Fact]
        public void ToggleMenuActionSendsTheNextPositionCommandOnlyWhileTheValveIsOnline()
        {
            ValveConfigBO configBO = CreateConfigBO();
            var statusBO = (ValveStatusBO)((IStatusBOService)Services.Service).Create(configBO);
            var sent = new List<string>();
            // As DashboardPluginBase joins the driver items to the provider's host commands.
            ((ServiceProvider)configBO.Config.ServiceProvider).Add(typeof(IControlCommandService),
                new ControlCommandService(configBO, sent.Add, sent.Add));
            // ToggleValvePositionDeviceAction's driver item, initialized as DashboardDeviceAction does it.
            var item = new ToggleValvePosItem();
            item.Initialize(configBO, statusBO, configBO.Config.ServiceProvider);

            XDocument status = XDocument.Parse(statusBO.SerializeCurrentStatus());
            status.Root.Element("ConnectionState").Value = "eOffline";
            statusBO.DeserializeCurrentStatus(status.ToString());
            Assert.False(item.Enabled);

            status.Root.Element("ConnectionState").Value = "eOnline";
            statusBO.DeserializeCurrentStatus(status.ToString());
            Assert.True(item.Enabled, status.ToString());

            item.Execute();
            Assert.Contains("NextPosition", Assert.Single(sent));
        }
    }
}
