using System.Linq;
using Agilent.ChemStation.GCIDotNetInterface;
using Agilent.ChemStation.hpcoreApiInternal;
using Xunit;

namespace LCInstrumentHost.Tests
{
    [Collection("LC")]
    public class ShippedLCTests
    {
        private readonly LCFixture lc;

        public ShippedLCTests(LCFixture lc)
        {
            this.lc = lc;
        }

        /// <summary>
        /// The host's auto configuration finds each module of the main program's shipped LC by
        /// the registration; the sampler, column compartment and detector reach STANDBY (the pump,
        /// switched off, is not ready), and the column compartment takes the column temperature of
        /// a method loaded from disk.
        /// </summary>
        [Fact]
        public void AutoConfiguredModulesReachStandbyAndTheColumnCompartmentTakesTheMethod()
        {
            foreach (var module in new[] { "PMP1", "ALS1", "THM1", "DAD1" })
            {
                Assert.Contains(module, lc.Modules);
            }
            foreach (var module in new[] { "ALS1", "THM1", "DAD1" })
            {
                Assert.True(LCFixture.WaitFor(() => GciDriverHost.GetActuals(lc.Driver(module), ACTUAL_TYPE.ACTUAL_RUN).Contains(ACTUAL_RUN_STATE.STANDBY)),
                    module + ": " + string.Join(", ", GciDriverHost.GetActuals(lc.Driver(module), ACTUAL_TYPE.ACTUAL_RUN)));
            }

            lc.LoadChangedMethod("THM1", "TCC.M", xml => xml.Replace("<Temperature>40</Temperature>", "<Temperature>37.5</Temperature>"));
            Assert.True(LCFixture.WaitFor(() => lc.Send("THM1", "TEMP?").Contains("37.5")), lc.Send("THM1", "TEMP?"));
        }
    }
}
