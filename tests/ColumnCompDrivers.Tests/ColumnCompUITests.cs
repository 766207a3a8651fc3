/*
 * Provides the single-compartment configuration builder that the other tests share, and checks the
 * configuration and method editors. Config sets a hostname connection, a serial number and an
 * installed 6 port/2 position valve for the given module type. Each UI test loads that
 * configuration's XML into an editor on a shown form and changes controls by name. It then parses
 * the XML the editor writes back.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.RapidControl.UI.ConfigInterfaces;
using Agilent.RapidControl.UI.MethodInterfaces;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ColumnCompDrivers.Tests
{
    public class ColumnCompUITests
    {
        /// <summary>
        /// The module type is passed when the configuration object is created; every caller here
        /// uses G1316C.
        /// </summary>
        internal static ColumnCompConfigBO Config(string moduleType, string host, string serial)
        {
            var configBO = (ColumnCompConfigBO)((IConfigBOService)Services.Service).Create(null, moduleType);
            configBO.Config.ConnectionInfo.ConnectionType = ConnectionTypeEnum.ConnectionType_Hostname;
            configBO.Config.ConnectionInfo.Hostname = host;
            configBO.Config.SerialNumber = serial;
            configBO.Config.IsColumnSwitchingValveInstalled = true;
            configBO.Config.ColumnValveVersion = ValveVersionEnum.Item6Port2Positions;
            return configBO;
        }

        [Fact]
        public void ConfigUIShowsTheConfigurationAndWritesTheEditedValveBack()
        {
            ColumnCompConfigBO configBO = Config("G1316C", "unused", "DE16000020");
            // The valve is switched off before loading, so the editor's checkbox change is what
            // turns it on in the written XML.
            configBO.Config.IsColumnSwitchingValveInstalled = false;
            string xml;
            using (var form = new Form())
            {
                var configUI = Driver.ColumnComp.Create<Control>("ConfigUI");
                form.Controls.Add(configUI);
                ((IRCUIConfigBase)configUI).SetConfigSettings(configBO.SerializeCurrentConfig());
                form.Show();
                // DoEvents lets the shown form handle its pending messages, so the editors are
                // filled before they are read.
                Application.DoEvents();

                Assert.Equal("DE16000020", Driver.Find<UltraTextEditor>(configUI, "ultraTextEditorSerialNumber").Text);
                Driver.Find<UltraCheckEditor>(configUI, "ultraCheckEditorColumnSwitchingValve").Checked = true;
                // The valve version set to 9 port/8 positions must appear in the XML as
                // 9Port8Positions.
                Driver.Find<UltraComboEditor>(configUI, "ultraComboEditorValve").Value = ValveVersionEnum.Item9Port8Positions;
                ((IRCUIConfigBase)configUI).GetConfigSettings(out xml);
            }

            XDocument config = XDocument.Parse(xml);
            // Single() also requires each element to appear exactly once in the written XML.
            Assert.Equal("true", config.Descendants("IsColumnSwitchingValveInstalled").Single().Value);
            Assert.Equal("9Port8Positions", config.Descendants("ColumnValveVersion").Single().Value);
        }

        [Fact]
        public void MethodUIShowsTheTemperaturesAndValveAndWritesEditsBackAsMethodXml()
        {
            string xml;
            using (var form = new Form())
            {
                var methodUI = Driver.ColumnComp.Create<Control>("MethodUI");
                form.Controls.Add(methodUI);
                ((IRCUIMethodBase)methodUI).SetConfigSettings(Config("G1316C", "unused", "DE16000020").SerializeCurrentConfig());
                form.Show();
                Application.DoEvents();

                var left = Driver.Find<Control>(methodUI, "temperatureControlLeft");
                var temperature = Driver.Find<TallalorNumericEditor>(left, "ultraNumericEditorTemperature");
                // The left temperature editor opens at 40.0 for a new method.
                Assert.Equal(40.0, temperature.Value);
                temperature.Value = 55.5;
                Driver.Find<UltraCombo>(methodUI, "ultraComboColumnSwitchingValvePosition").Value = ValvePositionEnum.ValvePos_2;
                ((IRCUIMethodBase)methodUI).GetMethodSettings(out xml);
            }

            XDocument method = XDocument.Parse(xml);
            // The edited 55.5 is written as the text 55.5.
            Assert.Equal("55.5", method.Root.Element("LeftTemperatureControl").Element("Temperature").Value);
            Assert.Equal("ValvePos_1_6_10", method.Root.Element("ColumnValvePosition").Value);
        }
    }
}
