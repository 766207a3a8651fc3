/*
 * Covers four areas. StatusCalculator's order of priority among connection, error, readiness and
 * run state. AggregatedStatusInformation merging the states of several FakePlugIn wrappers into
 * one provider state. Lookups in the plug-in mapping table, and the creation of a plug-in from an
 * assembly file and class name. The provider forwarding a plug-in's commands and requests to its
 * host as events that carry the device number.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Agilent.LCDrivers.Dashboard.DashboardConverter;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using Agilent.LCDrivers.Dashboard.PlugInProvider;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.UI.PlugInProviderInterfaces;
using Xunit;

namespace Dashboard.Tests
{
    public class StatusAggregationTests
    {
        [Fact]
        public void OverallStateTakesConnectionThenErrorThenReadinessThenRunState()
        {
            // Offline wins even over an error and a running state.
            Assert.Equal(DeviceOverallStateEnum.Offline, StatusCalculator.Calc(DeviceReadyStateEnum.NotReady, DeviceErrorStateEnum.Error, DeviceRunStateEnum.Run, DeviceConnectionStateEnum.Offline));
            // Once online, an error outranks not-ready and run.
            Assert.Equal(DeviceOverallStateEnum.Error, StatusCalculator.Calc(DeviceReadyStateEnum.NotReady, DeviceErrorStateEnum.Error, DeviceRunStateEnum.Run, DeviceConnectionStateEnum.Online));
            Assert.Equal(DeviceOverallStateEnum.NotReady, StatusCalculator.Calc(DeviceReadyStateEnum.NotReady, DeviceErrorStateEnum.NoError, DeviceRunStateEnum.Run, DeviceConnectionStateEnum.Online));
            // The run state shows only when the device is online, ready and error free.
            Assert.Equal(DeviceOverallStateEnum.Run, StatusCalculator.Calc(DeviceReadyStateEnum.Ready, DeviceErrorStateEnum.NoError, DeviceRunStateEnum.Run, DeviceConnectionStateEnum.Online));
        }

        [Fact]
        public void ModuleStatesAggregateIntoOneProviderStateAndStatusChangeIsReported()
        {
            var pump = new FakePlugIn("<Pump/>", null);
            var sampler = new FakePlugIn("<Sampler/>", null);
            foreach (var plugIn in new[] { pump, sampler })
            {
                // Both modules start fully connected, ready, error free and idle, then each gets
                // one difference.
                plugIn.States.ConnectionState = EDeviceConnectionStates.COMPLETE_CONNECTED;
                plugIn.States.ReadyState = EDeviceReadyStates.READY;
                plugIn.States.ErrorState = EDeviceErrorStates.NO_ERROR_STATE;
                plugIn.States.RunState = EDeviceRunStates.IDLE;
            }
            // A running sampler and a not-ready pump test that the aggregate takes running from
            // one module and not-ready from another.
            sampler.States.RunState = EDeviceRunStates.RUNNING;
            pump.States.ReadyState = EDeviceReadyStates.NOT_READY;
            pump.Infos.NotReadyInfo.Add("pump pressure too low");

            var aggregated = new AggregatedStatusInformation();
            int changes = 0;
            ((RCStatusUIPlugInProviderBasicStatesHelper)aggregated.BasicStates).StatusChangedEvent += (s, e) => changes++;
            aggregated.Update(new List<IPlugInWrapper> { pump, sampler });

            Assert.Equal(EDeviceRunStates.RUNNING, aggregated.BasicStates.BasicStates.RunState);
            Assert.Equal(EDeviceReadyStates.NOT_READY, aggregated.BasicStates.BasicStates.ReadyState);
            Assert.Equal(EDeviceConnectionStates.COMPLETE_CONNECTED, aggregated.BasicStates.BasicStates.ConnectionState);
            Assert.Contains("pump pressure too low", aggregated.BasicStates.BasicStateInfos.NotReadyInfo);
            // The first Update raises exactly one change event.
            Assert.Equal(1, changes);

            // One disconnected module makes the whole aggregate disconnected.
            sampler.States.ConnectionState = EDeviceConnectionStates.DISCONNECTED;
            aggregated.Update(new List<IPlugInWrapper> { pump, sampler });
            Assert.Equal(EDeviceConnectionStates.DISCONNECTED, aggregated.BasicStates.BasicStates.ConnectionState);
        }
    }

    public class PlugInMappingTests
    {
        [Fact]
        public void MappingTableNamesOnePlugInClassPerModuleAndTheLongerModuleNameWins()
        {
            // The cluster id must give the cluster row, not the pump row.
            DashboardPluginsInformationDeviceInfo row = DashboardPluginsInformation.GetDeviceInfo("PumpValveClusterConfig");
            Assert.Equal("Agilent.LCDrivers.Dashboard.PumpValveCluster.dll", row.AssemblyNameControl);
            Assert.Equal("Agilent.LCDrivers.Dashboard.PumpValveCluster.PumpValveClusterControl", row.ClassNameControl);
            Assert.Equal("PumpValveClusterConfig", row.ModuleId);

            Assert.Equal("Agilent.LCDrivers.Dashboard.Pump.PumpControl", DashboardPluginsInformation.GetDeviceInfo("PumpConfig").ClassNameControl);
            // An id the table does not name throws InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => DashboardPluginsInformation.GetDeviceInfo("Toaster"));
        }

        [Fact]
        public void PlugInIsCreatedByAssemblyFileAndClassWithConfigurationAndProvider()
        {
            var provider = new DashboardPlugInProvider();
            // The plug-in is created from an assembly file name and a full type name, with the
            // constructor arguments in this order: configuration XML, then provider.
            object plugIn = AssemblyLoader.InstantiateObject("Dashboard.Tests.dll", typeof(FakePlugIn).FullName, new object[] { "<Pump/>", provider });

            var fake = Assert.IsType<FakePlugIn>(plugIn);
            Assert.Equal("<Pump/>", fake.ConfigXml);
            Assert.Same(provider, fake.Provider);
        }

        [Fact]
        public void ProviderRefusesAModuleTheMappingTableDoesNotName()
        {
            IRCStatusDashboardPlugInProviderControl provider = new DashboardPlugInProvider();
            // A ToasterConfig root names no mapped module, so SetConfigSettings throws even though
            // a ModuleType is given.
            Assert.Throws<InvalidOperationException>(() => provider.SetConfigSettings(1, "<ToasterConfig><ModuleType>G1311A</ModuleType></ToasterConfig>"));
        }
    }

    public class ProviderCommandTests
    {
        [Fact]
        public void PlugInCommandsAndRequestsReachTheHostWithTheDeviceNumber()
        {
            var provider = new DashboardPlugInProvider();
            var events = (IRCStatusDashboardPlugInProviderEvents)provider;
            var sent = new List<string>();
            // Each event is recorded as text, so the kind of event, the device number and the XML
            // are checked together.
            events.UnifiedDirectControl += (device, xml) => sent.Add("command " + device + " " + xml);
            events.UnifiedRequestResponse += (device, xml) => sent.Add("request " + device + " " + xml);
            var plugIn = new FakePlugIn("<Pump/>", provider) { DeviceNumber = 3 };

            provider.ExecuteCommand(plugIn, "<ShutdownSystem/>");
            provider.RequestInformation(plugIn, "<Identify/>");

            // ExecuteCommand raises UnifiedDirectControl and RequestInformation raises
            // UnifiedRequestResponse, both with device 3 and in call order.
            Assert.Equal(new[] { "command 3 <ShutdownSystem/>", "request 3 <Identify/>" }, sent);
        }
    }
}
