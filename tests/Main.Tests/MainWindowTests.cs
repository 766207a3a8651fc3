/*
 * Tests what the main window does once the core runs: startup state and plug-ins, the embed
 * commands, the navigation panels, opacity, plug-in info, path shortening, the status bar and the
 * system-state records. Private controls are reached by field name through CoreFixture.Field. Each
 * read or change of a control goes through OnThreadOf or Invoke so it runs on the window's thread.
 * Because the tests share one core, several restore what they change, and the status-bar test
 * resets sign-in first.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Agilent.ChemStation.Common;
using Agilent.ChemStation.UI.Toolbars;
using Agilent.ChemStation.Util.PluginManager;
using Agilent.OpenLab.SharedServices;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using Xunit;

namespace Main.Tests
{
    /// <summary>
    /// What the main program does once the core has started behind the licence check: plug-ins,
    /// the commands the main window registers, its status bar and the system state it writes.
    /// </summary>
    [Collection("Core")]
    public class MainWindowTests
    {
        private readonly CoreFixture core;

        public MainWindowTests(CoreFixture core)
        {
            this.core = core;
        }

        /// <summary>
        /// The navigation tab is a private field of the main window, and the core panel is a
        /// private field of that tab; both are looked up again on each use.
        /// </summary>
        private Control NavTabChem
        {
            get { return CoreFixture.Field<Control>(core.MainForm, "uctlNavTabChem1"); }
        }

        private Control ChemStationControl
        {
            get { return CoreFixture.Field<Control>(NavTabChem, "uctrlChemStation"); }
        }

        [Fact]
        public void CoreStartsInTheMainWindowAndInstallsThePlugins()
        {
            // StartupState and MainForm are static, so these checks show that the fixture's start
            // reached Ready and registered the fixture's window as the application's main window.
            Assert.Equal(ApplicationState.Ready, CSApplication.StartupState);
            Assert.Same(core.MainForm, CSApplication.MainForm);
            // The expected caption is the instrument name from the fixture's ini followed by "
            // (online)".
            Assert.Equal(CoreFixture.InstrumentName + " (online)", CoreFixture.OnThreadOf(core.MainForm, () => core.MainForm.Text));
            var names = PluginManager.Plugins.Select(p => p.Key.Name).ToList();
            Assert.Contains("AcamlExport", names);
            Assert.Contains("Agilent.ChemStation.DaUtils", names);
            Assert.Contains("Containermigration", names);
        }

        [Fact]
        public void EmbedTakesTheWindowIntoTheCorePanelAndUnEmbedGivesItBack()
        {
            // The window is created and shown on the main window's thread so the core can reparent
            // it there.
            var window = CoreFixture.OnThreadOf(core.MainForm, () => { var form = new Form { Text = "Sample Viewer" }; form.Show(); return form; });
            try
            {
                // The second argument matches the window's caption; Embed makes the window a child
                // of the core panel, and UnEmbed turns it back into a parentless top-level window.
                Assert.True(core.Execute("Embed \"SampleViewer\", \"Sample Viewer\""));
                Assert.Same(ChemStationControl, CoreFixture.OnThreadOf(window, () => window.Parent));

                Assert.True(core.Execute("UnEmbed"));
                Assert.Null(CoreFixture.OnThreadOf(window, () => window.Parent));
                Assert.True(CoreFixture.OnThreadOf(window, () => window.TopLevel));
            }
            finally
            {
                // Closed in finally so a failed assertion does not leave the window open for other
                // tests.
                window.Invoke(new MethodInvoker(window.Close));
            }
        }

        [Fact]
        public void ServiceCommandTypedInTheCommandLineEmbedsChemInvadersUntilUnEmbedClosesIt()
        {
            // ":name" typed in the main window's command line runs _LoadServicename.
            var commandLine = (Control)((ToolStripControlHost)CoreFixture.Field<Bar>(core.MainForm, "CmdBar").Items[0]).Control;
            // Setting the text and raising OnKeyDown with Return through reflection runs the
            // command line's own key handler, as pressing Enter would.
            CoreFixture.OnThreadOf(commandLine, () =>
            {
                commandLine.Text = ":ChemInvaders";
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(commandLine, new object[] { new KeyEventArgs(Keys.Return) });
                return commandLine.Text;
            });
            // Single fails the test unless the core panel holds exactly one child form.
            var game = CoreFixture.OnThreadOf(ChemStationControl, () => ChemStationControl.Controls.OfType<Form>().Single());
            Assert.Equal("ChemInvadersForm", game.GetType().Name);

            Assert.True(core.Execute("UnEmbed"));
            // For this window UnEmbed disposes the form, whereas the Sample Viewer window above
            // only got its parent back.
            Assert.True(game.IsDisposed);
        }

        [Fact]
        public void NavBarShowAndNavTableShowHideAndShowTheNavigationPanels()
        {
            var navBar = CoreFixture.Field<DockPanel>(core.MainForm, "DockPanelNavBar");
            var navTable = CoreFixture.Field<DockPanel>(NavTabChem, "dockPanel1");
            // The height before hiding is kept to check what showing the panel restores.
            var height = CoreFixture.OnThreadOf(navTable, () => navTable.Height);

            Assert.True(core.Execute("NavBarShow 0; NavTableShow 0"));
            Assert.Equal(DockVisibility.Hidden, CoreFixture.OnThreadOf(navBar, () => navBar.Visibility));
            Assert.False(CoreFixture.OnThreadOf(navTable, () => navTable.Enabled));
            Assert.Equal(0, CoreFixture.OnThreadOf(navTable, () => navTable.Height));

            Assert.True(core.Execute("NavBarShow 1; NavTableShow 1"));
            Assert.Equal(DockVisibility.Visible, CoreFixture.OnThreadOf(navBar, () => navBar.Visibility));
            Assert.True(CoreFixture.OnThreadOf(navTable, () => navTable.Enabled));
            // Showing gives back at least 100: a height of 80 before the test comes back as 100,
            // and one of 250 comes back as 250.
            Assert.Equal(Math.Max(height, 100), CoreFixture.OnThreadOf(navTable, () => navTable.Height));
        }

        [Fact]
        public void OpacitySetsTheWindowsOpacityWithinZeroAndOne()
        {
            Assert.True(core.Execute("Opacity 0.5"));
            // The third argument compares to 2 decimal places, which allows for rounding of the
            // stored opacity.
            Assert.Equal(0.5, CoreFixture.OnThreadOf(core.MainForm, () => core.MainForm.Opacity), 2);

            // A value above 1 ends at 1.0, so Opacity 3 leaves the window fully opaque.
            Assert.True(core.Execute("Opacity 3"));
            Assert.Equal(1.0, CoreFixture.OnThreadOf(core.MainForm, () => core.MainForm.Opacity), 2);
        }

        [Fact]
        public void ShowPluginInfoListsTheInstalledPlugins()
        {
            // The command stays busy while its message box is open, so it runs on a task; the
            // box's text is read from a private field and the box is closed on its thread, which
            // lets the command return.
            var command = core.ExecuteAsync("ShowPluginInfo \"ALL\"");
            var box = CoreFixture.WaitForForm("MessageBoxForm");
            var text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
            box.Invoke(new MethodInvoker(box.Close));

            Assert.True(command.Wait(TimeSpan.FromSeconds(30)) && command.Result);
            Assert.Contains("AcamlExport 1.0: Acaml Export (", text);
            Assert.Contains("Agilent.ChemStation.Ecm.AcamlExport.dll)", text);
        }

        [Fact]
        public void PathCompactPathShortensAPathToTheLengthAndRefusesNoLength()
        {
            // The expected result is 19 characters long: "C:\Chem" (7), "..." (3) and "\Sample.D"
            // (9), for a requested length of 20.
            Assert.True(core.Execute("p$ = PathCompactPath$(\"C:\\Chem32\\1\\DATA\\Demo\\Sample.D\", 20)"));
            Assert.Equal("C:\\Chem...\\Sample.D", core.Text("p$"));

            // A length of 0 makes the whole command fail.
            Assert.False(core.Execute("p$ = PathCompactPath$(\"C:\\Chem32\\1\\DATA\\Demo\\Sample.D\", 0)"));
        }

        [Fact]
        public void StatusBarShowsInstrumentUserSystemAndMessages()
        {
            // Signs out and resets the server first, because other tests on the shared core may
            // have left a user signed in.
            core.Execute("AuthenticationService_Unauthenticate");
            SharedServicesServer.Reset();
            SharedServicesServer.AddUser("anna", "secret", "Anna Analyst", "Instrument_Run");
            var instrument = BarItem("instrumentBarItem");
            var user = BarItem("userBarItem");
            var system = BarItem("systemBarItem");
            var status = BarItem("statusBarItem");

            Assert.Equal(CoreFixture.InstrumentName, instrument.Caption);
            // After this "|"-separated status string is set, the instrument item is enabled, and
            // the system item is later expected to read the machine name followed by ": Ready".
            Assert.True(core.Execute("GUISystemStatus$ = \"1|0|SysGreen|Ready|MthGreen|Idle|\""));
            Assert.True(instrument.Enabled);
            // The user item stays hidden until someone signs in, then shows the display name
            // rather than the user name.
            Assert.Equal(BarItemVisibility.Never, user.Visibility);
            Assert.True(core.Execute("AuthenticationService_Authenticate \"http://localhost/\", \"\", \"anna\", \"secret\""));
            Assert.Equal("Anna Analyst", user.Caption);
            Assert.Equal(BarItemVisibility.Always, user.Visibility);
            Assert.Equal(Environment.MachineName + ": Ready", system.Caption);
            // The text printed by the command is expected as the caption of the status item.
            Assert.True(core.Execute("Print \"Method loaded\""));
            Assert.Equal("Method loaded", status.Caption);
        }

        [Fact]
        public void SystemStateWritesTheMainProgramsRecords()
        {
            var state = CoreFixture.GatherSystemState();
            Assert.Contains("<EnvironmentTraceRecord xmlns=\"http://agilent.diagnostics/2009/01/EnvironmentTraceRecord\">", state);
            Assert.Contains("<MachineName>" + Environment.MachineName + "</MachineName>", state);
            Assert.Contains("<ApplicationTraceRecord xmlns=\"http://agilent.diagnostics/2009/01/ApplicationTraceRecord\">", state);
            Assert.Contains("<CSApplicationTraceRecord xmlns=\"http://agilent.chemstation.diagnostics/2009/01/CSApplicationTraceRecord\"><ProductVersion>", state);
            Assert.Contains("<LCID>" + Thread.CurrentThread.CurrentCulture.LCID + "</LCID>", state);
            // The fixture points windir at its ini folder, so the expected Core value is that
            // folder with a trailing separator, the same Path the ini holds.
            Assert.Contains("<Core>" + Environment.GetEnvironmentVariable("windir") + Path.DirectorySeparatorChar + "</Core>", state);
            Assert.Contains("<Variable Name=\"_INSTNAME$\">" + CoreFixture.InstrumentName + "</Variable>", state);
            Assert.Contains("<CSModuleInfoTraceRecord xmlns=\"http://agilent.chemstation.diagnostics/2011/02/CSModuleInfoTraceRecord\"", state);
        }

        private static BarItem BarItem(string name)
        {
            // The bar manager is looked up under the key "Main"; Single fails the test if no item
            // or more than one item has the name.
            var manager = (BarManager)ToolbarController.GetController().BarManagers["Main"];
            return manager.Items.Single(i => i.Name == name);
        }
    }
}
