/*
 * Tests the column compartment cluster module access against two compartments reached through one
 * connector at host "tcc-cluster". xUnit builds a new instance for each test. So the constructor
 * connects, builds a two-compartment configuration, initializes the device and waits for Connected
 * before every test, and Dispose terminates the device and then disposes the access. The tests
 * read the cluster status, send the thermostat command and the device settings, and use reflection
 * to drive the internal combiner of valve positions.
 */
using System;
using System.Reflection;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LabDeviceToolkit.IO;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.ColumnCompCluster.ModuleAccess;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.LCBaseBO;
using Xunit;

namespace ColumnComp.Tests
{
    /// <summary>
    /// The column compartment cluster module access on two compartments of the LabDeviceToolkit
    /// stand-in: it connects to both, reads their status into the cluster's, and sends the
    /// thermostat command and the device settings to each.
    /// </summary>
    public class ClusterModuleAccessTests : IDisposable
    {
        /// <summary>
        /// Both fields are set once in the constructor and used by every test and by Dispose.
        /// </summary>
        private readonly ColumnCompClusterConfigBO m_configBO;
        private readonly ColumnCompClusterModuleAccess m_moduleAccess;

        public ClusterModuleAccessTests()
        {
            var connector = new AgilentLICOPConnector();
            var devDrv = new AgilentLCDevDrv();
            devDrv.Connection = connector;
            connector.Address = "Device=tcc-cluster;Timeout=30";
            // Connect must succeed before the device driver is used; a failed connection fails the
            // test here.
            Assert.True(connector.Connect());

            // The configuration business object comes from the shared service, with a
            // ColumnCompServices provider giving it driver storage.
            m_configBO = (ColumnCompClusterConfigBO)((IConfigBOService)Services.Service).Create(new ColumnCompServices());
            foreach (string serial in new[] { "DE16000011", "DE16000012" })
            {
                SubModuleConfigType subModule = m_configBO.Config.CreateSubModuleConfig("G1316C");
                subModule.SerialNumber = serial;
                // as the compartments report it; a differing revision is a catastrophic mismatch
                subModule.FirmwareRevision = "A.06.11 [010]";
                // The serial decides the role: "DE16000011" ends in 1 and becomes the inlet, and
                // "DE16000012" becomes the outlet.
                subModule.ModuleRole = serial.EndsWith("1") ? ModuleRoleEnum.Inlet : ModuleRoleEnum.Outlet;
                subModule.IsColumnSwitchingValveInstalled = true;
                subModule.ColumnValveVersion = ValveVersionEnum.Item6Port2Positions;
                m_configBO.Config.AddSubModuleConfig(subModule);
            }
            // The second plumbing row is marked as bypass.
            m_configBO.Config.PlumbingTable[1].Usage = ColumnTypeEnum.Bypass;
            // The module access is built only after both sub-modules are added, so it sees the
            // full cluster configuration.
            m_moduleAccess = new ColumnCompClusterModuleAccess(devDrv, m_configBO.Config);
            Access.InitializeDevice();
            // Polls every 20 ms and fails the test if the access is not Connected within 10 s.
            ColumnCompInstrument.WaitFor(() => Access.ConnectionState == DeviceConnectionStates.Connected);
        }

        private IGenericModuleAccess Access
        {
            get { return m_moduleAccess; }
        }

        public void Dispose()
        {
            // The device is terminated before the access is disposed.
            Access.TerminateDevice(new string[0]);
            m_moduleAccess.Dispose();
        }

        [Fact]
        public void SwitchesTheThermostatOfEveryCompartment()
        {
            var status = (ColumnCompClusterStatus)Access.GetDeviceStatus();
            // The status holds one entry per configured compartment, two here.
            Assert.Equal(2, status.SubModules.Count);

            Access.SendDirectControlCommand(new ColumnCompClusterCommand_TemperatureControlType(m_configBO.Config) { SwitchOn = true });

            // Polls until every compartment reports its thermostat on, or the 10 s limit fails the
            // test.
            ColumnCompInstrument.WaitFor(() => ((ColumnCompClusterStatus)Access.GetDeviceStatus()).AllThermostatOn);
        }

        [Fact]
        public void SendsTheDeviceSettingsToTheCompartments()
        {
            var settingsBO = (ColumnCompClusterDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(m_configBO);
            settingsBO.DeviceSettings.AtPowerOn_TurnOnTemperatureControl = true;

            Access.SendDirectControlCommand(
                new CommonCommand_UpdateDeviceSettingsType(m_configBO.Config) { DeviceSettings = settingsBO.SerializeCurrentSettings() });

            // The raw query reads back the firmware instruction the settings produced for power-on
            // temperature control.
            Assert.Equal("RA 0000 THON 1", Access.Execute("THON?"));
        }

        [Fact]
        public void CombinedValvePositionKeepsAModuleThatTurnsBack()
        {
            // The combiner is internal with a non-public constructor, so it is created through
            // Activator with nonPublic true and driven through its non-public instance methods.
            Type type = typeof(ColumnCompClusterModuleAccess).Assembly.GetType("Agilent.LCDrivers.ColumnCompCluster.ModuleAccess.CombinedValvePosition");
            object combined = Activator.CreateInstance(type, true);
            Action<string, object[]> call = (name, args) => type.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(combined, args);
            call("Add", new object[] { "inlet", ModuleRoleEnum.Inlet });
            call("Add", new object[] { "outlet", ModuleRoleEnum.Outlet });

            // Both at position 2; the inlet turns to 3 and back to 2, then the outlet alone turns to 3.
            Action<string, ValvePositionEnum> report = (module, position) => call("UpdateCombinedValvePosition", new object[] { module, position });
            report("inlet", ValvePositionEnum.ValvePos_2);
            report("outlet", ValvePositionEnum.ValvePos_2);
            report("inlet", ValvePositionEnum.ValvePos_3);
            report("inlet", ValvePositionEnum.ValvePos_2);
            report("outlet", ValvePositionEnum.ValvePos_3);

            // At the end the inlet reports 2 and the outlet 3, yet the combined position must read
            // 2. A combiner that followed the last report alone would give 3.
            Assert.Equal(ValvePositionEnum.ValvePos_2, type.GetProperty("ValvePosition", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(combined, null));
        }
    }
}
