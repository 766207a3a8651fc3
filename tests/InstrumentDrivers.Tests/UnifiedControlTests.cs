/*
 * Tests that one unified control object reaches several modules at once. Each module's
 * configuration comes from detection and is then converted by the driver of its own type. Each
 * configuration is registered under a device index. The test counts devices reported connected
 * through the connection-state event, then reads each device's status by index and checks its root
 * element.
 */
using System.Collections.Generic;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.UnifiedControlInterfaces;
using Xunit;

namespace InstrumentDrivers.Tests
{
    public class UnifiedControlTests
    {
        [Fact]
        public void OneConnectionReachesEachModuleThroughTheDriverOfItsType()
        {
            string[] deviceIDs;
            string[] results = Driver.Detect("unified-lc", out deviceIDs);
            Assert.Equal(new[] { "G1312A", "G1315A" }, deviceIDs);
            // The order of the results follows the device IDs, so index 0 is converted by the pump
            // driver and index 1 by the diode array driver.
            string pumpConfig = Driver.Pump.Configure("BinPumpConfigIF", results[0]);
            string dadConfig = Driver.Dad.Configure("DadConfigIF", results[1]);

            var unified = Driver.UnifiedControl.Create<IRCUnifiedControlDeviceStatus>("UnifiedControl");
            var connected = new HashSet<int>();
            ((IRCUnifiedControlBasicRunStatesEvents)unified).SetDeviceConnectionState += (device, state) =>
            {
                // The handler and the wait condition share the set under the same lock; a set also
                // means repeated connect events for the same device count only once.
                lock (connected) { if (state == EDeviceConnectionStates.eConnected) connected.Add(device); }
            };
            // The indices 1 and 2 passed here are the device numbers that the events report and
            // that GetDeviceStatus takes.
            unified.SetConfigSettings(1, pumpConfig);
            unified.SetConfigSettings(2, dadConfig);
            unified.InitializeDevice();
            try
            {
                Driver.WaitFor(() => { lock (connected) return connected.Count == 2; });
                string pumpStatus, dadStatus;
                unified.GetDeviceStatus(1, out pumpStatus);
                unified.GetDeviceStatus(2, out dadStatus);
                Assert.StartsWith("<PumpStatus", pumpStatus);
                Assert.StartsWith("<DadStatus", dadStatus);
            }
            finally
            {
                // TerminateDevice runs even when a wait or an assertion fails, so the connection
                // opened by InitializeDevice is always closed.
                unified.TerminateDevice();
            }
        }
    }
}
