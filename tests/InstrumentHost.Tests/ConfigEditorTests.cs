using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Agilent.ChemStation.LogicalInstrument.Contract.Internal;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Configuration;
using Xunit;
using static InstrumentHost.Tests.Windows;

namespace InstrumentHost.Tests
{
    [Collection("Core")]
    public class ConfigEditorTests
    {
        private readonly CoreFixture core;

        public ConfigEditorTests(CoreFixture core)
        {
            this.core = core;
        }

        /// <summary>
        /// RCEditConfig opens the module's configuration editor with the pump driver's soft
        /// configuration showing the module's configuration; a change confirmed with OK becomes
        /// the module's configuration the host keeps in the instrument configuration, and the
        /// module manager tells the logical instrument that the module's configuration changed.
        /// </summary>
        [Fact]
        public void ConfigEditorHandsTheEditedConfigurationBackToTheModule()
        {
            // The host processes a user's configuration on its module data change thread, behind
            // its busy dialog, after the command has returned; the module manager's notice ends it.
            var manager = (IChemLogicalInstrumentModuleProviderService)typeof(RCNetEnvironment).Assembly
                .GetType("Agilent.ChemStation.RapidControl.ObveTo.ModuleManager", true).GetMethod("GetInstance").Invoke(null, null);
            var changed = new ManualResetEventSlim();
            ModuleConfigurationChangedEventHandler notice = module =>
            {
                if (module != null)
                {
                    changed.Set();
                }
            };
            manager.ModuleConfigurationChanged += notice;
            var command = Task.Run(() => core.Execute("RCEditConfig \"PMP1\", 0"));
            var dialog = NextForm("ContainerDialog");
            bool confirmed = false;
            object config = null;
            try
            {
                Assert.True(CoreFixture.WaitFor(() => On(dialog, () =>
                {
                    var editor = Descendants(dialog).FirstOrDefault(c => c.GetType().FullName == "Agilent.LCDrivers.RapidControl.Pump.PumpSoftConfigUI");
                    config = editor == null ? null : Property(Property(editor, "ConfigBO"), "Config");
                    return config != null && (string)Property(config, "SerialNumber") == "DE00000401";
                })), "the pump's soft configuration did not show the module's configuration");
                Assert.Equal("G1312A", Property(config, "ModuleType"));
                On(dialog, () =>
                {
                    var version = config.GetType().GetProperty("FlowSensorVersion");
                    version.SetValue(config, Enum.Parse(version.PropertyType, "FS2_100microl"));
                    ((Button)dialog.Controls.Find("cmdOK", true).Single()).PerformClick();
                    confirmed = true;
                });
            }
            finally
            {
                if (!confirmed)
                {
                    On(dialog, () => dialog.Close());
                }
            }
            Assert.True(command.Wait(TimeSpan.FromSeconds(30)) && command.Result);
            try
            {
                Assert.True(changed.Wait(TimeSpan.FromSeconds(60)), "the module manager did not tell of the module's new configuration");
            }
            finally
            {
                manager.ModuleConfigurationChanged -= notice;
            }

            var file = Path.Combine(core.InstrumentPath, "RapidControl.InstrumentConfig.xml");
            string data = null;
            Assert.True(CoreFixture.WaitFor(() => (data = InstrumentConfig.LoadFromXML(file).ConfiguredModules.Single(m => m.ConfigID == CoreFixture.PumpConfigID).ConfigData.Data).Contains("<FlowSensorVersion>FS2_100microl</FlowSensorVersion>")), data);
        }
    }
}
