/*
 * Shows the prep pump cluster's configuration UI, method UI and solvent-composition timetable
 * editor in a WinForms form and checks what comes back. ConfigBO and MethodBO build the business
 * objects the other cluster test classes share as well. Each UI test passes in serialized XML,
 * shows the form and pumps its messages, then edits named controls, some found by searching the
 * whole control tree. It reads the XML out before the form is disposed and parses it into fresh
 * business objects. The timetable test checks the edited entry object directly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.UI.ConfigInterfaces;
using Agilent.RapidControl.UI.MethodInterfaces;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using Services = Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Services;

namespace FlexCubePrepPumpDrivers.Tests
{
    public class PrepPumpClusterUITests
    {
        internal static string DefaultConfigXml()
        {
            string xml;
            Driver.PrepPumpCluster.Create<IRCConfigIFBase>("ConfigIF").GetDefaultConfigSettings(out xml);
            return xml;
        }

        /// <summary>A cluster of two preparative pumps, the first the master, on the stand-in of the given host.</summary>
        internal static PrepPumpClusterConfigBO ConfigBO(string host, params string[] serials)
        {
            // Begins from the driver's default configuration, built against its own freshly
            // created services.
            var configBO = (PrepPumpClusterConfigBO)((IConfigBOService)Services.Service).Create(PrepPumpClusterConfigurationTests.CreateServices());
            configBO.DeserializeCurrentConfig(DefaultConfigXml());
            configBO.Config.ConnectionInfo.Hostname = host;
            // Takes any number of serials: one pump is added per serial, in the given order, and
            // each serial is written to the entry just added. With no serials, no pump is added.
            foreach (string serial in serials)
            {
                configBO.Config.PumpSubConfigs.AddModule("G1361A");
                configBO.Config.PumpSubConfigs.PumpSubConfig.Last().SerialNumber = serial;
            }
            return configBO;
        }

        internal static PrepPumpClusterMethodBO MethodBO(PrepPumpClusterConfigBO configBO)
        {
            return (PrepPumpClusterMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
        }

        /// <summary>
        /// The configuration UI lists the cluster's pumps, adds a pump through its configuration
        /// dialog (answered by the test) and writes the configuration back with the new pump and
        /// the edited pressure unit.
        /// </summary>
        [Fact]
        public void ConfigUIAddsAPumpThroughItsDialogAndWritesTheConfigurationBack()
        {
            string edited;
            using (var form = new Form())
            {
                var configUI = Driver.PrepPumpCluster.Create<Control>("ConfigUI");
                form.Controls.Add(configUI);
                ((IRCUIConfigBase)configUI).SetConfigSettings(ConfigBO("unused", "DE00000401").SerializeCurrentConfig());
                form.Show();
                Application.DoEvents();

                var pumps = Driver.Find<UltraGrid>(configUI, "ultraGridPumpConfigs");
                Assert.Equal(1, pumps.Rows.Count);
                // The click opens the add-pump dialog, and Driver.Answer fills it in: a serial
                // number, then OK.
                Driver.Answer(() => Driver.Find<UltraButton>(configUI, "ultraButtonAddPump").PerformClick(), dialog =>
                {
                    Driver.Find<UltraTextEditor>(dialog, "ultraTextEditorSerialNumber").Text = "DE00000402";
                    Driver.Find<UltraButton>(dialog, "ultraButtonOK").PerformClick();
                });
                // After the dialog is confirmed, the grid shows both the original pump and the new
                // one.
                Assert.Equal(2, pumps.Rows.Count);
                Driver.Find<UltraComboEditor>(configUI, "ultraComboEditorPressureUnit").Value = PressureUnitEnum.Unit_MPa;
                ((IRCUIConfigBase)configUI).GetConfigSettings(out edited);
            }

            PrepPumpClusterConfig config = PrepPumpClusterConfigurationTests.Read(edited);
            // The new pump comes after the existing one in the configuration that is written back.
            Assert.Equal(new[] { "DE00000401", "DE00000402" }, config.PumpSubConfigs.PumpSubConfig.Select(p => p.SerialNumber).ToArray());
            Assert.Equal(PressureUnitEnum.Unit_MPa, config.PressureUnit);
        }
    
        /// <summary>
        /// The method UI shows the cluster method's flow, pressure limit and solvents of its two
        /// pumps and hands the edits back in the method XML.
        /// </summary>
        [Fact]
        public void MethodUIShowsTheMethodAndWritesTheEditsBackAsMethodXml()
        {
            PrepPumpClusterConfigBO configBO = ConfigBO("unused", "DE00000421", "DE00000422");
            PrepPumpClusterMethodBO methodBO = MethodBO(configBO);
            methodBO.Method.Flow = 2;
            // Flow and pressure limit are set to 2 and 300 before serialization, so the UI's
            // displayed values can be checked against them.
            methodBO.Method.HighPressureLimit = 300;
            string xml;
            using (var form = new Form())
            {
                var ui = Driver.PrepPumpCluster.Create<Control>("MethodUI");
                form.Controls.Add(ui);
                ((IRCUIMethodBase)ui).SetConfigSettings(configBO.SerializeCurrentConfig());
                ((IRCUIMethodBase)ui).SetMethodSettings(methodBO.SerializeCurrentMethod());
                form.Show();
                Application.DoEvents();

                var flow = Driver.Find<TallalorNumericEditor>(ui, "ultraNumericEditorFlow");
                Assert.Equal(2, Convert.ToDouble(flow.Value));
                Assert.Equal(300, Convert.ToDouble(Driver.Find<TallalorNumericEditor>(ui, "ultraNumericEditorPressureMax").Value));
                flow.Value = 4.5;
                // The solvent block is searched for by name through all nested controls; Single
                // fails unless exactly one such control exists.
                var solvents = ui.Controls.Find("Solvents2", true).Single();
                // Solvent B of the second block corresponds to SolventElements[1], which is
                // checked as 40.0 below.
                Driver.Find<TallalorNumericEditor>(solvents, "UltraNumericEditorSolventB").Value = 40.0;
                ((IRCUIMethodBase)ui).GetMethodSettings(out xml);
            }

            PrepPumpClusterMethodBO edited = MethodBO(configBO);
            edited.DeserializeCurrentMethod(xml);
            Assert.Equal(4.5, edited.Method.Flow);
            // The pressure limit was not edited, so it must come back as 300.
            Assert.Equal(300, edited.Method.HighPressureLimit);
            Assert.Equal(40.0, edited.Method.SolventComposition.SolventElements[1].Percentage);
        }

        /// <summary>
        /// With four pumps the method UI shows the solvents of four channels and the advanced
        /// settings of each pump; edits of the fourth channel go back in the method XML.
        /// </summary>
        [Fact]
        public void MethodUIOfFourPumpsEditsTheFourthChannel()
        {
            PrepPumpClusterConfigBO configBO = ConfigBO("unused", "DE00000441", "DE00000442", "DE00000443", "DE00000444");
            PrepPumpClusterMethodBO methodBO = MethodBO(configBO);
            string xml;
            using (var form = new Form())
            {
                var ui = Driver.PrepPumpCluster.Create<Control>("MethodUI");
                form.Controls.Add(ui);
                ((IRCUIMethodBase)ui).SetConfigSettings(configBO.SerializeCurrentConfig());
                ((IRCUIMethodBase)ui).SetMethodSettings(methodBO.SerializeCurrentMethod());
                form.Show();
                Application.DoEvents();

                // With four pumps the "Solvents4" block must be visible. Its channel D editors
                // correspond to SolventElements[3].
                var solvents = ui.Controls.Find("Solvents4", true).Single();
                Assert.True(solvents.Visible);
                Driver.Find<TallalorNumericEditor>(solvents, "UltraNumericEditorSolventD").Value = 25.0;
                Driver.Find<UltraTextEditor>(solvents, "ultraComboEditorChannelD").Value = "Methanol";
                var advanced = Driver.Find<UltraExplorerBar>(ui, "ultraExplorerBarAdvanced");
                // Channel D's advanced group is expanded and selected, and messages are pumped,
                // before its settings control is looked up.
                advanced.Groups["AdvancedChannelD"].Expanded = true;
                advanced.Groups["AdvancedChannelD"].Selected = true;
                Application.DoEvents();
                var rampD = ui.Controls.Find("pumpAdvancesSettingsChannelD", true).Single();
                Driver.Find<TallalorNumericEditor>(rampD, "tallalorNumericEditorFlowRampDown").Value = 10.0;
                ((IRCUIMethodBase)ui).GetMethodSettings(out xml);
            }

            PrepPumpClusterMethodBO edited = MethodBO(configBO);
            edited.DeserializeCurrentMethod(xml);
            Assert.Equal(25.0, edited.Method.SolventComposition.SolventElements[3].Percentage);
            Assert.Equal("Methanol", edited.Method.SolventComposition.SolventElements[3].SolventName);
            // The flow ramp-down edited under channel D ends up in the fourth pump sub-method, at
            // index 3.
            Assert.Equal(10.0, edited.Method.PumpSubMethods.PumpSubMethodList[3].FlowRampDown);
        }

        /// <summary>
        /// The time table editor of a solvent composition change edits the percentages of the
        /// cluster's pumps.
        /// </summary>
        [Fact]
        public void SolventCompositionTimeTableEditorEditsItsEntry()
        {
            // With two pumps, the editor below is expected to disable the channel C percentage.
            PrepPumpClusterMethodBO methodBO = MethodBO(ConfigBO("unused", "DE00000431", "DE00000432"));
            var entry = (ChangeSolventCompositionType)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeSolventCompositionType));
            methodBO.Method.Timetable.TimetableEntry.Add(entry);
            using (var form = new Form())
            using (var grid = new UltraGrid())
            {
                form.Controls.Add(grid);
                var editor = Driver.PrepPumpCluster.Create<Control>("TTSolventComposition", entry, grid);
                form.Controls.Add(editor);
                form.Show();
                Application.DoEvents();

                Assert.False(Driver.Find<TallalorNumericEditor>(editor, "ultraNumericEditorPercentC").Enabled);
                // Only B is edited. A follows as the remainder: 100 − 30 gives 70, checked on the
                // entry below.
                Driver.Find<TallalorNumericEditor>(editor, "ultraNumericEditorPercentB").Value = 30.0;
            }

            Assert.Equal(30.0, entry.PercentB);
            Assert.Equal(70.0, entry.PercentA);
        }
    }
}
