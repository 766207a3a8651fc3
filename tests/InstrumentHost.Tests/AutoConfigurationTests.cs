using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Registration;
using Module = Agilent.ChemStation.RapidControl.Registration.Module;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Xunit;

namespace InstrumentHost.Tests
{
    [Collection("Core")]
    public class AutoConfigurationTests
    {
        private readonly CoreFixture core;

        public AutoConfigurationTests(CoreFixture core)
        {
            this.core = core;
        }

        /// <summary>
        /// The host's silent auto configuration of the LC instrument type runs the auto
        /// configuration driver at a host name and finds each detected device in the registration
        /// by its AutoConfigID: the binary pump as its module, the compact LC as its combined
        /// system, whose sub-module device IDs name the registered sub-modules.
        /// </summary>
        [Fact]
        public void DetectedDevicesAreFoundInTheRegistrationByTheirAutoConfigIDs()
        {
            var helperType = typeof(RCNetEnvironment).Assembly.GetType("Agilent.ChemStation.RapidControl.ObveTo.AutoConfigurationHelper", true);
            var helper = Activator.CreateInstance(helperType, "Agilent.LC");
            var arguments = new object[]
            {
                "<AutoConfigSettings><ConnectionType>ConnectionType_Hostname</ConnectionType><Hostname>autoconfig-host</Hostname>" +
                "<DoDetectedCombinedSystems>true</DoDetectedCombinedSystems></AutoConfigSettings>",
                null, null, null, null, false,
            };
            helperType.GetMethod("DoSilentAutoConfiguration").Invoke(helper, arguments);

            var pump = Assert.Single((Module[])arguments[1]);
            Assert.Equal("Agilent.LC.1200Series.BinPump", pump.UniqueModuleID);
            Assert.Equal("DE00000501", XElement.Parse(((string[])arguments[2])[0]).Descendants().First(e => e.Name.LocalName == "SerialNumber").Value);

            var compact = Assert.Single((Module[])arguments[3]);
            Assert.Equal("Agilent.LC.G4286BB", compact.UniqueModuleID);
            // As the configuration provider stores a combined system: its ConfigIF gives the
            // sub-modules' device IDs, each the AutoConfigID of a registered module.
            var folder = Path.GetDirectoryName(typeof(CoreFixture).Assembly.Location);
            var configIF = (IRCConfigIFBase)Assembly.LoadFrom(Path.Combine(folder, compact.Interfaces.ConfigIF.Assembly)).CreateInstance(compact.Interfaces.ConfigIF.Class);
            configIF.SetConfigSettings(((string[])arguments[4])[0]);
            IRCCombinedConfigModuleInfo[] subModules = null;
            ((IRCConfigIFCombinedConfig)configIF).GetModuleConfigurations(ref subModules);
            var registration = RCNetEnvironment.GetRCNetModuleRegistration();
            Assert.Equal(new[] { "Agilent.LC.G4280B", "Agilent.LC.G4284B" },
                subModules.Select(m => registration.GetInstrumentModuleForAutoConfiguration("Agilent.LC", m.ModuleDeviceID).UniqueModuleID));
        }
    }
}
