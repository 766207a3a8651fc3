/*
 * Tests a view manager hoster that builds HostedForm windows through a generic factory. Each
 * scenario runs inside Ui.Run, and the assertions run after it returns, on values captured inside.
 * The first test shows that every creation makes a fresh form carrying the hoster's window number,
 * FloatingSize and data. It also shows that VisibilityChanged reports each show and hide with its
 * reason. The second shows that CreateOnce keeps one form, hidden rather than disposed on close,
 * and returns it again.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.ChemStation.Util.ViewManagerHostFormLib;
using Agilent.ChemStation.Util.ViewManagerLib;
using Xunit;

namespace Dialogs.Tests
{
    /// <summary>
    /// View-hosted windows as the automation plug-in and the instrument host create them: the
    /// factory makes the form for its window number, the hoster shows it with its data and tells
    /// the hosts when it becomes visible or hidden, and why.
    /// </summary>
    public class ViewHostingTests
    {
        public class HostedForm : ViewManagerHostBaseForm
        {
            public object Loaded;

            public HostedForm()
            {
                // Captures Data when the form first loads, showing the hoster set the data before
                // showing the form.
                Load += (s, e) => Loaded = Data;
            }
        }

        [Fact]
        public void HosterShowsTheFactorysFormAndReportsTheUsersClose()
        {
            var reports = new List<string>();
            HostedForm first = null, second = null;

            Ui.Run(() =>
            {
                var hoster = new ViewManagerHoster(new ViewUiFactory<HostedForm>(), "status data", 73) { FloatingSize = true };
                // Each event is recorded as "Visible ActionReason", e.g. "True VWM_REQUEST".
                hoster.VisibilityChanged += (s, e) => reports.Add(e.Visible + " " + e.ActionReason);
                first = (HostedForm)hoster.CreateHostedWindow();
                // A close by the form itself is reported with reason DialogButton, unlike
                // hoster-driven changes.
                first.Close();
                second = (HostedForm)hoster.CreateHostedWindow();
                // Hides the second form with reason VWM_REQUEST and disposes it, as the last
                // report and IsDisposed show.
                hoster.DeleteHostedWindow();
            }, () => { });

            Assert.Equal(73, first.m_iActWindowNr);
            Assert.True(first.FloatingSize);
            Assert.Equal("status data", first.Loaded);
            Assert.NotSame(first, second);
            Assert.True(second.IsDisposed);
            Assert.Equal(new[] { "True VWM_REQUEST", "False DialogButton", "True VWM_REQUEST", "False VWM_REQUEST" }, reports);
        }

        [Fact]
        public void HosterThatCreatesOnceKeepsItsFormHidden()
        {
            HostedForm first = null, second = null;
            var visibleAfterClose = true;

            Ui.Run(() =>
            {
                var hoster = new ViewManagerHoster(new ViewUiFactory<HostedForm>(), null, 72) { CreateOnce = true };
                first = (HostedForm)hoster.CreateHostedWindow();
                first.Close();
                // Read inside the UI run: after Close the form is hidden, not gone, since the next
                // creation returns it.
                visibleAfterClose = first.Visible;
                hoster.DeleteHostedWindow();
                second = (HostedForm)hoster.CreateHostedWindow();
                // The hoster keeps this single form, so the test hides and disposes it itself.
                second.Visible = false;
                second.Dispose();
            }, () => { });

            Assert.False(visibleAfterClose);
            Assert.Same(first, second);
        }
    }
}
