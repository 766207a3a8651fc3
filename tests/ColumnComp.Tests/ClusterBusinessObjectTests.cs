/*
 * Round-trips each business object of the column compartment cluster through its XML. Each test
 * creates an object from the shared service, fills it, serializes it and deserializes the text
 * into a fresh instance, which it then checks. CreateConfigBO is where every test starts.
 * CreateClusterOfTwo adds two G1316C sub modules, so the method, status, settings, diagnostics and
 * command objects, all created from that configuration or its Config, have a cluster to describe.
 * Capabilities and the configuration's Validate are checked directly, without serializing.
 */
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;
using Xunit;

namespace ColumnComp.Tests
{
    /// <summary>
    /// Configuration, method, status, device settings, diagnostics, capabilities and command XML
    /// into the column compartment cluster business objects and back, through the part's service.
    /// </summary>
    public class ClusterBusinessObjectTests
    {
        private static ColumnCompClusterConfigBO CreateConfigBO()
        {
            // Casts the shared Services.Service to the configuration service and creates from a
            // new ColumnCompServices instance; the result is cast to the cluster type, so any
            // other type throws InvalidCastException and fails the calling test.
            return (ColumnCompClusterConfigBO)((IConfigBOService)Services.Service).Create(new ColumnCompServices());
        }

        /// <summary>A cluster of an inlet and an outlet compartment with 6 port/2 position valves.</summary>
        private static ColumnCompClusterConfigBO CreateClusterOfTwo()
        {
            ColumnCompClusterConfigBO configBO = CreateConfigBO();
            // The serial decides the role: the one ending in 1 becomes the inlet and the other the
            // outlet, so this array gives the inlet-then-outlet order the round-trip test checks.
            foreach (string serial in new[] { "DE16000011", "DE16000012" })
            {
                // The sub module is filled in completely before AddSubModuleConfig puts it into
                // the configuration.
                SubModuleConfigType subModule = configBO.Config.CreateSubModuleConfig("G1316C");
                subModule.SerialNumber = serial;
                subModule.ModuleRole = serial.EndsWith("1") ? ModuleRoleEnum.Inlet : ModuleRoleEnum.Outlet;
                subModule.IsColumnSwitchingValveInstalled = true;
                subModule.ColumnValveVersion = ValveVersionEnum.Item6Port2Positions;
                configBO.Config.AddSubModuleConfig(subModule);
            }
            // Entry 1 of the plumbing table is set only after both compartments are added, and
            // marking it Bypass gives methods built on this cluster a bypass to select.
            configBO.Config.PlumbingTable[1].Usage = ColumnTypeEnum.Bypass;
            return configBO;
        }

        [Fact]
        public void CapabilitiesNameTheCompartmentsOfACluster()
        {
            // Capabilities come from the same service as the business objects and are looked up by
            // the cluster's module type name, which the last assertion ties to the configuration's
            // ModuleType.
            var capabilities = (CapabilitiesBaseType)((IBOService)Services.Service).Capabilities;

            var cluster = (ColumnCompClusterDeviceCapabilityType)capabilities.Find("ColumnCompartmentCluster");
            Assert.Equal(3, cluster.SupportedCapabilities.MaxNumberOfColumnComp);
            Assert.Contains("G1316C", cluster.SupportedCapabilities.SupportedColumnCompTypes);
            Assert.Equal("ColumnCompartmentCluster", CreateConfigBO().Config.ModuleType);
        }

