/*
 * Checks the cluster dashboard's power, purge, prime and conditioning items against the cluster
 * business objects, without a device. Each test builds config and status objects over a provider
 * whose command service only records what it receives. It then initializes the items with them,
 * feeds status XML into the status object, and reads each item's Enabled or calls Execute. Items
 * follow the status object whenever it is deserialized again, without being initialized anew.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Xunit;
using PumpSwitchType = Agilent.LCDrivers.PumpValveCluster.BusinessObjects.PumpSwitchType;
using ClusterServices = Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Services;

namespace PumpValveClusterDashboard.Tests
{
    /// <summary>
    /// The pump valve cluster dashboard's menu actions (034) run these driver items: each is set up
    /// with the plug-in's configuration, status and service provider, follows the status XML and sends
    /// its cluster command through the control command service. (The dashboard's WPF action and view
    /// model classes need PresentationCore and cannot load under Mono.)
    /// </summary>
    public class PumpValveClusterActionItemTests
    {
        /// <summary>
        /// Records direct control commands in the order they are sent; requests get no response.
        /// </summary>
        private sealed class RecordingCommandService : IControlCommandService
        {
            public readonly List<ICommand> Sent = new List<ICommand>();
            public void DoDirectControl(ICommand command) { Sent.Add(command); }
            public void RequestResponse(IRequest request, IResponseRequester requester) { }
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with an empty command
        /// list and fresh config and status objects.
        /// </summary>
        private readonly RecordingCommandService m_commands = new RecordingCommandService();
        private readonly PumpValveClusterConfigBO m_configBO;
        private readonly PumpValveClusterStatusBO m_statusBO;
        private readonly string m_statusXml;

        public PumpValveClusterActionItemTests()
        {
            // The services the dashboard plug-in adds to its provider (PumpValveClusterControl.OnAddServices).
            var provider = new ServiceProvider();
            var storage = new TransientDriverStorageService();
            provider.Add(typeof(IDriverStorageService), storage);
            provider.Add(typeof(ISolventTypeDefinitionsService), new SolventTypeDefinitionsService(storage));
            provider.Add(typeof(IExtendedSolventTypeDefinitionsService), new ExtendedSolventTypeDefinitionsService(storage));
            provider.Add(typeof(IFlowSensorSolventCalibrationService), new FlowSensorSolventCalibrationDefinitionsService(storage));
            provider.Add(typeof(IISET1SystemDescriptionsService), new ISET1SystemDescriptionsService(storage));
            // Registering the recorder as the control command service is what lets each Execute's
            // command be observed.
            provider.Add(typeof(IControlCommandService), m_commands);
            m_configBO = (PumpValveClusterConfigBO)((IConfigBOService)ClusterServices.Service).Create(provider);
            m_statusBO = (PumpValveClusterStatusBO)((IStatusBOService)ClusterServices.Service).Create(m_configBO);
            // The default status serializes as offline; replacing the connection state text gives
            // XML that reads as online. Tests derive further states by more text replacements, and
            // each replacement does nothing if the serialized text differs.
            m_statusXml = m_statusBO.SerializeCurrentStatus().Replace("<ConnectionState>eOffline</ConnectionState>", "<ConnectionState>eOnline</ConnectionState>");
        }

        private T Initialized<T>(T item) where T : ItemBase
        {
            // The provider passed here holds the recording command service, so the items send
            // their commands there.
            item.Initialize(m_configBO, m_statusBO, m_configBO.Config.ServiceProvider);
            return item;
        }

        [Fact]
        public void PowerItemsFollowThePumpPowerOfTheStatusXmlAndSendTheSwitchCommand()
        {
            m_statusBO.DeserializeCurrentStatus(m_statusXml);
            var powerOn = Initialized(new SwitchPowerOnItem());
            var powerOff = Initialized(new SwitchPowerOffItem());

            // In the online default status the pump power is off, so only power on is offered.
            Assert.True(powerOn.Enabled);
            Assert.False(powerOff.Enabled);

            powerOn.Execute();
            // Single fails if Execute sent no command or more than one.
            var sent = Assert.IsType<PumpValveClusterCommand_SwitchType>(Assert.Single(m_commands.Sent));
            Assert.Equal(PumpSwitchType.On, sent.State);

            // Changing the pump power in the XML flips both items without reinitializing them.
            m_statusBO.DeserializeCurrentStatus(m_statusXml.Replace("<PumpPower>Pump_Off</PumpPower>", "<PumpPower>Pump_On</PumpPower>"));

            Assert.False(powerOn.Enabled);
            Assert.True(powerOff.Enabled);
            powerOff.Execute();
            // The second recorded command is the switch off.
            Assert.Equal(PumpSwitchType.Off, ((PumpValveClusterCommand_SwitchType)m_commands.Sent[1]).State);
        }

        [Fact]
        public void ItemsAreDisabledWhileOfflineOrARunIsAcquiring()
        {
            var powerOn = Initialized(new SwitchPowerOnItem());
            // Before any status XML is read the status object is offline, so the item is disabled.
            Assert.False(powerOn.Enabled);

            m_statusBO.DeserializeCurrentStatus(m_statusXml);
            Assert.True(powerOn.Enabled);

            // A running acquisition job disables the item even though the cluster stays online.
            m_statusBO.DeserializeCurrentStatus(m_statusXml.Replace("<AcquisitionJobState>Idle</AcquisitionJobState>", "<AcquisitionJobState>Running</AcquisitionJobState>"));
            Assert.False(powerOn.Enabled);
        }

        [Fact]
        public void PurgePrimeAndConditioningStayDisabledWhereTheClusterReportsNoSuchState()
        {
            m_statusBO.DeserializeCurrentStatus(m_statusXml);
            ItemBase[] items =
            {
                Initialized(new SwitchPurgeOnItem()), Initialized(new SwitchPurgeOffItem()),
                Initialized(new SwitchPrimeOnItem()), Initialized(new SwitchPrimeOffItem()),
                Initialized(new SwitchConditioningOnItem()), Initialized(new SwitchConditioningOffItem())
            };

            // The default configuration reports no extended purging, which is why all six items
            // stay disabled.
            Assert.False(m_configBO.Config.SupportedPumpCapabilities.IsExtendedPurgingSupported);
            // The item name is the failure message, so a failing item is named.
            Assert.All(items, item => Assert.False(item.Enabled, item.Name));
        }
    }
}
