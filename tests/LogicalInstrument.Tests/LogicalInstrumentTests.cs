/*
 * Tests the logical instrument against a test provider of two modules, a pump and a detector. The
 * provider is registered once and kept in a static field. Each constructor removes the instrument
 * host's provider and configures the test provider again with both modules, so every test starts
 * from the same pair. The tests cover how module states combine into the instrument status, the
 * worker thread that raises change events, LIDoOperation commands on modules and on the whole
 * instrument, and the status copied into the "LogicalInstrument" register.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using Agilent.ChemStation.LogicalInstrument.Contract;
using Agilent.ChemStation.LogicalInstrument.Contract.DataTypes;
using Agilent.ChemStation.LogicalInstrument.Contract.Internal;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.hpcoreApi;
using Microsoft.Practices.ServiceLocation;
using Xunit;

namespace LogicalInstrument.Tests
{
    /// <summary>
    /// Part 097: the logical instrument that the program's services create, joined by a module
    /// provider the way part 090's ModuleManager joins it (through the service locator).
    /// </summary>
    [Collection("Core")]
    public class LogicalInstrumentTests
    {
        /// <summary>
        /// Static, so only the first test instance registers the provider and later instances reuse
        /// it.
        /// </summary>
        private static TestModuleProvider provider;

        private readonly CoreFixture core;
        private readonly IChemLogicalInstrument instrument;
        /// <summary>
        /// New module objects are made for each test instance, and the constructor hands them to
        /// the provider.
        /// </summary>
        private readonly TestModule pump = new TestModule("pump1", "G1311");
        private readonly TestModule detector = new TestModule("dad1", "G1315");

        public LogicalInstrumentTests(CoreFixture core)
        {
            this.core = core;
            instrument = ServiceLocator.Current.GetInstance<IChemLogicalInstrument>();
            if (provider == null)
            {
                provider = new TestModuleProvider();
                ((IChemLogicalInstrumentInternal)instrument).RegisterProvider("TestModuleProvider", provider);
            }
            // The instrument host's pump (InstrumentHostModuleTests) is not one of these modules.
            ((IChemLogicalInstrumentInternal)instrument).UnregisterProvider("RapidControlServiceProvider");
            provider.Configure(pump, detector);
        }

        [Fact]
        public void ModulesOfTheProviderMakeTheInstrumentStatus()
        {
            Assert.IsType<Agilent.ChemStation.LogicalInstrument.LogicalInstrument>(instrument);
            // Modules are listed in the order passed to Configure.
            Assert.Equal(new[] { "pump1", "dad1" }, instrument.Modules.Select(m => m.ModuleId).ToArray());
            Assert.Equal(InstrumentStates.IDLE, instrument.InstrumentStatus.InstrumentStatus);

            // One running module is enough to make the instrument status RUN.
            detector.Run(ModuleRunStates.Running);
            Assert.Equal(InstrumentStates.RUN, instrument.InstrumentStatus.InstrumentStatus);

            // An error outranks the running state, and the status text has the module's product ID
            // before the message.
            detector.Fail("Lamp failure");
            Assert.Equal(InstrumentStates.ERROR, instrument.InstrumentStatus.InstrumentStatus);
            Assert.Contains("G1315:Lamp failure", instrument.InstrumentStatus.StatusText);

            // A disconnected module outranks the error, so the instrument is OFFLINE.
            pump.Disconnect();
            Assert.Equal(InstrumentStates.OFFLINE, instrument.InstrumentStatus.InstrumentStatus);
        }

        [Fact]
        public void ModulesWithoutAKnownStateDoNotCount()
        {
            // With no modules at all, the status is NOTINITIALIZED with the "No Modules Available"
            // text.
            provider.Configure();
            Assert.Equal(InstrumentStates.NOTINITIALIZED, instrument.InstrumentStatus.InstrumentStatus);
            Assert.Contains("No Modules Available", instrument.InstrumentStatus.StatusText);

            provider.Configure(detector);
            // A module awaiting initialization keeps the instrument NOTINITIALIZED, with a
            // different text.
            detector.Run(ModuleRunStates.AwaitingInitialize);
            Assert.Equal(InstrumentStates.NOTINITIALIZED, instrument.InstrumentStatus.InstrumentStatus);
            Assert.Contains("Instrument not initialized", instrument.InstrumentStatus.StatusText);
        }

        [Fact]
        public void StateAndConfigurationChangesAreRelayedOnTheWorkerThread()
        {
            var statusSeen = new ManualResetEvent(false);
            var configurationSeen = new ManualResetEvent(false);
            string statusThread = null, configurationThread = null;
            var status = InstrumentStates.NOTINITIALIZED;
            InstrumentStatusChangedEventHandler onStatus = (sender, e) =>
            {
                // Each handler records the name of the thread that ran it, so the test can tell
                // which thread raised the event.
                statusThread = Thread.CurrentThread.Name;
                status = e.InstrumentStatus.InstrumentStatus;
                statusSeen.Set();
            };
            InstrumentConfigurationChangedEventHandler onConfiguration = sender =>
            {
                configurationThread = Thread.CurrentThread.Name;
                configurationSeen.Set();
            };
            instrument.InstrumentStatusChanged += onStatus;
            instrument.InstrumentConfigurationChanged += onConfiguration;
            try
            {
                detector.Run(ModuleRunStates.PreRunning);
                // The event arrives asynchronously, and the test waits up to ten seconds for it.
                Assert.True(statusSeen.WaitOne(TimeSpan.FromSeconds(10)));
                Assert.Equal("LogicalInstrumentThread", statusThread);
                Assert.Equal(InstrumentStates.PRERUN, status);

                // Changing the module list raises the configuration event, on the same named
                // thread.
                provider.Configure(pump);
                Assert.True(configurationSeen.WaitOne(TimeSpan.FromSeconds(10)));
                Assert.Equal("LogicalInstrumentThread", configurationThread);
                Assert.Equal(new[] { "pump1" }, instrument.Modules.Select(m => m.ModuleId).ToArray());
            }
            finally
            {
                instrument.InstrumentStatusChanged -= onStatus;
                instrument.InstrumentConfigurationChanged -= onConfiguration;
            }
        }

        [Fact]
        public void LIDoOperationCommandsTurnModulesAndTheInstrumentOnAndOff()
        {
            // PUMP1 in uppercase reaches the module pump1, and the numeric form with "turn_on"
            // works too.
            Assert.True(core.Execute("LIDoOperation \"TURN_OFF\", \"PUMP1\""));
            Assert.False(pump.IsOn);
            Assert.True(core.Execute("r = LIDoOperationNum(\"turn_on\", \"pump1\")"));
            Assert.True(pump.IsOn);

            // An unknown module or an unknown operation makes the command fail.
            Assert.False(core.Execute("LIDoOperation \"TURN_ON\", \"valve9\""));
            Assert.False(core.Execute("LIDoOperation \"REBOOT\""));

            // The instrument-wide operations run the core's Preprun and Standby macros.
            var macroLines = new List<string>();
            EventHandler<CpOutputEventArgs> output = (s, e) =>
            {
                if (e.Kind == ECpMsgKind.ECPMSG_INFO)
                {
                    // Keeps the text before the first colon of each info line, which the final
                    // assertion compares to the macro names.
                    macroLines.Add(e.Text.Split(':')[0]);
                }
            };
            CommandProcessor.Main.Output += output;
            try
            {
                Assert.True(core.Execute("s$ = LIDoOperationStr$(\"TURN_ON\")"));
                Assert.True(core.Execute("LIDoOperation \"TURN_OFF\""));
            }
            finally
            {
                CommandProcessor.Main.Output -= output;
            }
            // TURN_ON runs Preprun and TURN_OFF runs Standby, in that order.
            Assert.Equal(new[] { "Preprun", "Standby" }, macroLines);
        }

        [Fact]
        public void StatusIsRolledOutIntoTheLogicalInstrumentRegister()
        {
            var register = new RegLib(HpCore.getInstance().hRegLibId)["LogicalInstrument"];
            Assert.True(register.Exists);
            var values = register.obj(1);
            // Table rows start at 1, so row 2 is the detector, the second configured module.
            Assert.True(CoreFixture.WaitFor(() => values.tab("ModuleInfo").Rows == 2 && (string)values.tab("ModuleInfo")[2, "ModuleId"] == "dad1"));
            Assert.Equal("G1315", values.tab("ModuleInfo")[2, "ProductId"]);

            detector.Run(ModuleRunStates.Running);
            Assert.True(CoreFixture.WaitFor(() => (string)values.tab("ModuleInfo")[2, "RunState"] == "Running"
                && (string)values["InstrumentStatus"].Value == "RUN"));

            // Keeps the current value so that it can be written back at the end of the test.
            var status = Convert.ToString(CommandProcessor.Main.Evaluate("GUISystemStatus$"));
            // A pipe-separated value: the test expects "Run in progress" as the system text, "Run
            // 2 of 5" as the method text, and MthBlue stored as the ARGB of Color.Blue.
            Assert.True(core.Execute("GUISystemStatus$ = \"1|1|SysBlue|Run in progress|MthBlue|Run 2 of 5|\""));
            Assert.True(CoreFixture.WaitFor(() => (string)values["GuiSystemStatusText"].Value == "Run in progress"));
            Assert.Equal("Run 2 of 5", values["GuiMethodStatusText"].Value);
            // The register holds the color as a double.
            Assert.Equal((double)Color.Blue.ToArgb(), values["GuiMethodStatusColorArgb"].Value);
            Assert.True(core.Execute("GUISystemStatus$ = \"" + status + "\""));
        }
    }
}
