using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.PrepPumpCluster.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Xunit;
using Services = Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Services;

// The driver base BOs keep their XML settings per type in a plain dictionary: the first BOs of a type
// are not created from two test classes at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PrepPumpClusterDashboard.Tests
{
    /// <summary>
    /// The cluster's power menu action: its driver item follows the status XML and, run by the sink's
    /// DeviceActionExecuter, sends its switch command. (The status view model, its actuals and bottles,
    /// and the menu items themselves hold WPF types and cannot load under Mono.)
    /// </summary>
    public class MenuActionTests
    {
        [Fact]
        public void PowerOnMenuActionSwitchesTheClusterOnOnlyWhileTheStatusShowsItOff()
        {
            // The services DashboardPluginBase adds before it creates its BOs.
            var provider = new ServiceProvider();
            var storage = new TransientDriverStorageService();
            provider.Add(typeof(IDriverStorageService), storage);
            provider.Add(typeof(ISolventTypeDefinitionsService), new SolventTypeDefinitionsService(storage));
            provider.Add(typeof(IExtendedSolventTypeDefinitionsService), new ExtendedSolventTypeDefinitionsService(storage));
            provider.Add(typeof(IFlowSensorSolventCalibrationService), new FlowSensorSolventCalibrationDefinitionsService(storage));
            provider.Add(typeof(IISET1SystemDescriptionsService), new ISET1SystemDescriptionsService(storage));
            var configBO = (PrepPumpClusterConfigBO)((IConfigBOService)Services.Service).Create(provider);
            var statusBO = (PrepPumpClusterStatusBO)((IStatusBOService)Services.Service).Create(configBO);
            var sent = new List<string>();
            provider.Add(typeof(IControlCommandService), new ControlCommandService(configBO, sent.Add, sent.Add));
            // The item of PrepPumpClusterDeviceAction<SwitchPowerOnItem>, initialized as DashboardDeviceAction does it.
            var item = new SwitchPowerOnItem();
            item.Initialize(configBO, statusBO, configBO.Config.ServiceProvider);
            Assert.False(item.Enabled);

            XDocument status = XDocument.Parse(statusBO.SerializeCurrentStatus());
            status.Root.Element("ConnectionState").Value = "eOnline";
            status.Root.Element("PumpPower").Value = "Pump_Off";
            statusBO.DeserializeCurrentStatus(status.ToString());
            Assert.True(item.Enabled, status.ToString());

            // PlugInCommandSink hands each DashboardDeviceAction its DeviceActionExecuter, which runs the item.
            Type executer = typeof(Agilent.LCDrivers.Dashboard.LCDriversModulesUtil.LCDeviceDescription).Assembly
                .GetType("Agilent.LCDrivers.Dashboard.LCDriversModulesUtil.DeviceActionExecuter", true);
            executer.GetMethod("Execute").Invoke(Activator.CreateInstance(executer, true), new object[] { (ItemBase)item });
            var command = Assert.IsType<PrepPumpClusterCommand_SwitchType>(
                ((ICommandBOService)Services.Service).Create(configBO.Config).Deserialize(Assert.Single(sent)));
            Assert.Equal(Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.PumpSwitchType.On, command.State);

            status.Root.Element("PumpPower").Value = "Pump_On";
            statusBO.DeserializeCurrentStatus(status.ToString());
            Assert.False(item.Enabled);
        }
    }
}
