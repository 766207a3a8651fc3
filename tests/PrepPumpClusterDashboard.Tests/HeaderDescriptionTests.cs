/*
 * Checks that the pump valve cluster device description builds one sub-module description per pump
 * from a prep pump cluster configuration. CreateConfigBO wires the storage and solvent services
 * into a provider, creates the configuration business object through the cluster factory and adds
 * two G1361A pumps. The test edits the serialized XML by plain string replacement and reads it
 * back. It then passes the configuration to the description's non-public SetConfiguration and
 * later UpdateConfiguration by reflection, and checks firmware revision, pump identity and the
 * additional description.
 */
using System.Linq;
using System.Reflection;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Dashboard.PrepPumpCluster;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
using Agilent.RapidControl.ConfigInterfaces;
using Xunit;
using Services = Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Services;

namespace PrepPumpClusterDashboard.Tests
{
    /// <summary>
    /// The plug-in header describes the cluster and one entry per pump from the configuration XML.
    /// (The actuals, bottles and device actions are WPF objects and cannot load under Mono.)
    /// </summary>
    public class HeaderDescriptionTests
    {
        /// <summary>
        /// The master and slave markers let the string replacements below target one pump each.
        /// They only match if the serializer writes the elements with no whitespace between them;
        /// otherwise the replacements do nothing and the assertions fail.
        /// </summary>
        private const string MasterXml = "<ModuleType>G1361APrepPumpClusterMaster</ModuleType>";
        private const string SlaveXml = "<ModuleType>G1361APrepPumpClusterSlave</ModuleType>";

        [Fact]
        public void ClusterConfigurationXmlGivesOneSubModuleDescriptionPerPump()
        {
            PrepPumpClusterConfigBO configBO = CreateConfigBO();
            string xml = configBO.SerializeCurrentConfig();
            // The first replacement gives the master pump serial number DE00000301. The second
            // inserts FirmwareRevisionOfHostedModule B.01.02 right after the slave's module type.
            configBO.DeserializeCurrentConfig(xml
                .Replace("<SerialNumber />" + "<ModuleDisplayType>G1361A</ModuleDisplayType>" + MasterXml,
                         "<SerialNumber>DE00000301</SerialNumber><ModuleDisplayType>G1361A</ModuleDisplayType>" + MasterXml)
                .Replace(SlaveXml, SlaveXml.Replace("</ModuleType>", "</ModuleType><FirmwareRevisionOfHostedModule>B.01.02</FirmwareRevisionOfHostedModule>")));
            var description = new PumpValveClusterDeviceDescription();

            // As the header does it when the plug-in gets its configuration.
            Configure(description, "SetConfiguration", configBO.Config);

            Assert.Equal("A.06.01", description.FirmwareRevision);
            // The descriptions follow the order of PumpSubConfig, so index 0 is the master with
            // the serial number and index 1 is the slave with the hosted firmware revision.
            DeviceDescription[] pumps = description.SubModuleDescriptions.Descriptions.Cast<DeviceDescription>().ToArray();
            Assert.Equal(2, pumps.Length);
            Assert.Equal("G1361A", pumps[0].ModuleID);
            Assert.Equal("DE00000301", pumps[0].SerialNumber);
            Assert.Equal("A.06.01", pumps[0].FirmwareRevision);
            Assert.Equal("Agilent", pumps[0].Vendor);
            // Only the slave received FirmwareRevisionOfHostedModule, so only it has an additional
            // description, and its Value is that revision.
            Assert.Empty(((IRCConfigModuleDescription)pumps[0]).AdditionalDescriptions);
            Assert.Equal("B.01.02", ((IRCConfigModuleDescription)pumps[1]).AdditionalDescriptions.Single().Value);

            // A changed configuration rebuilds the list: the second pump is gone.
            int start = xml.LastIndexOf("<PumpSubConfig>");
            // The cut runs from the last opening PumpSubConfig tag to the end of the last closing
            // tag, removing exactly the second pump. It is taken from the unedited xml, so the
            // master's serial number is empty again, which the final assertion relies on.
            configBO.DeserializeCurrentConfig(xml.Remove(start, xml.LastIndexOf("</PumpSubConfig>") + "</PumpSubConfig>".Length - start));
            Configure(description, "UpdateConfiguration", configBO.Config);

            DeviceDescription pump = Assert.Single(description.SubModuleDescriptions.Descriptions.Cast<DeviceDescription>());
            Assert.Equal(string.Empty, pump.SerialNumber);
        }

        /// <summary>
        /// The configuration methods are non-public instance members found by name. If one is
        /// renamed, GetMethod returns null and the call throws; exceptions raised inside the method
        /// arrive wrapped in TargetInvocationException.
        /// </summary>
        private static void Configure(DeviceDescription description, string method, IConfiguration config)
        {
            typeof(DeviceDescription).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(description, new object[] { config });
        }

        /// <summary>
        /// Every service is registered under its interface and shares the one transient storage.
        /// Two G1361A modules are added so that the serialized XML holds a master and a slave
        /// section.
        /// </summary>
        private static PrepPumpClusterConfigBO CreateConfigBO()
        {
            var provider = new ServiceProvider();
            var storage = new TransientDriverStorageService();
            provider.Add(typeof(IDriverStorageService), storage);
            provider.Add(typeof(ISolventTypeDefinitionsService), new SolventTypeDefinitionsService(storage));
            provider.Add(typeof(IExtendedSolventTypeDefinitionsService), new ExtendedSolventTypeDefinitionsService(storage));
            provider.Add(typeof(IFlowSensorSolventCalibrationService), new FlowSensorSolventCalibrationDefinitionsService(storage));
            provider.Add(typeof(IISET1SystemDescriptionsService), new ISET1SystemDescriptionsService(storage));
            var configBO = (PrepPumpClusterConfigBO)((IConfigBOService)Services.Service).Create(provider);
            configBO.Config.PumpSubConfigs.AddModule("G1361A");
            configBO.Config.PumpSubConfigs.AddModule("G1361A");
            return configBO;
        }
    }
}
