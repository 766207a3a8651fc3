/*
 * Tests the cluster's post auto-configuration control, which takes the devices the host found and
 * returns one cluster configuration. AutoConfig builds the auto-configuration XML for one found
 * compartment. The control is hosted on a shown form, given device ids and their XML, then read
 * back. The returned settings are parsed with a cluster configuration object.
 */
using System;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.RapidControl.UI.AutoConfigInterfaces;
using Xunit;

namespace ColumnCompDrivers.Tests
{
    public class ClusterPostAutoConfigTests
    {
        /// <summary>
        /// Every result carries hostname lc-cluster, module type G1316C and option 9Port8Pos; only
        /// the serial number varies between compartments.
        /// </summary>
        private static string AutoConfig(string serial)
        {
            return "<AutoConfigResult>" +
                "<MainModuleConfigResult><ConnectionInfo><ConnectionType>ConnectionType_Hostname</ConnectionType><Hostname>lc-cluster</Hostname></ConnectionInfo>" +
                "<DisplayName>TCC</DisplayName><SerialNumber>" + serial + "</SerialNumber><ModuleType>G1316C</ModuleType>" +
                "<FirmwareRevision>A.06.11</FirmwareRevision><Options>9Port8Pos</Options></MainModuleConfigResult>" +
                "</AutoConfigResult>";
        }

        /// <summary>
        /// The host hands the cluster's post auto-configuration the compartments it found; they
        /// become the cluster's sub-modules, with the valve their options name and the found
        /// connection, and only compartments are taken.
        /// </summary>
        [Fact]
        public void PostAutoConfigUIAssignsTheFoundCompartmentsAsSubModules()
        {
            string[] ids;
            string[] settings;
            using (var form = new Form())
            {
                var postAutoConfig = (Control)Activator.CreateInstance(
                    Driver.ColumnCompCluster.Type("PostAutoConfigUI"), new object[] { new DriverServices() });
                form.Controls.Add(postAutoConfig);
                form.Show();
                var host = (IRCUIPostAutoConfig)postAutoConfig;

                // A list that pairs a compartment with a device of id 1 and empty settings is
                // refused with NotSupportedException.
                Assert.Throws<NotSupportedException>(() => host.SetDeviceInformation(new[] { "2", "1" }, new[] { AutoConfig("DE16000061"), "" }));
                // Two found devices of id 2 yield one cluster device, c1, whose settings hold both
                // as sub-modules in the given order: DE16000062 lands at index 1.
                host.SetDeviceInformation(new[] { "2", "2" }, new[] { AutoConfig("DE16000061"), AutoConfig("DE16000062") });
                host.GetDeviceInformation(out ids, out settings);
            }

            var configBO = (ColumnCompClusterConfigBO)((IConfigBOService)Services.Service).Create(new DriverServices());
            configBO.DeserializeCurrentConfig(settings[0]);
            Assert.Equal(new[] { "c1" }, ids);
            Assert.Equal(2, configBO.Config.SubModules.Count);
            Assert.Equal("DE16000062", configBO.Config.SubModules[1].SerialNumber);
            // The option 9Port8Pos in the auto-configuration becomes the sub-module's 9 port/8
            // position valve version.
            Assert.Equal(Agilent.LCDrivers.LCBaseBO.ValveVersionEnum.Item9Port8Positions, configBO.Config.SubModules[0].ColumnValveVersion);
            // The cluster takes over the connection of the found compartments.
            Assert.Equal("lc-cluster", configBO.Config.ConnectionInfo.Hostname);
        }
    }
}