        [Fact]
        public void ConfigurationKeepsItsCompartments()
        {
            ColumnCompClusterConfigBO configBO = CreateClusterOfTwo();

            ColumnCompClusterConfigBO copy = CreateConfigBO();
            // The XML is read into a separate, fresh configuration, so everything asserted below
            // must have come through the serialized text.
            copy.DeserializeCurrentConfig(configBO.SerializeCurrentConfig());

            Assert.Equal(new[] { "DE16000011", "DE16000012" }, copy.Config.SubModules.Select(s => s.SerialNumber).ToArray());
            Assert.Equal(ModuleRoleEnum.Inlet, copy.Config.SubModules[0].ModuleRole);
            Assert.Equal(ModuleRoleEnum.Outlet, copy.Config.SubModules[1].ModuleRole);
            // The test sets no ModuleId, so the two ids differ only if the configuration assigns
            // them itself.
            Assert.NotEqual(copy.Config.SubModules[0].ModuleId, copy.Config.SubModules[1].ModuleId);
            Assert.True(copy.Config.SubModules[1].IsColumnSwitchingValveInstalled);
            // Only the number of plumbing entries is compared, not their usages.
            Assert.Equal(configBO.Config.PlumbingTable.Count, copy.Config.PlumbingTable.Count);
        }

        [Fact]
        public void InletValveOfLowerPressureThanTheOutletValveIsReported()
        {
            ColumnCompClusterConfigBO configBO = CreateConfigBO();
            // The variant without 1200Bar is given the inlet role and the 1200Bar variant the
            // outlet role, the pairing the test name calls an inlet of lower pressure.
            foreach (ValveVersionEnum version in new[] { ValveVersionEnum.Item9Port8Positions, ValveVersionEnum.Item9Port8Positions1200Bar })
            {
                SubModuleConfigType subModule = configBO.Config.CreateSubModuleConfig("G1316C");
                subModule.ModuleRole = version == ValveVersionEnum.Item9Port8Positions ? ModuleRoleEnum.Inlet : ModuleRoleEnum.Outlet;
                subModule.ColumnValveVersion = version;
                subModule.IsColumnSwitchingValveInstalled = true;
                configBO.Config.AddSubModuleConfig(subModule);
            }

            // Validate returns the errors it finds; Contains with a predicate passes if any one of
            // them carries the inlet/outlet maximum pressure text, so other errors in the list do
            // not fail the test.
            Assert.Contains(configBO.Config.Validate(), e => e.Text == ColumnCompClusterConfigResources.ConfigVerificationError_MaxPressureInletOutletFailed);
        }
    
