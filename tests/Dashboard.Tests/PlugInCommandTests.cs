using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.PlugInProvider;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using Agilent.RapidControl.UI.PlugInProviderInterfaces;
using Xunit;

// The driver base BOs keep their XML settings per type in a plain dictionary: the first BOs of a type
// are not created from two test classes at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dashboard.Tests
{
    /// <summary>
    /// A plug-in's commands on their way to the driver: DashboardPluginBase (which needs WPF and cannot
    /// load here) puts a ControlCommandService into the services its BOs are created with, whose
    /// commands go to the provider's ExecuteCommand; the host hands the XML to the driver, whose ControlIF
    /// reads it back with the module's command BO.
    /// </summary>
    public class PlugInCommandTests
    {
        private readonly DashboardPlugInProvider m_provider = new DashboardPlugInProvider();
        private readonly List<string> m_hostCommands = new List<string>();
        private readonly PumpConfigBO m_configBO;
        private readonly PumpStatusBO m_statusBO;
        private readonly IControlCommandService m_commands;

        public PlugInCommandTests()
        {
            ((IRCStatusDashboardPlugInProviderEvents)m_provider).UnifiedDirectControl += (device, xml) => m_hostCommands.Add(device + " " + xml);
            var services = new ServiceProvider();
            services.Add(typeof(IDriverStorageService), new TransientDriverStorageService());
            m_configBO = (PumpConfigBO)((IConfigBOService)Services.Service).Create(services, "G1312A");
            m_statusBO = (PumpStatusBO)((IStatusBOService)Services.Service).Create(m_configBO);
            var plugIn = new FakePlugIn(m_configBO.SerializeCurrentConfig(), m_provider) { DeviceNumber = 4 };
            m_commands = new ControlCommandService(m_configBO, xml => m_provider.ExecuteCommand(plugIn, xml), xml => m_provider.RequestInformation(plugIn, xml));
            services.Add(typeof(IControlCommandService), m_commands);
        }

        private ICommand ReadByDriver(string hostCommand)
        {
            Assert.StartsWith("4 ", hostCommand);
            return ((ICommandBOService)Services.Service).Create(m_configBO.Config).Deserialize(hostCommand.Substring(2));
        }

        [Fact]
        public void MenuActionRunsItsDriverItemThroughTheExecuterAndTheDriverReadsTheCommand()
        {
            // The sink's SetErrorMethodDeviceAction: its 066 item, initialized with the plug-in's BOs and
            // services, run by the sink's DeviceActionExecuter.
            var item = new SetErrorMethodItem();
            item.Initialize(m_configBO, m_statusBO, m_configBO.Config.ServiceProvider);

            new DeviceActionExecuter().Execute(item);

            var command = Assert.IsType<CommonCommand_SetErrorMethod>(ReadByDriver(Assert.Single(m_hostCommands)));
            Assert.Equal(LCSetErrorMethodEnum.Set, command.State);
        }

        [Fact]
        public void StandbyAndTurnOnReachTheDriverAsShutdownAndGetReady()
        {
            // What DashboardPluginWithPower's StandBy and TurnOn send.
            m_commands.DoDirectControl(new CommonCommand_ShutdownSystem((LCConfigBaseType)m_configBO.Config));
            m_commands.DoDirectControl(new CommonCommand_GetSystemReady((LCConfigBaseType)m_configBO.Config));

            Assert.Equal(2, m_hostCommands.Count);
            Assert.IsType<CommonCommand_ShutdownSystem>(ReadByDriver(m_hostCommands[0]));
            Assert.IsType<CommonCommand_GetSystemReady>(ReadByDriver(m_hostCommands[1]));
        }
    }
}
