/*
 * Covers the pump's configuration, process and generic interfaces without a device. It checks
 * default and auto-configured settings, connection info and key slots, then the run time and
 * method report built from a method, and finally the generic action items and the command one of
 * them sends. Returned XML is checked by deserializing it into fresh business objects from the
 * Pump helpers.
 */
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.GenericInterfaces;
using Agilent.RapidControl.ProcessInterfaces;
using Xunit;

namespace DriverUI.Tests
{
    public class InterfaceTests
    {
        /// <summary>
        /// A single main module reached by host name; its serial number, firmware revision and host
        /// name must reappear in the resulting configuration.
        /// </summary>
        private const string AutoConfigResult = "<AutoConfigResult>" +
            "<MainModuleConfigResult><ConnectionInfo><ConnectionType>ConnectionType_Hostname</ConnectionType><Hostname>lc-auto</Hostname></ConnectionInfo>" +
            "<DisplayName>Pump</DisplayName><SerialNumber>DE00000555</SerialNumber><ModuleType>G1312A</ModuleType>" +
            "<FirmwareRevision>A.06.12</FirmwareRevision></MainModuleConfigResult></AutoConfigResult>";

        /// <summary>
        /// The configuration interface gives the module type's default configuration, turns
        /// auto-configuration results into the configuration, and hands out the driver's key slots.
        /// </summary>
        [Fact]
        public void ConfigInterfaceGivesDefaultsAutoConfigurationAndKeySlots()
        {
            using (var configIF = new PumpConfigIF())
            {
                string xml;
                ((IRCConfigIFBase)configIF).GetDefaultConfigSettings(out xml);
                PumpConfigBO defaults = Pump.CreateConfigBO();
                defaults.DeserializeCurrentConfig(xml);
                // The default configuration carries the module type given to PumpConfigIF's
                // constructor.
                Assert.Equal("G1312A", defaults.Config.ModuleType);

                ((IRCConfigIFAutoCFGBase)configIF).SetAutoConfigSettings(AutoConfigResult);
                ((IRCConfigIFAutoCFGBase)configIF).GetConfigSettings(out xml);
                PumpConfigBO auto = Pump.CreateConfigBO();
                auto.DeserializeCurrentConfig(xml);
                Assert.Equal("DE00000555", auto.Config.SerialNumber);
                Assert.Equal("A.06.12", auto.Config.FirmwareRevision);
                Assert.Equal("lc-auto", auto.Config.ConnectionInfo.Hostname);

                IRCConnectionInfo connection;
                ((IRCConfigIFBase)configIF).GetConnectionInfo(out connection);
                // The connection info reports the same address as the configuration's
                // ConnectionInfo.
                Assert.Equal(auto.Config.ConnectionInfo.Address, connection.Address);

                int[] slots;
                ((IRCConfigIFBase)configIF).GetKeySlots(out slots);
                // The slots are exactly those PumpConfigIF.GetKeySlots returns.
                Assert.Equal(new[] { 109200 }, slots);
            }
        }

        /// <summary>
        /// The process interface takes the method, reports the stop time as the device group's run
        /// time and formats the method as a report.
        /// </summary>
        [Fact]
        public void ProcessInterfaceReportsTheRunTimeAndFormatsTheMethod()
        {
            PumpConfigBO configBO = Pump.CreateConfigBO();
            PumpMethodBO methodBO = Pump.CreateMethodBO(configBO);
            methodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.StopTime_Set;
            methodBO.Method.StopTime.StopTimeValue = 2.5;
            using (var processIF = new PumpProcessIF())
            {
                ((IRCProcessIFBase)processIF).SetConfigSettings(configBO.SerializeCurrentConfig());
                ((IRCProcessIFMethod)processIF).SetMethodSettings(methodBO.SerializeCurrentMethod());

                double runtime;
                string group;
                ((IRCProcessDeviceGroupRuntime)processIF).GetDeviceRuntime(out runtime, out group);
                // The 2.5 min stop time comes back as 150, i.e. 2.5 × 60 seconds, together with
                // the device group name.
                Assert.Equal(150, runtime);
                Assert.Equal("AgilentLC", group);
                // Only requires that some report text is produced.
                Assert.False(string.IsNullOrEmpty(((IRCProcessIFFormatMethodSettings)processIF).FormatMethodSettings()));
            }
        }

        /// <summary>
        /// The generic interface creates one item for each action type of the driver; an action
        /// sends its command to the host.
        /// </summary>
        [Fact]
        public void GenericInterfaceCreatesTheActionItemsThatSendTheirCommands()
        {
            using (var genericIF = new PumpGenericIF())
            {
                genericIF.SetConfigSettings(Pump.CreateConfigBO().SerializeCurrentConfig());
                IRCGenericItemBase[] items;
                genericIF.GetAllItems(out items);
                // One item per type in PumpGenericIF.OnGetItemTypeList, four in all.
                Assert.Equal(4, items.Length);

                var setError = items.OfType<IRCGenericItemAction>().Single(i => i.ID.Contains("SetErrorMethod"));
                string sent = null;
                ((IRCGenericIFCommonControlEvents)setError).DirectControl += xml => sent = xml;
                setError.Execute();
                Assert.Contains("SetErrorMethod", sent);
            }
        }
    }
}
