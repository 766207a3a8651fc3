/*
 * Checks the auto configuration driver end to end from its panel and its mappings. PanelSettings
 * hosts the panel in a shown form, optionally switches it to the combined layout, types a host
 * name into its text editor, and returns the settings the panel gives once its validation passes.
 * The first test feeds those settings to the silent auto configuration and checks the detected
 * devices and their result XML. The second test checks that mapping lists carry over to the
 * serializer object.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Agilent.RapidControl.AutoConfigControlInterfaces;
using Agilent.RapidControl.UI.AutoConfigInterfaces;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace InstrumentDrivers.Tests
{
    public class AutoConfigurationTests
    {
        /// <summary>The auto configuration settings the panel gives for the host name typed into it.</summary>
        private static string PanelSettings(string hostName, bool combined)
        {
            var panel = Driver.AutoConfiguration.Create<IRCUIAutoConfigCombined>("AutoConfigurationUI");
            using (var form = new Form())
            {
                form.Controls.Add((Control)panel);
                form.Show();
                if (combined)
                {
                    panel.UsingCombinedConfigUI();
                }
                Driver.Find<UltraTextEditor>(form, "ultraTextEditorHostname").Text = hostName;
                // Validation is asserted before reading the settings, so a host name the panel
                // rejects fails here instead of yielding settings.
                Assert.True(panel.ValidateAutoConfigInfo());
                string settings;
                panel.GetAutoConfigInfo(out settings);
                // Returning inside the using block reads the settings before the form is disposed.
                return settings;
            }
        }

        private static XElement Main(string result)
        {
            // Element returns null when the result has no MainModuleConfigResult child, and the
            // chained Element calls in the test would then throw.
            return XElement.Parse(result).Element("MainModuleConfigResult");
        }

        [Fact]
        public void ForTheHostNameOfThePanelItListsTheKnownModulesWithTheirAutoConfigurationXml()
        {
            var autoConfig = Driver.AutoConfiguration.Create<IRCSilentAutoConfig>("AutoConfigurationIF");
            autoConfig.SetAutoConfigInfo(PanelSettings("autoconfig-lc", false));
            string[] deviceIDs, results;
            autoConfig.GetDeviceInformation(out deviceIDs, out results);

            // The two arrays run in parallel, so results[0] is the pump's XML and results[1]
            // belongs to "G1315A".
            Assert.Equal(new[] { "G1311A", "G1315A" }, deviceIDs);
            XElement pump = Main(results[0]);
            Assert.Equal("autoconfig-lc", (string)pump.Element("ConnectionInfo").Element("Hostname"));
            Assert.Equal("DE00001001", (string)pump.Element("SerialNumber"));
            Assert.Equal("Quaternary Pump", (string)pump.Element("DisplayName"));
            Assert.Equal("A.06.10 [003]", (string)pump.Element("FirmwareRevision"));
            // Repeated Options elements are compared in document order.
            Assert.Equal(new[] { "SSV", "SEAL" }, pump.Elements("Options").Select(o => o.Value));
            Assert.Equal("G1315A", (string)Main(results[1]).Element("ModuleType"));
        }

        [Fact]
        public void TheMappingsReachTheirSerializerObject()
        {
            var mappings = new Agilent.LCDrivers.RapidControl.AutoConfiguration.AutoConfigMappings();
            mappings.AutoConfigModuleMappings.Add(new Agilent.LCDrivers.RapidControl.AutoConfiguration.AutoConfigModuleMappingType { TypeID = "G1311A" });
            mappings.AutoConfigCombinedSystemMappings.Add(new Agilent.LCDrivers.RapidControl.AutoConfiguration.AutoConfigCombinedSystemMappingType());

            var serialized = (Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer.AutoConfigMappings)mappings.ToSerializer();
            Assert.Equal("G1311A", serialized.AutoConfigModuleMappings.Single().TypeID);
            Assert.Single(serialized.AutoConfigCombinedSystemMappings);
        }
    }
}
