/*
 * Builds the binary and isocratic pump configuration UIs by class name in a Windows Forms form and
 * gives each the default XML of its config interface. The test then checks the module type and
 * pressure unit combos, found by control name. It changes the pressure unit to MPa and reads the
 * XML the UI returns into a configuration BO, proving the edit was written.
 */
using System.Linq;
using System.Windows.Forms;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.UI.ConfigInterfaces;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace PumpDriver.Tests
{
    public class ConfigUITests
    {
        /// <summary>
        /// The configuration UI of each pump type offers the module types of its family, shows the
        /// configuration the host hands in and gives it back as XML with the user's edit.
        /// </summary>
        [Theory]
        [InlineData("BinPumpConfigIF", "BinPumpConfigUI", "G1312A,G1312B,G1312C,G4220A,G4220B,G4302A")]
        [InlineData("IsoPumpConfigIF", "IsoPumpConfigUI", "G1310A,G1310B")]
        public void ConfigUIOfAPumpTypeShowsTheConfigurationAndWritesTheEditBack(string configIFClass, string configUIClass, string moduleTypes)
        {
            string xml;
            Driver.Create<IRCConfigIFBase>(configIFClass).GetDefaultConfigSettings(out xml);

            string edited;
            using (var form = new Form())
            {
                var configUI = Driver.Create<Control>(configUIClass);
                form.Controls.Add(configUI);
                ((IRCUIConfigBase)configUI).SetConfigSettings(xml);
                form.Show();
                // DoEvents lets the newly shown form process its pending messages before the
                // combos are read.
                Application.DoEvents();

                var typeID = Driver.Find<UltraComboEditor>(configUI, "ultraComboTypeID");
                // Items are compared as their ToString values joined by commas, so both content
                // and order must match the InlineData list.
                Assert.Equal(moduleTypes, string.Join(",", typeID.Items.Cast<object>().Select(i => i.ToString())));
                var pressureUnit = Driver.Find<UltraComboEditor>(configUI, "ultraComboEditorPressureUnit");
                Assert.Equal(PumpConfigPressureUnit.Unit_Bar, pressureUnit.Value);
                pressureUnit.Value = PumpConfigPressureUnit.Unit_MPa;
                ((IRCUIConfigBase)configUI).GetConfigSettings(out edited);
            }

            // The BO only parses the edited XML here, so its two constructor arguments don't
            // matter to the check.
            var configBO = Driver.CreateConfigBO("unused", "unused");
            configBO.DeserializeCurrentConfig(edited);
            Assert.Equal(PumpConfigPressureUnit.Unit_MPa, configBO.Config.PressureUnit);
        }
    }
}
