using System.Collections.Generic;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.LCBaseBO;
using Xunit;

namespace Dad.Tests
{
    /// <summary>
    /// The diagnostic tests of the detector: the test instruction, the test buffer once the module
    /// reports the test completed, the evaluation against the limits of the module type and the
    /// results as module events.
    /// </summary>
    public class DiagnosticTests
    {
        private static List<string> Run(string host, string serial, CommandBaseType command, string lastResult)
        {
            using (var instrument = new DadInstrument(host, "G1315B", serial))
            {
                IGenericModuleAccess access = instrument.Access;
                var events = new List<string>();
                access.LogModuleEvent += (sender, e) => { lock (events) { events.Add(e.EventText); } };

                access.SendDirectControlCommand(command);

                DadInstrument.WaitFor(() => { lock (events) { return events.Any(e => e.Contains(lastResult)); } }, 20000);
                lock (events)
                {
                    return new List<string>(events);
                }
            }
        }

        /// <summary>
        /// The intensity of the lamp is checked range by range: the lowest intensity in the low
        /// ranges, the highest in the high ranges and the alpha line of the deuterium lamp.
        /// </summary>
        [Fact]
        public void RunsTheLampIntensityTest()
        {
            var config = (LCConfigBaseType)Bo.Config("G1315B").Config;

            List<string> events = Run("dad-intensity", "DE00000015", new CommonCommand_DiagnosticLampIntensity(config), "Intensity test passed");

            Assert.Contains(events, e => e.Contains("Range 190-220nm lowest"));
            Assert.Contains(events, e => e.Contains("Range 650-660nm (D2) highest"));
            Assert.DoesNotContain(events, e => e.Contains("failed"));
        }

        /// <summary>
        /// The wavelengths of the holmium oxide bands in the filter scan are compared with their
        /// certified wavelengths.
        /// </summary>
        [Fact]
        public void RunsTheHolmiumTest()
        {
            var config = (LCConfigBaseType)Bo.Config("G1315B").Config;

            List<string> events = Run("dad-holmium", "DE00000017", new CommonCommand_DiagnosticHolmiumTest(config), "Holmium (-oxide) filter test");

            Assert.Contains(events, e => e.Contains("Deviation at 360.8nm"));
            Assert.Contains(events, e => e.Contains("Holmium (-oxide) filter test passed."));
        }
    }
}
