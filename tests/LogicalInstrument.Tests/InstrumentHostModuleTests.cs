/*
 * Registers the instrument host's module manager as a module provider of the logical instrument
 * and checks that its pump module appears, connects and reports its states. A LIDoOperation
 * command then turns the pump on, and the test expects the device to report it on, the module to
 * become ready, and a new instrument status event. The provider and the event handler are always
 * removed in the finally block, because other tests in the "Core" collection share the same
 * instrument.
 */
using System;
using System.Linq;
using Agilent.ChemStation.LogicalInstrument.Contract;
using Agilent.ChemStation.LogicalInstrument.Contract.DataTypes;
using Agilent.ChemStation.LogicalInstrument.Contract.Internal;
using Agilent.ChemStation.Util.CpProxyLib;
using Microsoft.Practices.ServiceLocation;
using Xunit;

namespace LogicalInstrument.Tests
{
    /// <summary>
    /// Part 090's ModuleManager as a module provider of the logical instrument: the pump module of
    /// the host's driver, its states and events, and LIDoOperation on it.
    /// </summary>
    [Collection("Core")]
    public class InstrumentHostModuleTests
    {
        private readonly CoreFixture core;

        public InstrumentHostModuleTests(CoreFixture core)
        {
            this.core = core;
        }

        [Fact]
        public void ModulesOfTheInstrumentHostReachTheLogicalInstrument()
        {
            var instrument = ServiceLocator.Current.GetInstance<IChemLogicalInstrument>();
            // Checks the provider's concrete type by full name.
            Assert.Equal("Agilent.ChemStation.RapidControl.ObveTo.ModuleManager", core.HostModules.GetType().FullName);
            // The other tests of the collection take the host's modules out of their instrument.
            ((IChemLogicalInstrumentInternal)instrument).RegisterProvider("RapidControlServiceProvider", core.HostModules);
            int statusEvents = 0;
            InstrumentStatusChangedEventHandler onStatus = (sender, e) => statusEvents++;
            instrument.InstrumentStatusChanged += onStatus;
            try
            {
                // Single fails unless the provider lists exactly one module with ID PMP1.
                var pump = instrument.Modules.Single(m => m.ModuleId == "PMP1");
                var states = (IChemModuleStatesService)pump.GetService(typeof(IChemModuleStatesService));
                core.HostPump.Connect(CoreFixture.PumpDevice.strConnectionInfo);
                // Polls until the pump is connected but not yet ready, the state expected before
                // it is turned on.
                Assert.True(CoreFixture.WaitFor(() => states.ConnectionState == ModuleConnectionStates.Connected && states.ReadyState == ModuleReadyStates.NotReady));
                Assert.Equal("DE00000401", pump.ModuleInfo.SerialNumber);

                // The count is taken before the operation, so only status events that follow it
                // satisfy the last wait.
                int eventsBefore = statusEvents;
                // The module is named in lowercase here, yet the operation still reaches PMP1.
                Assert.True(core.Execute("LIDoOperation \"TURN_ON\", \"pmp1\""));
                // Asks the device itself, so the test confirms that the ON state reached the pump
                // and not just the module's state.
                Assert.Contains("PUMP 1", Convert.ToString(CommandProcessor.Main.Evaluate("RCSendDevice$(\"PMP1\", \"PUMP?\")")));
                Assert.True(CoreFixture.WaitFor(() => states.ReadyState == ModuleReadyStates.Ready && statusEvents > eventsBefore));
            }
            finally
            {
                instrument.InstrumentStatusChanged -= onStatus;
                ((IChemLogicalInstrumentInternal)instrument).UnregisterProvider("RapidControlServiceProvider");
            }
        }
    }
}
