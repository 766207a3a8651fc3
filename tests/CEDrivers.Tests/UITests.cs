using System;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.RapidControl.CE.UIControls;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.UI.ConfigInterfaces;
using Agilent.RapidControl.UI.MethodInterfaces;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace CEDrivers.Tests
{
    public class UITests
    {
        /// <summary>
        /// The configuration UI shows the configuration the host hands in and gives it back as XML
        /// with the user's edit.
        /// </summary>
        [Fact]
        public void ConfigUIShowsTheConfigurationAndWritesTheEditBack()
        {
            var configIF = Driver.Create<IRCConfigIFBase>("ConfigIF");
            string xml;
            configIF.GetDefaultConfigSettings(out xml);

            string edited;
            using (var form = new Form())
            {
                var configUI = Driver.Create<Control>("ConfigUI");
                form.Controls.Add(configUI);
                ((IRCUIConfigBase)configUI).SetConfigSettings(xml);
                form.Show();
                Application.DoEvents();

                var outOfRange = Driver.Find<UltraCheckEditor>(configUI, "ultraCheckEditorEnableAnalysisOnTemptOutOfRange");
                Assert.False(outOfRange.Checked);
                outOfRange.Checked = true;
                ((IRCUIConfigBase)configUI).GetConfigSettings(out edited);
            }

            CEConfigBO configBO = Driver.CreateConfigBO("unused", "unused");
            configBO.DeserializeCurrentConfig(edited);
            Assert.True(configBO.Config.EnableAnalysisWithTemperatureOutOfRange);
        }

        /// <summary>
        /// The method UI shows the method the host hands in and gives it back as method XML with
        /// the user's edit of the cassette temperature.
        /// </summary>
        [Fact]
        public void MethodUIShowsTheMethodAndWritesTheEditBack()
        {
            CEConfigBO configBO = Driver.CreateConfigBO("unused", "DE64700102");
            CEMethodBO methodBO = Driver.CreateMethodBO(configBO);
            methodBO.Method.CassetteTemperature.TemperatureValue = 22;

            string edited;
            using (var form = new Form())
            {
                var methodUI = Driver.Create<Control>("MethodUI");
                form.Controls.Add(methodUI);
                ((IRCUIMethodBase)methodUI).SetConfigSettings(configBO.SerializeCurrentConfig());
                ((IRCUIMethodBase)methodUI).SetMethodSettings(methodBO.SerializeCurrentMethod());
                form.Show();
                Application.DoEvents();

                var temperature = Driver.Find<TallalorNumericEditor>(methodUI, "tallalorNumericEditorTemperature");
                Assert.Equal(22.0, Convert.ToDouble(temperature.Value));
                temperature.Value = 30.0;
                ((IRCUIMethodBase)methodUI).GetMethodSettings(out edited);
            }

            CEMethodBO result = Driver.CreateMethodBO(configBO);
            result.DeserializeCurrentMethod(edited);
            Assert.Equal(30.0, result.Method.CassetteTemperature.TemperatureValue);
        }

        /// <summary>
        /// A vial editor disposed while the caller's list lives on no longer follows that list.
        /// </summary>
        [Fact]
        public void DisposedVialEditorNoLongerFollowsTheCallersList()
        {
            var vials = new BindingList<DataBindingHelper.EnumerationValue> { new DataBindingHelper.EnumerationValue("1", 1) };
            var editor = new VialEditorControl();
            editor.DataSource = vials;
            var shown = (BindingList<DataBindingHelper.EnumerationValue>)((UltraCombo)editor.Controls[0]).DataSource;

            editor.Dispose();
            vials.Add(new DataBindingHelper.EnumerationValue("2", 2));

            Assert.Single(shown);
        }
    }
}
