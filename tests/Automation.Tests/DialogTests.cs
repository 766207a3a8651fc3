/*
 * Opens the plug-in's dialogs by running their commands, mostly through ExecuteAsync because such
 * a command returns only when its dialog closes. Each test finds the form by type name or title
 * and edits its controls on the form's thread through On. It then checks what the command wrote
 * back: a saved sample set file, variables holding parameter XML, or menu variables. A button that
 * opens another modal dialog is clicked through BeginInvoke, so On returns before that dialog's
 * loop starts and the test can wait for the second form.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Agilent.ChemStation.Ecm;
using Agilent.ChemStation.Util.PluginManager;
using Agilent.ClientServices.Storage;
using Agilent.ChemStation.hpcoreApi;
using Xunit;
using static Automation.Tests.CoreFixture;

namespace Automation.Tests
{
    /// <summary>
    /// The automation plug-in's dialogs, opened by its commands on the core's thread and answered
    /// by the test.
    /// </summary>
    [Collection("Core")]
    public class DialogTests
    {
        private readonly CoreFixture core;

        public DialogTests(CoreFixture core)
        {
            this.core = core;
            // Every command used here comes from the plug-ins loaded at core start-up.
            Assert.True(core.PluginsLoaded);
        }

        [Fact]
        public void EasySequenceDialogSavesTheSampleSetItsEditorHolds()
        {
            var shown = core.ExecuteAsync("AEEdEasySequence");
            var dialog = WaitForForm("EasySequenceDlg");
            On(dialog, () => dialog.BeginInvoke(new MethodInvoker(() => Find<Button>(dialog, "dataLocationButton").PerformClick())));
            var location = WaitForForm("SelectDataPathDlg");
            // The subfolder typed here should come back as DataPath followed by "Week3\" in the
            // saved DataLocation.
            On(location, () => Find<TextBox>(location, "subDirectory").Text = "Week3");
            Click(location, "okButton");
            // Waits until the picker's choice has reached the dialog before editing it.
            WaitFor(() => On(dialog, () => Find<TextBox>(dialog, "dataLocationBox").Text) != "", "No data location was chosen.");
            On(dialog, () =>
            {
                Find<TextBox>(dialog, "nameBox").Text = "Edited";
                // Adds the first grid row, which the cells below fill; saving writes Edited.es,
                // named after nameBox, into the automation folder.
                Find<Button>(dialog, "addRowButton").PerformClick();
                var grid = Find<DataGridView>(dialog, "grid");
                grid.Rows[0].Cells["Vial"].Value = "4";
                grid.Rows[0].Cells["SampleName"].Value = "Blank run";
                grid.Rows[0].Cells["SampleType"].Value = "Blank";
                grid.Rows[0].Cells["MethodName"].Value = "ISO";
                Find<Button>(dialog, "saveButton").PerformClick();
                dialog.Close();
            });

            // The dialog was closed inside On, so the command has to finish, and it should report
            // success.
            Assert.True(shown.Wait(Timeout) && shown.Result);
            var saved = File.ReadAllText(Path.Combine(core.AutomationPath, "Edited.es"));
            Assert.Contains("<Vial>4</Vial>", saved);
            Assert.Contains("<SampleName>Blank run</SampleName>", saved);
            Assert.Contains("<SampleType>Blank</SampleType>", saved);
            Assert.Contains("<DataLocation>" + core.DataPath + "Week3\\</DataLocation>", saved);
        }

        [Fact]
        public void SequenceParametersDialogWritesTheEditedParametersBack()
        {
            // The variables are emptied first because variables keep their values between tests in
            // the shared core.
            Assert.True(core.Execute("p$ = \"\"; d$ = \"\"; s$ = \"\""));
            // The last three arguments are shown here as 0, 0, a title suffix and 1; the suffix is
            // checked against the dialog's title below.
            var edited = core.ExecuteAsync("r = AEEditSeqParameters(\"p$\", \"d$\", \"s$\", 0, 0, \" (test)\", 1)");
            var dialog = WaitForForm("SequenceParametersDlg");
            var title = On(dialog, () => dialog.Text);
            On(dialog, () =>
            {
                Find<TextBox>(dialog, "SequenceComment").Text = "Overnight assay";
                Find<RadioButton>(dialog, "FileNamingPrefixCounter").Checked = true;
                Find<TextBox>(dialog, "Prefix1").Text = "RUN";
                Find<TextBox>(dialog, "Counter1").Text = "7";
            });
            Click(dialog, "OK_Button");

            Assert.True(edited.Wait(Timeout) && edited.Result);
            Assert.StartsWith("Edit Sequence Parameters", title);
            Assert.EndsWith(" (test)", title);
            Assert.Equal(1, core.Number("r"));
            var parameters = core.Text("p$");
            Assert.Contains("<SequenceComment>Overnight assay</SequenceComment>", parameters);
            Assert.Contains("<DataNaming>1</DataNaming>", parameters);
            // The counter typed as 7 comes back padded to six digits, 000007.
            Assert.Contains("<Prefix1>RUN</Prefix1><Counter1>000007</Counter1>", parameters);
            Assert.Equal("", core.Text("d$"));
        }

        [Fact]
        public void SequenceParametersDialogOffersTheStorageFoldersWhenTheStorageIsIntegrated()
        {
            // An empty run folder imported under /Lab/Assays/Week3/Plate1 gives the dialog drawers
            // and folders to offer.
            var storage = (IVcsService)EcmServices.Instance.GetService(typeof(IVcsService));
            var run = Path.Combine(core.Root, "Acquired", "S1.D");
            Directory.CreateDirectory(run);
            storage.Import(run, "/Lab/Assays/Week3/Plate1/S1.D", "acquired");
            // This switches the dialog to its storage mode; the finally block sets the variable
            // back to 1 so later tests see it unchanged.
            Assert.True(core.Execute("VCS_NOTINTEGRATED = 0; p$ = \"\"; d$ = \"\"; s$ = \"\""));
            try
            {
                var edited = core.ExecuteAsync("r = AEEditSeqParameters(\"p$\", \"d$\", \"s$\", 0, 0, \"\", 1)");
                var dialog = WaitForForm("SequenceParametersDlg");
                var offered = On(dialog, () =>
                {
                    var drawer = Find<ComboBox>(dialog, "DrawerBox");
                    drawer.Text = "Week3";
                    Find<ComboBox>(dialog, "FolderBox").Text = "Plate1";
                    // The drawer items are read while the dialog is still open, after the drawer
                    // and folder have been typed.
                    return string.Join(",", drawer.Items.Cast<string>());
                });
                Click(dialog, "OK_Button");

                Assert.True(edited.Wait(Timeout) && edited.Result);
                Assert.Equal("Plate1", offered);
                // The chosen drawer and folder come back in p$ as the path /Week3/Plate1.
                Assert.Contains("<Path>/Week3/Plate1</Path>", core.Text("p$"));
            }
            finally
            {
                core.Execute("VCS_NOTINTEGRATED = 1");
            }
        }

        [Fact]
        public void SequenceSummaryDialogSetsTheReportsOfTheSequenceParameters()
        {
            Assert.True(core.Execute("AESetPermissions on, on, on; p$ = \"\"; d$ = \"\"; s$ = \"\""));
            // Unlike the other tests, the command here gets only the three variable names.
            var edited = core.ExecuteAsync("r = AEEditSeqParameters(\"p$\", \"d$\", \"s$\")");
            var dialog = WaitForForm("SequenceParametersDlg");
            On(dialog, () =>
            {
                // The summary's enable check box is on the second tab page.
                Find<TabControl>(dialog, "tabControl").SelectedIndex = 1;
                Find<CheckBox>(dialog, "EnableSequenceSummary").Checked = true;
            });
            On(dialog, () => dialog.BeginInvoke(new MethodInvoker(() => Find<Button>(dialog, "SeqSumSetup").PerformClick())));
            var summaryDialog = WaitForForm("SeqSumParametersDlg");
            string[] rows = null;
            // The statistics grid fills after the dialog shows, so the test polls until it has 25
            // rows and a first cell; rows keeps the last read for the assertions.
            WaitFor(() => (rows = On(summaryDialog, () => Find<DataGridView>(summaryDialog, "ExtendedStatistics").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray())).Length == 25 && rows[0] != null, "The statistics were not filled.");
            On(summaryDialog, () =>
            {
                Find<CheckBox>(summaryDialog, "Logbook").Checked = true;
                Find<CheckBox>(summaryDialog, "Methods").Checked = true;
            });
            Click(summaryDialog, "OK_Button");
            // The parameters dialog's OK is clicked only once the summary dialog has closed or
            // been hidden.
            WaitFor(() => On(dialog, () => summaryDialog.IsDisposed || !summaryDialog.Visible), "The summary dialog stayed open.");
            Click(dialog, "OK_Button");

            Assert.True(edited.Wait(Timeout) && edited.Result);
            Assert.Equal("Retention time", rows[0]);
            var parameters = core.Text("p$");
            // The checked boxes come back as Active="1" entries, and Config, left alone, as
            // Active="0".
            Assert.Contains("<Logbook Active=\"1\" />", parameters);
            Assert.Contains("<Methods Active=\"1\" />", parameters);
            Assert.Contains("<Config Active=\"0\" />", parameters);
        }

        [Fact]
        public void QueueEditorIsHostedInTheViewManagersWindowWithTheHistoryAsAsked()
        {
            // This command returns at once while its editor stays open, so the form is found by
            // waiting for its history check box to be checked.
            Assert.True(core.Execute("AEEdQueue 2, \"HistoryMenu\", on"));

            var form = WaitForForm(f => f.GetType().Name == "EdQueueForm" && On(f, () => f.Controls.Find("history", true).Cast<CheckBox>().Any(c => c.Checked)), "The queue editor with history");
            Assert.Equal("Queue Management", On(form, () => form.Text));
            // The menu variable named in the command reads 3 while the editor is open and goes
            // back to 1 after it closes.
            Assert.Equal(3, core.Number("HistoryMenu"));

            On(form, () => form.Close());

            WaitFor(() => core.Number("HistoryMenu") == 1, "The menu entry was not reset.");
        }

        [Fact]
        public void AutomationWindowShowsTheEnginesEditorsOnTabPages()
        {
            var shown = core.ExecuteAsync("AEAutomation");
            var form = WaitForForm(f => On(f, () => f.Text) == "Automation", "The automation window");
            // Each page is described as the first word of its title and the type of its first
            // control, e.g. Sample:SampleSetEditor.
            var pages = On(form, () => form.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>().Select(p => p.Text.Split(' ')[0] + ":" + p.Controls[0].GetType().Name).ToArray());
            On(form, () => form.Close());

            Assert.True(shown.Wait(Timeout) && shown.Result);
            Assert.Equal("Sample:SampleSetEditor|Sample:SampleSetTemplateEditor|Queue:QueueEditor", string.Join("|", pages));
        }

        [Fact]
        public void ReportFileNameControlExpandsItsTokens()
        {
            // Gets the plug-in's FileName control type by reflection through the assembly of the
            // loaded plug-in.
            var type = PluginManager.Plugins.Single(p => p.Key.Name == "AutomationPlugin").Value.GetType().Assembly.GetType("Agilent.ChemStation.AutomationPlugin.FileName");
            // The control is created on the core's thread and disposed with its form before the
            // result comes back.
            var shown = (string)HpCore.getInstance().Invoke(new Func<string>(() =>
            {
                using (var form = new Form())
                {
                    var control = (UserControl)Activator.CreateInstance(type);
                    form.Controls.Add(control);
                    type.GetProperty("SeqName").SetValue(control, "Assay");
                    type.GetProperty("ReportFileName").SetValue(control, "<SeqN>_<Date>_<Cont>");
                    return (string)type.GetProperty("SampleReportFileName").GetValue(control);
                }
            }));

            // <SeqN> and <Cont> both expand to the sequence name here, and <Date> to today's date
            // as yyyy-MM-dd.
            Assert.Equal("Assay_" + DateTime.Now.ToString("yyyy-MM-dd") + "_Assay", shown);
        }
    }
}
