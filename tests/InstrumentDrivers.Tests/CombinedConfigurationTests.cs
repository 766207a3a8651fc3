/*
 * Tests the combined configuration driver for a model made of sub-modules. Starting either from
 * its default configuration or from an auto-detected system, its ConfigIF splits the model's
 * configuration into one configuration per sub-module, each tagged with a device ID. Its
 * configuration UI shows one tab per sub-module, each hosting that sub-module's own configuration
 * UI. Editing through that UI still returns a configuration of the combined model type.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.UI.ConfigInterfaces;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace InstrumentDrivers.Tests
{
    public class CombinedConfigurationTests
    {
        private static string ModuleType(string config)
        {
            // Reads the top-level ModuleType element of a configuration XML; the result is null
            // when the element is missing.
            return (string)XElement.Parse(config).Element("ModuleType");
        }

        [Fact]
        public void ForTheModelItCombinesTheSubModuleConfigurationsAndItsConfigUIShowsTheirConfigUIs()
        {
            var configIF = Driver.CombinedConfig.Create<IRCConfigIFBase>("G4286BB_ConfigIF");
            string config;
            configIF.GetDefaultConfigSettings(out config);
            // The default configuration is set back into the same ConfigIF before the sub-module
            // configurations are requested from it.
            configIF.SetConfigSettings(config);
            // GetModuleConfigurations fills the array passed by reference; it starts as null and
            // holds one entry per sub-module afterwards.
            IRCCombinedConfigModuleInfo[] modules = null;
            ((IRCConfigIFCombinedConfig)configIF).GetModuleConfigurations(ref modules);

            Assert.Equal(new[] { "1f", "6c" }, modules.Select(m => m.ModuleDeviceID));
            Assert.Equal(new[] { "G4280B", "G4284B" }, modules.Select(m => ModuleType(m.ModuleConfiguration)));

            var configUI = Driver.CombinedConfig.Create<IRCUIConfigControl>("ConfigUI");
            using (var form = new Form())
            {
                form.Controls.Add((Control)configUI);
                form.Show();
                configUI.SetConfigSettings(config);
                UltraTabControl tabs = Driver.Find<UltraTabControl>(form, "ultraTabControl1");
                // The tabs are keyed by the sub-modules' device IDs, in the same order that
                // GetModuleConfigurations returns them.
                Assert.Equal(new[] { "1f", "6c" }, tabs.Tabs.Cast<UltraTab>().Select(t => t.Key));
                // The first control on each tab page must be the configuration UI type of that
                // sub-module's own driver.
                Assert.Equal(new[] { "Agilent.LCDrivers.RapidControl.Pump.CompactLC1220IsoPumpConfigUI", "Agilent.LCDrivers.RapidControl.Vwd.CompactLC1220ConfigUI" },
                    tabs.Tabs.Cast<UltraTab>().Select(t => t.TabPage.Controls[0].GetType().FullName));
                string edited;
                configUI.GetConfigSettings(out edited);
                // Reading the settings back from the UI gives a configuration of the combined
                // model's type, not of either sub-module.
                Assert.Equal("G4286B", ModuleType(edited));
            }
        }

        /// <summary>
        /// The modules of a compact LC are detected as one combined system, which the combined
        /// configuration driver of its model turns into its sub-modules' configurations.
        /// </summary>
        [Fact]
        public void TheDetectedCompactLCIsOneCombinedSystemConfiguredThroughItsSubModuleDrivers()
        {
            string[] deviceIDs;
            // With combined-system detection on, the compact system's modules are reported as a
            // single device rather than one per module.
            string[] results = Driver.Detect("autoconfig-compact", out deviceIDs);
            Assert.Equal(new[] { "G4286BB" }, deviceIDs);

            var configIF = Driver.CombinedConfig.Create<IRCConfigIFAutoCFGBase>("G4286BB_ConfigIF");
            // The auto-configuration result, rather than a default configuration, is what supplies
            // the sub-modules' serial numbers.
            configIF.SetAutoConfigSettings(results[0]);
            IRCCombinedConfigModuleInfo[] modules = null;
            ((IRCConfigIFCombinedConfig)configIF).GetModuleConfigurations(ref modules);

            Assert.Equal(new[] { "1f", "6c" }, modules.Select(m => m.ModuleDeviceID));
            Assert.Equal(new[] { "DE00002001", "DE00002002" },
                modules.Select(m => (string)XElement.Parse(m.ModuleConfiguration).Element("SerialNumber")));
        }
    }
}
