/*
 * Tests the cluster driver's configuration and method UI controls in a live Form, using a shared
 * helper that builds a two-compartment cluster with 9 port/8 position valves. One test edits the
 * plumbing grid and reads the XML back into a new business object. One checks that the inlet and
 * outlet cells of a compartment with an unsuitable valve are disabled. One switches the method's
 * column and writes its temperature back as method XML.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.RapidControl.UI.ConfigInterfaces;
using Agilent.RapidControl.UI.MethodInterfaces;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ColumnCompDrivers.Tests
{
    public class ClusterUITests
    {
        /// <summary>
        /// A cluster of two compartments with a 9 port/8 position valve each, the first the
        /// inlet, the second the outlet: the first valve position leads to the column "C18" at
        /// the upper left of the first compartment, the second to the bypass.
        /// </summary>
        internal static ColumnCompClusterConfigBO Config(string host, params string[] serials)
        {
            // The host is set as the connection by hostname.
            var configBO = (ColumnCompClusterConfigBO)((IConfigBOService)Services.Service).Create(new DriverServices());
            configBO.Config.ConnectionInfo.ConnectionType = ConnectionTypeEnum.ConnectionType_Hostname;
            configBO.Config.ConnectionInfo.Hostname = host;
            for (int i = 0; i < serials.Length; i++)
            {
                SubModuleConfigType subModule = configBO.Config.CreateSubModuleConfig("G1316C");
                subModule.SerialNumber = serials[i];
                subModule.FirmwareRevision = "A.06.11 [010]";
                subModule.IsColumnSwitchingValveInstalled = true;
                subModule.ColumnValveVersion = ValveVersionEnum.Item9Port8Positions;
                // Only the first serial becomes the inlet, and every later one becomes an outlet.
                subModule.ModuleRole = i == 0 ? ModuleRoleEnum.Inlet : ModuleRoleEnum.Outlet;
                configBO.Config.AddSubModuleConfig(subModule);
            }
            // Plumbing row 0 is a column at the upper left of the first compartment, and row 1 is
            // the bypass. The first column configuration is named "C18".
            configBO.Config.PlumbingTable[0].Usage = ColumnTypeEnum.Column;
            configBO.Config.PlumbingTable[0].ModuleId = ModuleIdEnum.TCC1;
            configBO.Config.PlumbingTable[0].Location = LocationInColumnCompEnum.UpperLeft;
            configBO.Config.PlumbingTable[1].Usage = ColumnTypeEnum.Bypass;
            configBO.Config.ColumnsConfigurationTable[0].ColumnId = "C18";
            return configBO;
        }

        [Fact]
        public void ConfigUIShowsTheCompartmentsAndWritesTheEditedPlumbingBack()
        {
            string xml;
            using (var form = new Form())
            {
                var configUI = Driver.ColumnCompCluster.Create<Control>("ConfigUI");
                form.Controls.Add(configUI);
                ((IRCUIConfigBase)configUI).SetConfigSettings(Config("unused", "DE16000041", "DE16000042").SerializeCurrentConfig());
                form.Show();
                Application.DoEvents();

                // The modules grid shows one row per serial, two here.
                Assert.Equal(2, Driver.Find<UltraGrid>(configUI, "ultraGridModules").Rows.Count);
                UltraGrid plumbing = Driver.Find<UltraGrid>(configUI, "ultraGridPlumbing");
                Assert.Equal(ColumnTypeEnum.Bypass, plumbing.Rows[1].Cells["Usage"].Value);
                // The edit turns the bypass row into waste, which must appear in the XML read back
                // below.
                plumbing.Rows[1].Cells["Usage"].Value = ColumnTypeEnum.Waste;
                ((IRCUIConfigBase)configUI).GetConfigSettings(out xml);
            }

            // A business object created without services only deserializes the edited XML here.
            var configBO = (ColumnCompClusterConfigBO)((IConfigBOService)Services.Service).Create(null);
            configBO.DeserializeCurrentConfig(xml);
            Assert.Equal(2, configBO.Config.SubModules.Count);
            Assert.Equal(ColumnTypeEnum.Waste, configBO.Config.PlumbingTable[1].Usage);
        }

        [Fact]
        public void ConfigUIDisablesInletAndOutletOfACompartmentWhoseValveCannotBeEither()
        {
            using (var form = new Form())
            {
                var configUI = Driver.ColumnCompCluster.Create<Control>("ConfigUI");
                form.Controls.Add(configUI);
                ColumnCompClusterConfigBO configBO = Config("unused", "DE16000041", "DE16000042");
                // Only the second compartment gets the 6 port/2 position valve, and its row must
                // have both role cells disabled.
                configBO.Config.SubModules[1].ColumnValveVersion = ValveVersionEnum.Item6Port2Positions;
                ((IRCUIConfigBase)configUI).SetConfigSettings(configBO.SerializeCurrentConfig());
                form.Show();
                var tabs = Driver.Find<Infragistics.Win.UltraWinTabControl.UltraTabControl>(configUI, "ColumnConfigurationTab");
                // The modules tab is selected so the grid sits on the visible page and can draw
                // its rows.
                tabs.SelectedTab = tabs.Tabs.Cast<Infragistics.Win.UltraWinTabControl.UltraTab>().Single(t => t.TabPage.Name == "ultraTabPageModulesConfig");
                UltraGrid modules = Driver.Find<UltraGrid>(configUI, "ultraGridModules");
                // Tall enough to show both rows, whose cells take their activation when drawn.
                modules.Size = new System.Drawing.Size(400, 120);
                modules.Refresh();
                Application.DoEvents();

                Assert.Equal(Activation.Disabled, modules.Rows[1].Cells["IsOutlet"].Activation);
                Assert.Equal(Activation.Disabled, modules.Rows[1].Cells["IsInlet"].Activation);
            }
        }

        [Fact]
        public void MethodUISelectsTheColumnAndWritesItsTemperatureBackAsMethodXml()
        {
            string xml;
            using (var form = new Form())
            {
                var methodUI = Driver.ColumnCompCluster.Create<Control>("MethodUI");
                form.Controls.Add(methodUI);
                ((IRCUIMethodBase)methodUI).SetConfigSettings(Config("unused", "DE16000041", "DE16000042").SerializeCurrentConfig());
                form.Show();
                Application.DoEvents();

                // The method runs on the first column the configuration defines; the bypass has
                // no temperature.
                var column = Driver.Find<UltraComboEditor>(methodUI, "ultraComboEditorColumn");
                var temperature = Driver.Find<Control>(methodUI, "temperatureControlMethod");
                // "C18" is preselected as the first configured column.
                Assert.Equal("C18", column.Value);
                // Choosing the bypass hides the temperature control, and choosing "C18" again
                // shows it.
                column.Value = ColumnTypeEnum.Bypass;
                Assert.False(temperature.Visible);
                column.Value = "C18";
                Assert.True(temperature.Visible);
                var editor = Driver.Find<TallalorNumericEditor>(temperature, "ultraNumericEditorTemperature");
                // The editor starts at 40.0, and the edit changes it to 55.0.
                Assert.Equal(40.0, editor.Value);
                editor.Value = 55.0;
                ((IRCUIMethodBase)methodUI).GetMethodSettings(out xml);
            }

            XDocument method = XDocument.Parse(xml);
            Assert.Equal("C18", method.Root.Element("SelectedColumn").Element("ColumnId").Value);
            // The temperature 55.0 is written as "55" under ColumnCompMethod/TemperatureControl,
            // next to the selected column id "C18".
            Assert.Equal("55", method.Root.Element("ColumnCompMethod").Element("TemperatureControl").Element("Temperature").Value);
        }
    }
}
