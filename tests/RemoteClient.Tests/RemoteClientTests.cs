/*
 * Runs the remote client's command line handling and session execution against an in-process
 * shared services server and a test host folder. Main and Start take the same options a user would
 * pass. The option processor sets properties on an executor object, and the execute command then
 * runs the launcher in the host folder, which writes the forwarded arguments to a file. While the
 * session lasts, the instrument is marked as in use on the server. Each test begins with the
 * server reset to two users and one instrument.
 */
using System;
using System.IO;
using System.Linq;
using AxMSTSCLib;
using Agilent.ChemStation.RemoteClient;
using Agilent.OpenLab.SharedServices;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RemoteClient.Tests
{
    public class RemoteClientTests
    {
        private const string Url = "http://localhost/olss";

        public RemoteClientTests()
        {
            // xUnit creates a new instance for each test, so this runs before every test and no
            // user, instrument or log entry carries over.
            SharedServicesServer.Reset();
            SharedServicesServer.AddUser("alice", "pw", "Alice");
            SharedServicesServer.AddUser("bob", "pw", "Bob");
            SharedServicesServer.AddInstrument("1", "LC 1");
        }

        /// <summary>The options for a session on this machine that runs the launcher of the host folder.</summary>
        private static string[] Session(RemoteHost host, params string[] more)
        {
            // Options for a local session: the remote host, the session user and password, the
            // window title and the host folder that holds the launcher. Extra options follow in
            // the order given.
            return new[] { "/aic:localhost", "/tsuser:chem", "/tscleartextpassword:secret", "/title:Remote", "/path:" + host.Folder }.Concat(more).ToArray();
        }

        /// <summary>The user the server names as using instrument 1.</summary>
        private static string ConnectedUser()
        {
            // Reads as the second user, so the result is what the server reports, not what the
            // session's own connection holds.
            using (var connection = new Connection(Url, "bob", "pw"))
            {
                var instrument = connection.Instruments.GetInstrument(1);
                instrument.Status.Refresh();
                string user = null;
                // Returns null when the instrument has no current run.
                instrument.Status.CurrentRun?.Parameters.TryGet("Connected", out user);
                return user;
            }
        }

        [Fact]
        public void ProcessArguments_ExecutesTheCommandWithTheOptionsBeforeItAndPassesOnTheArgumentsAfterIt()
        {
            using (var host = new RemoteHost())
            {
                // Main runs the session synchronously, unlike Start below; the host is stopped
                // before it so that it can finish.
                host.Stop();
                var result = RemoteHost.Main(Session(host, "/command:launchinstrument", "execute", "1", "/a", "two words"));

                Assert.Equal(0, result);
                // Options not given are forwarded with empty values. Everything after the execute
                // command, including "/a" and the value with a space, is passed on as written.
                Assert.Equal("/olssinstrumentid: /loginid: /serverurl: /username: /command:launchinstrument execute 1 /a two words", File.ReadAllText(host.ArgumentsFile).Trim());
            }
        }

        [Fact]
        public void CommandProcessor_SetsTheExecutorPropertyNamedByEachOption()
        {
            var executor = new TscExecutor();
            // The command line processor sets properties on whatever object is the processing
            // object, so the executor must be set first.
            CommandProcessor.ProcessingObject = executor;

            // The prefixes "/", "-" and "\" are all accepted, and names match in any case. The URL
            // keeps its own colons because only the first colon separates name from value, and
            // "true" becomes a bool.
            CommandLine.ProcessArguments(new[] { "/OlssInstrumentId:7", "-serverurl:http://host:8080/olss", "\\TSUSER:chem", "/elevated:true" });

            Assert.Equal("7", executor.OlssInstrumentId);
            Assert.Equal("http://host:8080/olss", executor.ServerUrl);
            Assert.Equal("chem", executor.TsUser);
            Assert.True(executor.Elevated);
        }

        [Fact]
        public void Execute_MarksTheInstrumentInUseWhileTheSessionRunsAndClearsTheMarkAfterwards()
        {
            using (var alice = new Connection(Url, "alice", "pw"))
            using (var host = new RemoteHost())
            {
                // The login option carries the first user's ticket container, so the session
                // starts under that user's login.
                var run = RemoteHost.Start(Session(host, "/olssinstrumentid:1", "/serverurl:" + Url, "/loginid:" + alice.GetTicketContainer(), "/username:Alice", "execute"));
                // The arguments file appears once the launcher has started, and the mark must
                // already be set by then.
                RemoteHost.WaitFor(() => File.Exists(host.ArgumentsFile));
                Assert.Equal("Alice", ConnectedUser());

                // Stopping the host ends the session; the run then returns and the mark is
                // cleared.
                host.Stop();

                Assert.Equal(0, run.Wait());
                Assert.Equal(string.Empty, ConnectedUser());
            }
        }

        [Fact]
        public void Execute_AfterATakeoverKeepsTheMarkOfTheUserWhoTookOverAndTellsSo()
        {
            using (var host = new RemoteHost())
            {
                // Here the client logs in with a user name and password instead of a ticket.
                var run = RemoteHost.Start(Session(host, "/olssinstrumentid:1", "/serverurl:" + Url, "/username:alice", "/password:pw", "execute"));
                RemoteHost.WaitFor(() => File.Exists(host.ArgumentsFile));

                // Bob's client marks the instrument as his and connects to the same session.
                using (var bob = new Connection(Url, "bob", "pw"))
                {
                    var instrument = bob.Instruments.GetInstrument(1);
                    instrument.Status.Refresh();
                    instrument.Status.CurrentRun.Parameters.Set("Connected", "bob");
                    // The status update publishes the changed parameter to the server.
                    instrument.Status.Update(TimeSpan.FromMinutes(10));
                }
                using (var bobsClient = new AxMsRdpClient6NotSafeForScripting { Server = "localhost", UserName = "chem" })
                {
                    // Connecting a second client as the same session user takes the session over.
                    bobsClient.Connect();

                    // CloseWindow is retried until a window with that title format is found and
                    // closed, and closing it ends the run.
                    RemoteHost.WaitFor(() => RemoteHost.CloseWindow("ChemStation \"{0}\" - {1}"));
                    Assert.Equal(0, run.Wait());
                    // The session's cleanup leaves the mark of the user who took over in place.
                    Assert.Equal("bob", ConnectedUser());
                }
            }
        }

        [Fact]
        public void Execute_LogsAFailedSessionOnTheInstrumentAndReturnsItsCode()
        {
            using (var host = new RemoteHost(withLauncher: false))
            {
                // Without the launcher the session fails, and Main returns the failure code rather
                // than 0.
                var result = RemoteHost.Main(Session(host, "/olssinstrumentid:1", "/serverurl:" + Url, "/username:alice", "/password:pw", "execute"));

                // The remote program file was not found.
                Assert.Equal(0x60000005, result);
                var entry = Assert.Single(SharedServicesServer.ActivityLog);
                Assert.StartsWith("Warning|ChemStation: ", entry);
                // String concatenation appends the int code in decimal.
                Assert.EndsWith("|A remote user has requested ChemStation to exit.\n\nDo you wish to proceed?" + 0x60000005, entry);
                Assert.Equal(string.Empty, ConnectedUser());
            }
        }

        [Theory]
        [InlineData(0x4000000A, new[] { "/nosuchoption:1", "execute" })]
        [InlineData(0x4000000A, new[] { "launch" })]
        [InlineData(0x4000006C, new[] { "/aic:localhost", "execute" })]
        [InlineData(0x40000064, new[] { "/olssinstrumentid:1", "execute" })]
        [InlineData(0x40000067, new[] { "/olssinstrumentid:9", "/serverurl:" + Url, "/username:alice", "/password:pw", "execute" })]
        [InlineData(0x60000208, new[] { "/aic:elsewhere", "/path:.", "execute" })]
        public void Main_ReturnsTheCodeOfAWrongOrMissingOption(int code, string[] args)
        {
            // Each set is passed alone, without Session's options, so missing options are reported
            // as well as wrong ones.
            Assert.Equal(code, RemoteHost.Main(args));
        }
    }
}
