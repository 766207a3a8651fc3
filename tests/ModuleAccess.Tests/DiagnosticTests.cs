using System.Collections.Generic;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.LCBaseBO;
using Xunit;

namespace ModuleAccess.Tests
{
    public class DiagnosticTests
    {
        /// <summary>
        /// The lamp intensity command runs the module's intensity test: the test instruction, the
        /// intensity buffer once the module reports it completed, the evaluation against the limit
        /// and the results as module events.
        /// </summary>
        [Fact]
        public void RunsTheIntensityTestOfTheModule()
        {
            using (var instrument = new TestInstrument("lc-diag", "DE00000005"))
            {
                IGenericModuleAccess access = instrument.Access;
                var events = new List<LogModuleEventEventArgs>();
                access.LogModuleEvent += (sender, e) => { lock (events) { events.Add(e); } };

                access.SendDirectControlCommand(new CommonCommand_DiagnosticLampIntensity((LCConfigBaseType)access.GetDeviceConfig()));

                TestInstrument.WaitFor(() => { lock (events) { return events.Any(e => e.EventText.EndsWith("Intensity test passed")); } });
                lock (events)
                {
                    Assert.Contains(events, e => e.EventText == "G9999A:DE00000005 - Lowest intensity 1000<1500cts : True");
                }
            }
        }
    }
}
