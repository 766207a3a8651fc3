/*
 * Tests the host's configuration provider as the configuration editor uses it. The provider is
 * created from its assembly file and class name in the current application domain, then
 * initialized with an instrument context built from the shared fixture's paths. It must list the
 * registered instrument types with their modules, and it must load the instrument's configured
 * modules in order.
 */
using System;
using System.IO;
using System.Linq;
using Agilent.ChemStation.Util.InstConfig.Interface;
using Xunit;

namespace InstrumentHost.Tests
{
    /// <summary>
    /// Tests in the Core collection share one CoreFixture instance, whose instrument path and root
    /// folder the provider is initialized with.
    /// </summary>
    [Collection("Core")]
    public class ConfigurationProviderTests
    {
        private readonly CoreFixture core;

        public ConfigurationProviderTests(CoreFixture core)
        {
            this.core = core;
        }

        /// <summary>
        /// The configuration editor creates the host's configuration provider from its assembly
        /// and class name; the provider offers the instrument types and modules of the module
        /// registration and loads the instrument's configured modules.
        /// </summary>
        [Fact]
        public void ProviderGivesTheRegisteredInstrumentTypesModulesAndTheConfiguration()
        {
            var folder = Path.GetDirectoryName(typeof(CoreFixture).Assembly.Location);
            var provider = (IConfigurationProvider)AppDomain.CurrentDomain.CreateInstanceFromAndUnwrap(
                Path.Combine(folder, "Agilent.ChemStation.RapidControl.dll"), "Agilent.ChemStation.ConfigEditor.ConfigurationProvider.RCNetConfigurationProvider");
            // The context describes the instrument and places its temporary folder under the
            // fixture's instrument path.
            provider.Initialize(new InstrumentContextInfoHelper("LC 1", 1, EInstrumentProductType.pLC, "RCNETLC", string.Empty, string.Empty,
                core.InstrumentPath, Path.Combine(core.InstrumentPath, "TEMP"), core.Root, true, false, null));

            var lc = provider.AvailableInstruments.Single(instrument => instrument.InstrumentTypeID == "Agilent.LC");
            Assert.Equal("Agilent LC", lc.InstrumentName);
            Assert.True(lc.AutoConfigurationSupported);
            Assert.Contains("Agilent.LC.1200Series.BinPump", lc.InstrumentModules.Select(module => module.ModuleID));
            // A type that is not registered must not be offered, so the list comes from the
            // registration and is not fixed.
            Assert.DoesNotContain(provider.AvailableInstruments, instrument => instrument.InstrumentTypeID == "Agilent.CE");

            IModuleConfiguration[] configured;
            provider.LoadModuleConfiguration(out configured);
            // Configured modules come back in their configured order, with the pump first, which
            // is why configured[0] is the pump.
            Assert.Equal(new[] { "Agilent.LC.1200Series.BinPump", CoreFixture.DadModuleID }, configured.Select(module => module.ModuleID));
            var pump = configured[0];
            Assert.Equal("DE00000401", pump.SerialNumber);
        }
    }
}
