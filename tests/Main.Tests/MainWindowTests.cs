using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Agilent.ChemStation.ChemMain;
using Agilent.ChemStation.Common;
using Agilent.ChemStation.Util.PluginManager;
using Agilent.ChemStation.UI.Toolbars;
using Agilent.Diagnostics;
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

        [Fact]
        public void CoreStartsInTheMainWindowAndInstallsThePlugins()
        {
            Assert.Equal(ApplicationState.Ready, CSApplication.StartupState);
            Assert.Same(core.MainForm, CSApplication.MainForm);
            Assert.Equal(CoreFixture.InstrumentName + " (online)", CoreFixture.OnThreadOf(core.MainForm, () => core.MainForm.Text));
            var names = PluginManager.Plugins.Select(p => p.Key.Name).ToList();
            Assert.Contains("AcamlExport", names);
            Assert.Contains("Agilent.ChemStation.DaUtils", names);
            Assert.Contains("Containermigration", names);
        }
    }
}
