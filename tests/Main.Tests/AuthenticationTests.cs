/*
 * Tests the sign-in commands, run as command lines on the core shared through CoreFixture. Before
 * each test the class signs out and resets the shared-services server to two known users and one
 * instrument. No test then depends on who an earlier test left signed in. Commands that open the
 * login or lock dialog start with ExecuteAsync, the test fills or clicks the dialog, and then
 * waits up to 30 seconds for the command to finish. LoginAs signs in directly, without a dialog.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Agilent.OpenLab.SharedServices;
using Xunit;

namespace Main.Tests
{
    /// <summary>
    /// Sign-in jobs of part 091 run as CP commands on the core, against the shared-services stand-in.
    /// </summary>
    [Collection("Core")]
    public class AuthenticationTests
    {
        private readonly CoreFixture core;

        public AuthenticationTests(CoreFixture core)
        {
            this.core = core;
            // xunit creates a new instance for each test, so this sign-out and reset run before
            // every test in the class.
            core.Execute("AuthenticationService_Unauthenticate");
            SharedServicesServer.Reset();
            // The third argument is the display name that the tests later expect in _OPERATOR$ and
            // AuthenticationInfo$.
            SharedServicesServer.AddUser("anna", "secret", "Anna Analyst", "Instrument_Run");
            SharedServicesServer.AddUser("bert", "hidden", "Bert Chemist", "Instrument_Run");
            SharedServicesServer.AddInstrument("1", "LC 1");
        }

        [Fact]
        public void LoginSignsInAndWhoAmIGivesTheIdentity()
        {
            // ECM_Login blocks until its dialog is answered, so it runs on another task while
            // LogOn waits for the dialog and submits it.
            var login = core.ExecuteAsync("ok = ECM_Login()");
            CoreFixture.LogOn("anna", "secret");

            // Combining Wait and Result fails the test both on a timeout and on a command that
            // returned false.
            Assert.True(login.Wait(TimeSpan.FromSeconds(30)) && login.Result);
            Assert.Equal(1.0, core.Number("ok"));
            Assert.True(core.Execute("me$ = WhoAmI$()"));
            // The expected identity is the user name followed by "@localhost".
            Assert.Equal("anna@localhost", core.Text("me$"));
            Assert.Equal(1.0, core.Number("_ECM_LOGGEDIN"));
            Assert.Equal("Anna Analyst", core.Text("_OPERATOR$"));
        }

        [Fact]
        public void CanceledLoginLeavesTheUserSignedOut()
        {
            var login = core.ExecuteAsync("ok = ECM_Login()");
            var dialog = CoreFixture.WaitForForm("EcmLoginDialog");
            // The click must run on the dialog's own thread, so it goes through Invoke rather than
            // being made from the test thread.
            dialog.Invoke(new MethodInvoker(() => ((Button)dialog.Controls["cancelButton"]).PerformClick()));

            // Cancelling still finishes the command successfully; the refusal shows only in ok
            // being 0.
            Assert.True(login.Wait(TimeSpan.FromSeconds(30)) && login.Result);
            Assert.Equal(0.0, core.Number("ok"));
            Assert.Equal(0.0, core.Number("_ECM_LOGGEDIN"));
        }

        [Fact]
        public void LogoutSignsOut()
        {
            LoginAs("anna", "secret");

            Assert.True(core.Execute("ECM_Logout 0"));

            Assert.True(core.Execute("me$ = WhoAmI$()"));
            Assert.Equal(string.Empty, core.Text("me$"));
            Assert.Equal(0.0, core.Number("_ECM_LOGGEDIN"));
            Assert.Equal(1.0, core.Number("_ECM_LOGGEDOFF"));
        }

        [Fact]
        public void ChangeUserSignsInTheOtherUser()
        {
            LoginAs("anna", "secret");

            // Anna stays signed in while ECM_ChangeUser opens the dialog; the second sign-in
            // replaces her, as WhoAmI$ then shows.
            var change = core.ExecuteAsync("ok = ECM_ChangeUser()");
            CoreFixture.LogOn("bert", "hidden");

            Assert.True(change.Wait(TimeSpan.FromSeconds(30)) && change.Result);
            Assert.Equal(1.0, core.Number("ok"));
            Assert.True(core.Execute("me$ = WhoAmI$()"));
            Assert.Equal("bert@localhost", core.Text("me$"));
        }

        [Fact]
        public void LockedSessionIsUnlockedByLoggingOnAgain()
        {
            LoginAs("anna", "secret");
            // The main window stays hidden behind the licence check; a window open on its thread is locked.
            var window = CoreFixture.OnThreadOf(core.MainForm, () => { var form = new Form { Text = "Method" }; form.Show(); return form; });

            // The test checks that the window created above is disabled once the lock dialog is
            // open.
            Assert.True(core.Execute("ECM_LockSession 1"));
            var lockDialog = CoreFixture.WaitForForm("LockDialog");
            Assert.False(CoreFixture.OnThreadOf(window, () => window.Enabled));

            // Pressing unlock brings up the login dialog, which LogOn fills with the same user's
            // credentials.
            lockDialog.Invoke(new MethodInvoker(() => ((Button)lockDialog.Controls["unlockButton"]).PerformClick()));
            CoreFixture.LogOn("anna", "secret");

            // Unlocking finishes asynchronously, so the test polls until both dialogs are gone and
            // the window is enabled again.
            WaitUntil(() => !CoreFixture.IsOpen("LockDialog") && !CoreFixture.IsOpen("ModalHelperDialog") && CoreFixture.OnThreadOf(window, () => window.Enabled));
            Assert.True(core.Execute("me$ = WhoAmI$()"));
            Assert.Equal("anna@localhost", core.Text("me$"));
            // The window is closed on its own thread so it does not stay open for later tests on
            // the shared core.
            window.Invoke(new MethodInvoker(window.Close));
        }

        [Fact]
        public void OperatorVariableFollowsTheSignedInUser()
        {
            LoginAs("anna", "secret");

            // The assignment itself succeeds, but reading the variable back still gives the
            // signed-in user's display name.
            Assert.True(core.Execute("_OPERATOR$ = \"somebody\""));

            Assert.Equal("Anna Analyst", core.Text("_OPERATOR$"));
        }

        [Fact]
        public void AuthenticationInfoFunctionReadsThePropertyItsVariableNames()
        {
            LoginAs("anna", "secret");

            // The argument is a variable holding a property name; an unknown name makes the whole
            // command fail, as the second call shows.
            Assert.True(core.Execute("name$ = AuthenticationService_AuthenticationInfo$(AuthenticationService_IAuthenticationInfo_UserDisplayName$)"));
            Assert.Equal("Anna Analyst", core.Text("name$"));
            Assert.False(core.Execute("name$ = AuthenticationService_AuthenticationInfo$(\"NoSuchProperty\")"));
        }

        private void LoginAs(string userName, string password)
        {
            // Signs in with no dialog: host URL, an empty second argument, then the user name and
            // password, each quoted inside the command line.
            Assert.True(core.Execute("AuthenticationService_Authenticate \"http://localhost/\", \"\", \"" + userName + "\", \"" + password + "\""));
            Assert.Equal(1.0, core.Number("_ECM_LOGGEDIN"));
        }

        private static void WaitUntil(Func<bool> condition)
        {
            // The condition is checked before the first sleep, so one that is already true returns
            // at once.
            var deadline = DateTime.Now.AddSeconds(30);
            while (!condition())
            {
                // With 50 ms between checks, the test fails on the first check made after 30
                // seconds.
                Assert.True(DateTime.Now < deadline, "timed out");
                Thread.Sleep(50);
            }
        }
    }
}
