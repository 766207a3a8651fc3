/*
 * Checks the LC module access against test instruments: the connection, ready, run and error
 * states, reading status, method and configuration, and downloading a method. Each test opens its
 * own TestInstrument with a distinct name and serial number and disposes it when the test ends.
 * States that change after a command are awaited with TestInstrument.WaitFor rather than asserted
 * at once. The last test uses AsyncExecutionHelper on its own, with no instrument.
 */
using System.Collections.Generic;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.LCBaseBO;
using ModuleAccess.Tests.TestModule;
using Xunit;

namespace ModuleAccess.Tests
{
    /// <summary>
    /// Module access of the LC drivers against modules of the LabDeviceToolkit stand-in.
    /// </summary>
    public class ModuleAccessTests
    {
        [Fact]
        public void ConnectsToTheModuleAndFollowsItsReadyAndRunStates()
        {
            using (var instrument = new TestInstrument("lc-states", "DE00000001"))
            {
                IGenericModuleAccess access = instrument.Access;

                // The message joins the offline reasons, so a failed connection shows why it
                // failed.
                Assert.True(access.ConnectionState == DeviceConnectionStates.Online, string.Join("|", access.OfflineDescriptionList));
                Assert.Equal(DeviceReadyStates.NotReady, access.ReadyState);
                Assert.Contains("Lamp off", access.NotReadyDescriptionList);
                Assert.Equal(DeviceRunStates.Standby, access.RunState);

                // From here on the access is expected to leave NotReady for Ready, and the run
                // state to move from Standby to Idle.
                access.GetSystemReady();
                TestInstrument.WaitFor(() => access.ReadyState == DeviceReadyStates.Ready);
                Assert.Equal(DeviceRunStates.Idle, access.RunState);

                access.StartRun();
                // The test waits for Run and then for Idle; waiting for Idle alone could pass
                // before the run had started.
                TestInstrument.WaitFor(() => access.RunState == DeviceRunStates.Run);
                TestInstrument.WaitFor(() => access.RunState == DeviceRunStates.Idle);
                Assert.Equal(DeviceErrorStates.NoError, access.ErrorState);
            }
        }

        /// <summary>
        /// A module that no longer answers takes the module access offline with the reason.
        /// </summary>
        [Fact]
        public void GoesOfflineWhenTheConnectionIsLost()
        {
            using (var instrument = new TestInstrument("lc-offline", "DE00000007"))
            {
                IGenericModuleAccess access = instrument.Access;
                Assert.Equal(DeviceConnectionStates.Online, access.ConnectionState);

                // After the connector is cut, Execute sends a request over the dead link; the
                // expected offline reason names a request that failed.
                instrument.Connector.Disconnect();
                access.Execute("FLOW?");

                TestInstrument.WaitFor(() => access.ConnectionState == DeviceConnectionStates.Offline);
                Assert.Contains("Request through LC driver failed, module is unresponsive.", access.OfflineDescriptionList);
            }
        }

        [Fact]
        public void FollowsTheErrorStateOfTheModule()
        {
            using (var instrument = new TestInstrument("lc-error", "DE00000002"))
            {
                IGenericModuleAccess access = instrument.Access;
                Assert.Equal(DeviceErrorStates.Error, access.ErrorState);

                // CLER is sent as a raw instruction; the test expects the module's error state to
                // clear afterwards.
                access.Execute("CLER");

                TestInstrument.WaitFor(() => access.ErrorState == DeviceErrorStates.NoError);
            }
        }

        [Fact]
        public void ReadsStatusMethodAndConfigurationFromTheModule()
        {
            using (var instrument = new TestInstrument("lc-status", "DE00000003"))
            {
                IGenericModuleAccess access = instrument.Access;

                // The results are cast to the LC and test types, so a module that returns other
                // types fails here with InvalidCastException.
                var status = (ILCStatus)access.GetDeviceStatus();
                Assert.Equal(DeviceConnectionStates.Online, status.ConnectionState);
                Assert.Equal(DeviceReadyStates.Ready, status.NotReadyState);
                Assert.Equal("A.02.10 [010]", status.FirmwareVersion);

                var method = (TestMethod)access.GetDeviceMethod();
                Assert.Equal(0.75, method.Flow);
                Assert.True(method.LampOn);
                Assert.Equal(StopTimeModeEnum.On, method.StopTime.StopTimeMode);
                Assert.Equal(1.5, method.StopTime.StopTimeValue);

                var config = (ILCConfiguration)access.GetDeviceConfig();
                Assert.Equal("DE00000003", config.SerialNumber);
                Assert.NotNull(access.GetDeviceDiag());
            }
        }

        [Fact]
        public void DownloadsAMethodAsFirmwareInstructions()
        {
            using (var instrument = new TestInstrument("lc-download", "DE00000006"))
            {
                IGenericModuleAccess access = instrument.Access;
                // Flow is changed on a clone, so the 2.5 read back afterwards can only come from
                // the download.
                var method = (TestMethod)access.GetDeviceMethod().CreateTemporaryClone();
                method.Flow = 2.5;

                access.DownloadMethod(method);

                // Execute returns the module's raw reply, which is compared as one whole string.
                Assert.Equal("RA 0000 FLOW 2.5", access.Execute("FLOW?"));
                Assert.Equal(2.5, ((TestMethod)access.GetDeviceMethod()).Flow);
            }
        }

        /// <summary>
        /// A synchronous upload that waits behind a held lock ends when its helper is disposed.
        /// </summary>
        [Fact]
        public void DisposeEndsASyncExecutionWaitingBehindALock()
        {
            // The helper gets an empty action; only the waiting behind the lock is tested.
            var helper = new AsyncExecutionHelper(() => { });
            helper.Lock();
            // ObjectDisposedException is swallowed, because the test only requires that the
            // waiting call ends, not how it ends.
            var caller = new System.Threading.Thread(() => { try { helper.SyncExecute(); } catch (System.ObjectDisposedException) { } });
            caller.IsBackground = true;
            caller.Start();
            // IsExecutionPending shows that SyncExecute has begun waiting; the short sleep gives
            // it time to block before Dispose.
            TestInstrument.WaitFor(() => helper.IsExecutionPending);
            System.Threading.Thread.Sleep(200);

            helper.Dispose();

            // The thread must end within 5 s of Dispose, or the test fails.
            Assert.True(caller.Join(5000));
        }
    }
}
