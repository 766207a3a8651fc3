using System.Collections.Generic;
using System.Reflection;
using System.Xml.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.RapidControl.Fld.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Xunit;

namespace DetectorDashboards.Tests
{
    /// <summary>
    /// The FLD plug-in's "Switch Lamp On" menu action: its driver item, enabled from the status XML, run
    /// by the dashboard's device action executer. (The plug-in class, its status view model, actuals and
    /// menu items cannot load under Mono.)
    /// </summary>
    public class FldDashboardTests
    {
        [Fact]
        public void SwitchLampOnMenuActionSendsTheLampCommandOnlyWhileTheStatusShowsTheLampOff()
        {
            var provider = new ServiceProvider();
            var configBO = (FldConfigBO)((IConfigBOService)Services.Service).Create(provider, "G1321B");
            var statusBO = (FldStatusBO)((IStatusBOService)Services.Service).Create(configBO);
            var sent = new List<string>();
            // As DashboardPluginBase joins the driver items to the provider's host commands.
            provider.Add(typeof(IControlCommandService), new ControlCommandService(configBO, sent.Add, sent.Add));
            // SwitchLampOnDeviceAction's driver item, initialized as DashboardDeviceAction does it.
            var item = new SwitchLampOnItem();
            item.Initialize(configBO, statusBO, configBO.Config.ServiceProvider);
            Assert.False(item.Enabled);

            XDocument status = XDocument.Parse(statusBO.SerializeCurrentStatus());
            status.Root.Element("ConnectionState").Value = "eOnline";
            status.Root.Element("FlashLampState").Value = "Off";
            statusBO.DeserializeCurrentStatus(status.ToString());
            Assert.True(item.Enabled, status.ToString());

            // DashboardDeviceAction.OnExecute hands its item to the plug-in's DeviceActionExecuter.
            var executerType = Assembly.Load("Agilent.LCDrivers.Dashboard.LCDriversModulesUtil")
                .GetType("Agilent.LCDrivers.Dashboard.LCDriversModulesUtil.DeviceActionExecuter");
            object executer = System.Activator.CreateInstance(executerType, true);
            executerType.GetMethod("Execute").Invoke(executer, new object[] { item });
            XElement command = XElement.Parse(Assert.Single(sent));
            Assert.Equal("true", command.Element("SwitchOn").Value);

            status.Root.Element("FlashLampState").Value = "On";
            statusBO.DeserializeCurrentStatus(status.ToString());
            Assert.False(item.Enabled);
        }
    }
}
