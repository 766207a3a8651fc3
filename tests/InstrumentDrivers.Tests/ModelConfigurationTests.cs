/*
 * Tests a pump driver from its default configuration through to its method UI. The ConfigIF
 * supplies the default configuration of a quaternary pump. The ProcessIF, given that
 * configuration, produces the default method. The method UI, given both, shows the solvent panel
 * for four channels and hides the one for two.
 */
using System.Windows.Forms;
using System.Xml.Linq;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.ProcessInterfaces;
using Agilent.RapidControl.UI.MethodInterfaces;
using Xunit;

namespace InstrumentDrivers.Tests
{
    public class ModelConfigurationTests
    {
        /// <summary>
        /// The registration's quaternary pump has its capabilities: its ConfigIF gives its default
        /// configuration, whose default method the method UI shows with the solvents of four channels.
        /// </summary>
        [Fact]
        public void TheQuaternaryPumpsDefaultConfigurationGivesAMethodOfFourSolventChannels()
        {
            string config;
            Driver.Pump.Create<IRCConfigIFBase>("QuatPumpConfigIF").GetDefaultConfigSettings(out config);
            Assert.Equal("G1311A", (string)XElement.Parse(config).Element("ModuleType"));

            var processIF = Driver.Pump.Create<IRCProcessIFBase>("ProcessIF");
            // The ProcessIF needs the configuration first, because the default method it returns
            // depends on it.
            processIF.SetConfigSettings(config);
            string method;
            ((IRCProcessIFMethod)processIF).GetDefaultMethodSettings(out method);

            var methodUI = Driver.Pump.Create<IRCUIMethodBase>("MethodUI");
            using (var form = new Form())
            {
                form.Controls.Add((Control)methodUI);
                // Configuration is passed before the method, so the UI knows the module type when
                // it lays out the method's solvents.
                methodUI.SetConfigSettings(config);
                methodUI.SetMethodSettings(method);
                // Control.Visible is only true when every parent is shown, so the form must be
                // shown and its messages pumped before the visibility checks.
                form.Show();
                Application.DoEvents();

                Assert.True(Driver.Find<Control>(form, "solventsPump4").Visible);
                Assert.False(Driver.Find<Control>(form, "solventsPump2").Visible);
            }
        }
    }
}