        [Fact]
        public void MethodKeepsTheSelectedBypass()
        {
            ColumnCompClusterConfigBO configBO = CreateClusterOfTwo();
            // The method service takes configBO.Config rather than the business object, and the
            // source and the copy share that configuration, so both describe the same
            // compartments.
            var methodBO = (ColumnCompClusterMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
            // A set stop time of 12 gives the round trip a value that is not a default.
            methodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.StopTime_Set;
            methodBO.Method.StopTime.StopTimeValue = 12;

            var copy = (ColumnCompClusterMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
            copy.DeserializeCurrentMethod(methodBO.SerializeCurrentMethod());

            // Without a column configured the method selects the bypass, which needs no temperature.
            Assert.Equal(ColumnTypeEnum.Bypass, copy.Method.SelectedColumn.ColumnType);
            // False means the column compartment part of the method is not specified after the
            // round trip.
            Assert.False(copy.Method.ColumnCompMethodSpecified);
            Assert.Equal(12.0, copy.Method.StopTime.StopTimeValue);
        }

        [Fact]
        public void MethodLowerLimitAllowsTheLowestTemperatureOfMixedCompartments()
        {
            ColumnCompClusterConfigBO configBO = CreateConfigBO();
            // A G1316A and a G1316C are combined; each sub module goes in straight from
            // CreateSubModuleConfig, with no serial or role set.
            foreach (string type in new[] { "G1316A", "G1316C" })
                configBO.Config.AddSubModuleConfig(configBO.Config.CreateSubModuleConfig(type));
            // Here entry 0 is the bypass, unlike entry 1 in CreateClusterOfTwo.
            configBO.Config.PlumbingTable[0].Usage = ColumnTypeEnum.Bypass;
            var methodBO = (ColumnCompClusterMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);

            // The lower limit is cast to ColumnCompClusterMethod to reach the compartment
            // temperature; 4.0 is the lowest temperature the test expects this mixed pair to
            // allow.
            Assert.Equal(4.0, ((ColumnCompClusterMethod)methodBO.Method.LowerLimit).ColumnCompMethod.TemperatureControl.Temperature);
        }

        [Fact]
        public void StatusKeepsTheSelectedColumn()
        {
            ColumnCompClusterConfigBO configBO = CreateClusterOfTwo();
            // Status, settings and diagnostics are created from the configuration business object
            // itself, while methods and commands take its Config.
            var statusBO = (ColumnCompClusterStatusBO)((IStatusBOService)Services.Service).Create(configBO);
            statusBO.Status.SelectedColumn.ColumnId = "C18-0042";
            statusBO.Status.SelectedColumn.ColumnType = ColumnTypeEnum.Column;

            var copy = (ColumnCompClusterStatusBO)((IStatusBOService)Services.Service).Create(configBO);
            copy.DeserializeCurrentStatus(statusBO.SerializeCurrentStatus());

            Assert.Equal("C18-0042", copy.Status.SelectedColumn.ColumnId);
            Assert.Equal(ColumnTypeEnum.Column, copy.Status.SelectedColumn.ColumnType);
        }

        [Fact]
        public void DeviceSettingsKeepTheLeakSensorMode()
        {
            ColumnCompClusterConfigBO configBO = CreateClusterOfTwo();
            var settingsBO = (ColumnCompClusterDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(configBO);
            settingsBO.DeviceSettings.LeakSensorEventMode = LeakSensorEventModeEnum.CondensationInfoEvent;

            var copy = (ColumnCompClusterDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(configBO);
            copy.DeserializeCurrentSettings(settingsBO.SerializeCurrentSettings());

            Assert.Equal(LeakSensorEventModeEnum.CondensationInfoEvent, copy.DeviceSettings.LeakSensorEventMode);
        }

        [Fact]
        public void DiagnosticsKeepTheRunStop()
        {
            ColumnCompClusterConfigBO configBO = CreateClusterOfTwo();
            var diagBO = (ColumnCompClusterDiagBO)((IDiagBOService)Services.Service).Create(configBO);
            // The diagnostics are loaded from literal XML with only RunStop filled, so the copy
            // must report RunStop as specified and RunStart as not.
            diagBO.DeserializeCurrentDiag(
                "<ColumnCompClusterDiag schemaVersion=\"1.0.0\"><MethodChangeExpected>false</MethodChangeExpected>" +
                "<RunStop><Temperature>41.5</Temperature></RunStop></ColumnCompClusterDiag>");

            var copy = (ColumnCompClusterDiagBO)((IDiagBOService)Services.Service).Create(configBO);
            copy.DeserializeCurrentDiag(diagBO.SerializeCurrentDiag());

            Assert.True(copy.Diag.RunStopSpecified);
            Assert.False(copy.Diag.RunStartSpecified);
            Assert.Equal(41.5, copy.Diag.RunStop.Temperature);
        }

        [Fact]
        public void CommandsKeepTheirTypeAndData()
        {
            ColumnCompClusterConfigBO configBO = CreateClusterOfTwo();
            // A single command business object, used through IGenericCommandBO, serializes and
            // deserializes every command type below.
            var commandBO = (IGenericCommandBO)((ICommandBOService)Services.Service).Create(configBO.Config);

            // Assert.IsType checks the exact type of the deserialized command and returns it cast,
            // so SwitchOn can be read; any other command type fails here.
            var thermostat = Assert.IsType<ColumnCompClusterCommand_TemperatureControlType>(
                commandBO.Deserialize(commandBO.Serialize(new ColumnCompClusterCommand_TemperatureControlType(configBO.Config) { SwitchOn = true })));

            Assert.True(thermostat.SwitchOn);
            // A common command with no data goes through the same command object, so only its type
            // has to be restored.
            Assert.IsType<CommonCommand_GetSystemReady>(commandBO.Deserialize(commandBO.Serialize(new CommonCommand_GetSystemReady(configBO.Config))));
        }
    }
}
