/*
 * Tests the monitoring path from start to finish. CP variables set by the core feed the sequence
 * and runtime monitors. Their values reach an in-process shared-services server and appear as
 * parameters of its instrument's current run. Log messages published on the messenger hub appear
 * as parameters named after their source, and a message ending in ">" continues with the next
 * message from the same source. Enabling monitoring and showing its view are set and read through
 * CP functions. The server's user, instrument and service entry are created once and kept in a
 * static field.
 */
using System;
using System.Linq;
using Agilent.ChemStation.Instrument;
using Agilent.ChemStation.Monitoring.UI;
using Agilent.ClientServices;
using Agilent.Messaging;
using Agilent.Monitoring;
using Agilent.OpenLab.SharedServices;
using Xunit;

namespace LogicalInstrument.Tests
{
    /// <summary>
    /// Part 098: the monitors of Monitoring.xml feed their notifiers, which push to the shared
    /// services through the monitoring transponder; monitoring and its view are got and set through CP.
    /// </summary>
    [Collection("Core")]
    public class MonitoringTests
    {
        /// <summary>
        /// Static, so only the first test instance sets up the server and the service entry; later
        /// instances reuse them.
        /// </summary>
        private static Instrument serverInstrument;

        private readonly CoreFixture core;

        public MonitoringTests(CoreFixture core)
        {
            this.core = core;
            if (serverInstrument == null)
            {
                SharedServicesServer.AddUser("anna", "secret", "Anna Analyst", "Instrument_Run");
                serverInstrument = SharedServicesServer.AddInstrument("1", "LC 1");
                var connection = new Connection("http://localhost/olss", "anna", "secret");
                var olss = new ServiceInfo { Name = "Olss", ServiceUri = connection.ConnectionUri };
                // The connection's ticket is stored as the service's TicketValue setting before
                // the service entry is saved in the repository.
                olss.CustomSettings.Add("TicketValue", connection.GetTicketContainer().ToString());
                ((IServiceInfoRepository)core.Services.GetService(typeof(IServiceInfoRepository))).SetService(olss);
            }
        }

        [Fact]
        public void SequenceAndRuntimeMonitorsFeedTheirNotifiers()
        {
            // Sets up the sample context: one injector, a data name, bottle 12 and a sequence file
            // name.
            Assert.True(core.Execute("_MethodInjectors = 1; _dataname1$ = \"Sample A\"; _ALSBOTTLE1 = 12; _seqfile$ = \"SEQ1.S\""));
            Assert.True(core.Execute("_SEQCURRLINE = 3"));
            Assert.True(core.Execute("GUIStatusTime$ = \"0.2 min\""));

            // Waits until the run parameters carry the sample name and the sequence total time and
            // the server instrument reports Ready.
            Assert.True(CoreFixture.WaitFor(() => Parameter("SampleName") == "Sample A" && Parameter("SequenceTotalTimeMin") != null
                && serverInstrument.Status.State == InstrumentState.Ready));
            Assert.Equal("12", Parameter("Location"));
            Assert.Equal("SEQ1.S", Parameter("SeqName"));
            Assert.Equal("3", Parameter("LineNum"));
            Assert.Equal("Ready/Idle", serverInstrument.Status.CurrentRun.Title);
        }

        [Fact]
        public void InstrumentLogEntriesReachTheMonitoringService()
        {
            var hub = (IMessengerHub)core.Services.GetService(typeof(IMessengerHub));
            // The trailing ">" marks a message to be continued: "Leak" joined with " detected"
            // gives "Leak detected".
            hub.Publish(new InstrumentLogMessage(this) { SourceName = "Pump", Message = "Leak>" });
            hub.Publish(new InstrumentLogMessage(this) { SourceName = "Pump", Message = " detected" });

            Assert.True(CoreFixture.WaitFor(() => Parameter("Pump") == "Leak detected"));
        }

        [Fact]
        public void ContinuedInstrumentLogEntryIsJoinedWithinItsOwnSource()
        {
            var hub = (IMessengerHub)core.Services.GetService(typeof(IMessengerHub));
            hub.Publish(new InstrumentLogMessage(this) { SourceName = "Pump", Message = "Pressure>" });
            // A message from a different source between the two parts does not break the Pump
            // continuation.
            hub.Publish(new InstrumentLogMessage(this) { SourceName = "Sampler", Message = "Door open" });
            hub.Publish(new InstrumentLogMessage(this) { SourceName = "Pump", Message = " limit exceeded" });

            Assert.True(CoreFixture.WaitFor(() => Parameter("Sampler") == "Door open" && Parameter("Pump") == "Pressure limit exceeded"));
        }

        [Fact]
        public void MonitoringAndItsViewAreGotAndSetThroughCP()
        {
            var view = (IMonitoringView)core.Services.GetService(typeof(IMonitoringView));
            try
            {
                // Sets monitoring off through CP, then reads it back through CP as 0 and also
                // checks the manager directly.
                Assert.True(core.Execute("MonitoringManager_Enabled_set 0"));
                Assert.True(core.Execute("e = MonitoringManager_Enabled_get()"));
                Assert.Equal(0.0, core.Number("e"));
                Assert.False(MonitoringManager.Enabled);

                // Shows the view through CP and reads it back as 1.
                Assert.True(core.Execute("MonitoringView_Visible_set 1"));
                Assert.True(core.Execute("v = MonitoringView_Visible_get()"));
                Assert.Equal(1.0, core.Number("v"));
                Assert.True(view.Visible);
            }
            finally
            {
                // Restores monitoring to on and the view to hidden even when an assertion above
                // fails, and the checks after the finally block confirm it.
                core.Execute("MonitoringManager_Enabled_set 1");
                core.Execute("MonitoringView_Visible_set 0");
            }
            Assert.True(MonitoringManager.Enabled);
            Assert.False(view.Visible);
        }

        private static string Parameter(string name)
        {
            var run = serverInstrument.Status.CurrentRun;
            string value;
            // Gives null when there is no current run or no such parameter, so the polling
            // conditions stay false until the value appears.
            return run != null && run.Parameters.TryGet(name, out value) ? value : null;
        }
    }
}
