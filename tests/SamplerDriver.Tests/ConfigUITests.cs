/*
 * Loads the driver's configuration UI control from the driver assembly and feeds it the default
 * configuration XML inside a shown form. It ticks the thermostat box and reads the XML back, then
 * parses that XML with a config BO to see the edit arrive.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.UI.ConfigInterfaces;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace SamplerDriver.Tests
{
    public class ConfigUITests
    {
        /// <summary>
        /// The configuration UI shows the configuration the host hands in and gives it back as XML
        /// with the user's edits.
        /// </summary>
        [Fact]
        public void ConfigUIShowsTheConfigurationAndWritesTheEditBack()
        {
            var configIF = Driver.Create<IRCConfigIFBase>("AlsConfigIF");
            string xml;
            configIF.GetDefaultConfigSettings(out xml);

            string edited;
            using (var form = new Form())
            {
                // The control is shown in a form and given one DoEvents pass, so the settings are
                // on screen before the checkbox is read.
                var configUI = Driver.Create<Control>("AlsConfigUI");
                form.Controls.Add(configUI);
                ((IRCUIConfigBase)configUI).SetConfigSettings(xml);
                form.Show();
                Application.DoEvents();

                // Found by control name; Find throws if the name is missing or not unique.
                var thermostat = Driver.Find<UltraCheckEditor>(configUI, "ultraCheckEditorThermostat");
                Assert.False(thermostat.Checked);
                thermostat.Checked = true;
                ((IRCUIConfigBase)configUI).GetConfigSettings(out edited);
            }

            // Host and serial do not matter here; only the parsed IsThermostatInstalled is
            // checked.
            var configBO = Driver.CreateConfigBO("unused", "unused");
            configBO.DeserializeCurrentConfig(edited);
            Assert.True(configBO.Config.IsThermostatInstalled);
        }
    }
}
