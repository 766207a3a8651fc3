/*
 * Drives the core's dialog commands through its command line and checks what ends up in its
 * registers, variables, files and the document storage. Each test prepares core state, starts the
 * command with ExecuteAsync so that the modal dialog can be worked while the command waits, and
 * finds the window with WaitForForm or Ui.Next. It reads and changes controls on the dialog's own
 * thread through On, then presses a button to close the window, and Done awaits the command's
 * result with a timeout before the assertions run. All tests share the one fixture of the "Core"
 * collection, so registers and variables left by one test are seen by the next.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ClientServices.Storage;
using Xunit;

namespace Dialogs.Tests
{
    /// <summary>
    /// The dialog commands, typed into the core's command line: each opens its dialog over the
    /// core's registers and variables, and what the user changes is written back.
    /// </summary>
    [Collection("Core")]
    public class DialogCommandsTests
    {
        /// <summary>
        /// The single fixture of the "Core" collection, given to every test class in it, so core
        /// state is not reset between tests.
        /// </summary>
        private readonly CoreFixture core;

        public DialogCommandsTests(CoreFixture core)
        {
            this.core = core;
        }

        [Fact]
        public async Task TextViewerShowsTheFile()
        {
            var file = Path.Combine(core.Root, "report.txt");
            File.WriteAllText(file, "Line one\r\nLine two");
            // Started off the test thread because the command returns only after the viewer is
            // closed; Done below collects the result.
            var run = core.ExecuteAsync("TextViewer \"Run Report\", \"" + file + "\", 12");

            var viewer = CoreFixture.WaitForForm("TextViewer");
            // Title and text are read in one call on the viewer's thread before the button closes
            // the form.
            var shown = CoreFixture.On(viewer, () => viewer.Text + "|" + CoreFixture.Find<RichTextBox>(viewer, "richTextBox1").Text);
            CoreFixture.On(viewer, () => CoreFixture.Find<Button>(viewer, "button1").PerformClick());

            Assert.True(await CoreFixture.Done(run));
            // A rich text box gives back "\n" for "\r\n", so carriage returns are dropped before
            // comparing.
            Assert.Equal("Run Report|Line one\nLine two", shown.Replace("\r", ""));
        }

        [Fact]
        public void TextViewerOfAMissingFileEndsInACommandError()
        {
            var missing = Path.Combine(core.Root, "missing.txt");

            // A missing file fails before any window opens, so the synchronous Execute is enough
            // and false is the command's failure.
            Assert.False(core.Execute("TextViewer \"Report\", \"" + missing + "\", 12"));

            // The core thread appends to Output under a lock on the list, so the last line is read
            // under the same lock; it names the missing path.
            lock (CoreFixture.Output)
            {
                Assert.Contains(missing, CoreFixture.Output.Last());
            }
        }

        [Fact]
        public async Task RcTrayConfigDialogWritesThePlatesBack()
        {
            // First object of the _config register, created with one empty object when the
            // register is absent.
            var config = CoreFixture.Register("_config").obj(1);
            var run = core.ExecuteAsync("RcTrayConfigDialog");

            var dialog = CoreFixture.WaitForForm("DlgRcTrayOffline");
            // Read before anything is changed, so it records what the dialog showed for plate 1.
            var noPlate1 = CoreFixture.On(dialog, () => CoreFixture.Find<RadioButton>(dialog, "rbNoPlate1").Checked);
            CoreFixture.On(dialog, () =>
            {
                // Plate 2 gets the second predefined plate; the test expects that plate to write
                // 16 rows and 24 columns.
                CoreFixture.Find<RadioButton>(dialog, "rbPredefinedPlate2").Checked = true;
                CoreFixture.Find<ComboBox>(dialog, "cbPlate2").SelectedIndex = 1;
                CoreFixture.Find<Button>(dialog, "btOK").PerformClick();
            });

            Assert.True(await CoreFixture.Done(run));
            Assert.True(noPlate1);
            Assert.Equal(16d, config.ndr("RcWlsPlate2Rows").Value);
            Assert.Equal(24d, config.ndr("RcWlsPlate2Cols").Value);
            // Plate 1, left at "no plate", is expected to keep 0 columns.
            Assert.Equal(0d, config.ndr("RcWlsPlate1Cols").Value);
        }
    
        [Fact]
        public async Task ShowReprocCopyDialogStoresTheCheckBox()
        {
            // The command is a function, so the assignment stores its result in reproc once the
            // dialog closes.
            var run = core.ExecuteAsync("reproc = ShowReprocCopyDialog()");

            var dialog = CoreFixture.WaitForForm("FrmReprocCopy");
            CoreFixture.On(dialog, () =>
            {
                CoreFixture.Find<CheckBox>(dialog, "cbDontShowAgain").Checked = true;
                CoreFixture.Find<Button>(dialog, "btOk").PerformClick();
            });

            Assert.True(await CoreFixture.Done(run));
            Assert.Equal(1d, core.Number("reproc"));
            // Checking the box is expected to set HideReprocDlg to 1.
            Assert.Equal(1d, core.Number("HideReprocDlg"));
        }

        [Fact]
        public async Task AcqPartialSeqDlgOffersTheMatchingSequences()
        {
            // The current sequence: data folder "/data", sub folder "SEQ", naming 1, a table with
            // 3 lines and an empty second table.
            var sequence = CoreFixture.Register("_sequence").obj(1);
            sequence.Append(SequenceParameters("/data", "SEQ", (short)1, "acquired"));
            sequence.Append(SequenceTable("SeqTable1", 3));
            sequence.Append(SequenceTable("SeqTable2", 0));
            var data = Path.Combine(core.Root, "partial");
            // Two saved sequences that differ from each other only in their data folder and
            // comment, each with two lines.
            SaveSequence(Path.Combine(data, "SEQA"), SequenceParameters("/data", "SEQ", (short)1, "first two lines"), SequenceTable("SeqTable1", 2));
            SaveSequence(Path.Combine(data, "SEQB"), SequenceParameters("/other", "SEQ", (short)1, "other data folder"), SequenceTable("SeqTable1", 2));
            // Arguments are a sequence file name, an empty string and the folder that holds SEQA
            // and SEQB.
            var run = core.ExecuteAsync("chosen$ = AcqPartialSeqDlg$(\"seq.S\", \"\", \"" + data + "\")");

            var dialog = CoreFixture.WaitForForm("DlgSequenceSelection");
            var listed = CoreFixture.On(dialog, () =>
            {
                var list = CoreFixture.Find<ListView>(dialog, "lvSequences");
                list.Items[0].Selected = true;
                CoreFixture.Find<Button>(dialog, "btOk").PerformClick();
                // Items are read after the OK click but inside the same call, while the list still
                // holds them; the item text is a folder path, so only its last part is kept.
                return string.Join(",", list.Items.Cast<ListViewItem>().Select(i => Path.GetFileName(i.Text) + ":" + i.ToolTipText));
            });

            Assert.True(await CoreFixture.Done(run));
            // Only SEQA, whose data folder matches the current sequence's, is expected to be
            // offered, with its comment as tool tip.
            Assert.Equal("SEQA:first two lines", listed);
            // The command gives the part after the last separator of the chosen folder.
            Assert.Equal("SEQA", core.Text("chosen$"));
            // The full path of the chosen folder is stored in a second variable.
            Assert.Equal(Path.Combine(data, "SEQA"), core.Text("_SeqX_PartSeqCompletePath$"));
        }

        [Fact]
        public async Task DataCleanupDeletesTheChosenAttachedData()
        {
            var data = Path.Combine(core.Root, "cleanup");
            var sequence = Path.Combine(data, "SEQ1");
            // SEQ1 is a sequence folder with one run and a seq.S file; S2.D is a single run; S3.D
            // is the folder that must stay.
            Directory.CreateDirectory(Path.Combine(sequence, "R1.D"));
            File.WriteAllText(Path.Combine(sequence, "seq.S"), string.Empty);
            var singleRun = Path.Combine(data, "S2.D");
            var keep = Path.Combine(data, "S3.D");
            Directory.CreateDirectory(singleRun);
            Directory.CreateDirectory(keep);
            foreach (var folder in new[] { sequence, singleRun, keep })
            {
                // Each folder is imported into the document storage and locked, so the cleanup
                // must also detach and unlock them.
                Vcs.Import(folder, "/Lab/Cleanup/" + Path.GetFileName(folder), "acquired");
                Vcs.Lock(folder);
            }
            // The second argument is the folder to keep: of the three folders only two rows are
            // expected in the grid.
            var run = core.ExecuteAsync("DataCleanup \"" + data + "\", \"" + keep + "\", 0");

            var dialog = CoreFixture.WaitForForm("DlgDataCleanup");
            var rows = CoreFixture.On(dialog, () =>
            {
                // Grid rows are counted after the selection is chosen and before OK deletes the
                // chosen folders.
                CoreFixture.Find<ComboBox>(dialog, "cbSelection").SelectedIndex = 2;
                var count = CoreFixture.Find<DataGridView>(dialog, "dataGridViewDirs").Rows.Count;
                CoreFixture.Find<Button>(dialog, "btOk").PerformClick();
                return count;
            });

            Assert.True(await CoreFixture.Done(run));
            Assert.Equal(2, rows);
            Assert.False(Directory.Exists(sequence));
            Assert.False(Directory.Exists(singleRun));
            Assert.True(Directory.Exists(keep));
            // The deleted folders must also be gone from the document storage's attached working
            // copies.
            Assert.False(Vcs.IsAttached(sequence) || Vcs.IsAttached(singleRun));
            // Unlocked: another working copy may lock the item.
            Vcs.Lock(Vcs.Get("/Lab/Cleanup/SEQ1", Path.Combine(core.Root, "again", "SEQ1")).WorkingCopyPath);
        }

        [Fact]
        public async Task DataCleanupSelectsTheRunsOlderThanAWeekUnderAGermanDateFormat()
        {
            var data = Path.Combine(core.Root, "cleanupWeek");
            foreach (var name in new[] { "OLD.D", "NEW.D" })
            {
                Directory.CreateDirectory(Path.Combine(data, name));
                Vcs.Import(Path.Combine(data, name), "/Lab/CleanupWeek/" + name, "acquired");
            }
            // OLD.D is dated ten days back; NEW.D keeps the time it was just created.
            Directory.SetLastWriteTime(Path.Combine(data, "OLD.D"), DateTime.Now.AddDays(-10));
            var run = core.ExecuteAsync("DataCleanup \"" + data + "\", \"\", 0");

            var dialog = CoreFixture.WaitForForm("DlgDataCleanup");
            var selected = CoreFixture.On(dialog, () =>
            {
                var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                // The culture is changed on the dialog's thread, because On runs this code there,
                // so the dialog's date handling runs under the German format.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                try
                {
                    CoreFixture.Find<ComboBox>(dialog, "cbSelection").SelectedIndex = 6;
                    // Rows come from the table bound to the grid; its Selected column holds each
                    // row's check mark.
                    var rows = CoreFixture.Find<DataGridView>(dialog, "dataGridViewDirs").Rows.Cast<DataGridViewRow>().Select(r => ((System.Data.DataRowView)r.DataBoundItem).Row);
                    return string.Join(",", rows.Where(r => (bool)r["Selected"]).Select(r => Path.GetFileName((string)r["Directory"])));
                }
                finally
                {
                    // Restored and cancelled in finally, so a failed read still closes the dialog
                    // and lets the command return.
                    System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                    CoreFixture.Find<Button>(dialog, "btCancel").PerformClick();
                }
            });

            Assert.True(await CoreFixture.Done(run));
            // Only the ten-day-old run is expected to be selected.
            Assert.Equal("OLD.D", selected);
        }

        [Fact]
        public async Task EcmDlgUpdateUpdatesTheItemsWithNewerVersions()
        {
            // Both methods are imported at version 1 with the same file content.
            var methods = Path.Combine(core.Root, "methods");
            foreach (var method in new[] { "A.m", "B.m" })
            {
                Directory.CreateDirectory(Path.Combine(methods, method));
                File.WriteAllText(Path.Combine(methods, method, "pump.reg"), "flow 1");
                Vcs.Import(Path.Combine(methods, method), "/Lab/Methods/" + method, "new");
            }
            // A second working copy of A.m commits a change, so the stored version of A.m becomes
            // 2 while the local copy stays at 1.
            var other = Vcs.Get("/Lab/Methods/A.m", Path.Combine(core.Root, "other", "A.m")).WorkingCopyPath;
            File.WriteAllText(Path.Combine(other, "pump.reg"), "flow 2");
            Vcs.Commit(other, "flow 2");
            // B.m is changed only locally, with no newer stored version.
            File.WriteAllText(Path.Combine(methods, "B.m", "pump.reg"), "flow 3");
            // Arguments are the methods folder, 0 and an empty string.
            var run = core.ExecuteAsync("ECM_DlgUpdate \"" + methods + "\", 0, \"\"");

            var dialog = CoreFixture.WaitForForm("DlgUpdate");
            // Only the control references are taken here; their properties are read on the
            // dialog's thread below.
            var ok = CoreFixture.Find<Button>(dialog, "btOk");
            var grid = CoreFixture.Find<DataGridView>(dialog, "dataGridViewItems");
            // OK is enabled once the dialog has collected the items.
            CoreFixture.WaitUntil(() => CoreFixture.On(dialog, () => ok.Enabled));
            var listed = CoreFixture.On(dialog, () =>
            {
                var rows = grid.Rows.Cast<DataGridViewRow>().Select(r => ((System.Data.DataRowView)r.DataBoundItem).Row);
                // Each row is written as name:local>stored version, with " changed" for a locally
                // modified item, for example "A.m:1>2".
                var text = string.Join(",", rows.Select(r => Path.GetFileName((string)r["Name"]) + ":" + r["LocalVersion"] + ">" + r["EcmVersion"] + ((bool)r["LocallyModified"] ? " changed" : "")));
                // The test expects this selection to update A.m to the stored version 2 and to
                // leave B.m's local change in place.
                CoreFixture.Find<ComboBox>(dialog, "cbSelection").SelectedIndex = 3;
                ok.PerformClick();
                return text;
            });

            Assert.True(await CoreFixture.Done(run));
            Assert.Equal("A.m:1>2,B.m:1>1 changed", listed);
            Assert.Equal("flow 2", File.ReadAllText(Path.Combine(methods, "A.m", "pump.reg")));
            Assert.Equal("2", Vcs.GetVcsInfo(Path.Combine(methods, "A.m")).VersionUI);
            Assert.Equal("flow 3", File.ReadAllText(Path.Combine(methods, "B.m", "pump.reg")));
        }

        [Fact]
        public async Task SeqOutputDialogWritesTheChangedSettingsBack()
        {
            // The SeqOutput table of the current sequence, whose headers the dialog writes back.
            var output = CoreFixture.Register("_sequence").obj(1).tab("SeqOutput");
            var run = core.ExecuteAsync("SeqOutputDialog");

            var dialog = CoreFixture.WaitForForm("DlgSeqOutput");
            var prefix = CoreFixture.Find<TextBox>(dialog, "tbDestFilePrefix");
            var ok = CoreFixture.Find<Button>(dialog, "btOk");
            CoreFixture.On(dialog, () =>
            {
                CoreFixture.Find<CheckBox>(dialog, "cbDestScreen").Checked = true;
                // A colon cannot appear in a Windows file name, so the first OK is expected to be
                // refused.
                prefix.Text = "re:port";
                ok.PerformClick();
            });
            // Still visible after the first OK means the name was refused and the dialog stayed
            // open for a second try.
            var refusedInvalidName = CoreFixture.On(dialog, () => dialog.Visible);
            CoreFixture.On(dialog, () =>
            {
                prefix.Text = "summary";
                ok.PerformClick();
            });

            Assert.True(await CoreFixture.Done(run));
            Assert.True(refusedInvalidName);
            Assert.Equal((short)1, output.hdr("DestScreen").Value);
            // The printer output, left unchecked, stays 0.
            Assert.Equal((short)0, output.hdr("DestPrinter").Value);
            Assert.Equal("summary", output.hdr("FileName").Value);
        }

        [Fact]
        public async Task SeqOutputDialogWithTwoInjectorsSavesTheSummaryWithoutFileOutput()
        {
            var output = CoreFixture.Register("_sequence").obj(1).tab("SeqOutput");
            // MaxInjectors is raised to 2 on the shared configuration for this test only.
            var injectors = CoreFixture.Register("_config").obj(1).tab("Features").hdr("MaxInjectors");
            injectors.Value = 2;
            try
            {
                var run = core.ExecuteAsync("SeqOutputDialog");

                var dialog = CoreFixture.WaitForForm("DlgSeqOutput");
                CoreFixture.On(dialog, () =>
                {
                    CoreFixture.Find<CheckBox>(dialog, "cBPrintSeqSumReport").Checked = true;
                    CoreFixture.Find<Button>(dialog, "btOk").PerformClick();
                });

                // The signal file names are empty, but without file output they are not used.
                Assert.True(await CoreFixture.Done(run));
                Assert.Equal((short)1, output.hdr("SeqSumReport").Value);
            }
            finally
            {
                // Set back in finally so that later tests on the shared core do not see two
                // injectors or a checked summary report.
                injectors.Value = 1;
                output.hdr("SeqSumReport").Value = (short)0;
            }
        }

        [Fact]
        public async Task SeqPartialDialogMarksTheChosenLines()
        {
            // A partial sequence of two lines with runs 1 and 2, vials 11 and 12 and data files S1
            // and S2; Sel starts at 0 on both.
            var lines = new Tab("PartialSequence");
            foreach (var column in new[] { "SeqTab", "Method", "DataFile", "CalibInfo", "SampleName" })
            {
                lines.AddColumn(column, string.Empty);
            }
            foreach (var column in new[] { "Run", "Sel", "Inj" })
            {
                lines.AddColumn(column, (short)0);
            }
            lines.AddColumn("Vial", 0d);
            lines.AddRows(2);
            for (var row = 1; row <= 2; row++)
            {
                lines[row, "Run"] = (short)row;
                lines[row, "SeqTab"] = "Front";
                lines[row, "Vial"] = (double)(10 + row);
                lines[row, "Method"] = "DEF_LC.M";
                lines[row, "DataFile"] = "S" + row;
                lines[row, "SampleName"] = "Sample " + row;
            }
            // The table object itself is appended, so the checks on lines further down see what
            // the dialog wrote into it.
            CoreFixture.Register("_partialsequence").obj(1).Append(lines);
            var done = Path.Combine(core.Root, "partialrun");
            Directory.CreateDirectory(Path.Combine(done, "S1.d"));
            File.WriteAllText(Path.Combine(done, "S1.d", "signal.ch"), "data");
            // The dialog looks for the data files under this path.
            core.Execute("_SeqX_PartSeqCompletePath$ = \"" + done + "\"; _ProductType$ = \"LC\"");
            var run = core.ExecuteAsync("ran = SeqPartialDialog(0)");

            var dialog = CoreFixture.WaitForForm("DlgPartialSequence");
            var shown = CoreFixture.On(dialog, () =>
            {
                var list = CoreFixture.Find<ListView>(dialog, "lvSequence");
                var selection = CoreFixture.Find<ComboBox>(dialog, "cbSelection");
                // The selection list's entry count and the vial column (sub item 4) of each line,
                // for example "4:11,12".
                var text = selection.Items.Count + ":" + string.Join(",", list.Items.Cast<ListViewItem>().Select(i => i.SubItems[4].Text));
                selection.SelectedIndex = 3;
                CoreFixture.Find<Button>(dialog, "btRunSequence").PerformClick();
                return text;
            });

            Assert.True(await CoreFixture.Done(run));
            Assert.Equal("4:11,12", shown);
            Assert.Equal(1d, core.Number("ran"));
            Assert.Equal((short)0, lines[1, "Sel"]);
            Assert.Equal((short)1, lines[2, "Sel"]);
        }

        [Fact]
        public void ShowProgressBarOpensAndClosesTheStatusWindow()
        {
            // Execute returns with the status window still open, so no task is needed here.
            Assert.True(core.Execute("ShowProgressBar on, \"Copying data\", \"Transfer\""));
            var status = CoreFixture.WaitForForm("StatusDlg");
            var shown = CoreFixture.On(status, () => status.Text + "|" + CoreFixture.Find<Label>(status, "text1").Text);

            Assert.True(core.Execute("ShowProgressBar off"));

            Assert.Equal("Transfer|Copying data", shown);
            // The window may still be shown when the off command returns, so the test polls until
            // it is gone.
            CoreFixture.WaitUntil(() => !CoreFixture.IsOpen("StatusDlg"));
        }

        [Fact]
        public async Task LoadServiceHyperionShowsTheTeam()
        {
            var run = core.ExecuteAsync("_LoadServiceHyperion");

            var form = CoreFixture.WaitForForm("FrmHyperion");
            // The team picture must be loaded by the time the form is shown.
            var picture = CoreFixture.On(form, () => CoreFixture.Find<PictureBox>(form, "pbTeam").Image != null);
            CoreFixture.On(form, () => CoreFixture.Find<Button>(form, "btClose").PerformClick());

            Assert.True(await CoreFixture.Done(run));
            Assert.True(picture);
        }

        [Fact]
        public async Task ConfigEditorOpensTheEditorOfTheInstrument()
        {
            TestProvider.Reset();
            TestProvider.Install(core.Root, false);
            // The saved configuration of instrument 1 holds one valve module.
            TestProvider.Saved[1] = new[] { TestProvider.Configured("VALVE", "GENERIC") };
            // Relative paths then resolve from the test output folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            var run = core.ExecuteAsync("ConfigEditor");

            // Ui.Next marks the editor as handled so a later Next call does not return it again.
            var editor = Ui.Next("ConfigEditorMainForm");
            // The control must be found twice in a row, because the editor replaces its panels
            // while it loads.
            Ui.Loaded(editor, "avaibleModulesView");
            var configured = Ui.On(editor, () => string.Join(",", Ui.Find<ListView>(editor, "configuredModulesView").Items.Cast<ListViewItem>().Select(i => i.Text)));
            // The click is posted, so the test thread is not held while the editor closes.
            Ui.Click(editor, "Cancel");

            Assert.True(await CoreFixture.Done(run));
            Assert.Equal("Valve (SN-VALVE)", configured);
            // Exactly one provider call is expected, the initialisation of instrument 1.
            Assert.Equal("Initialize 1", TestProvider.Calls.Single());
        }

        [Fact]
        public async Task OpenFileDlgWritesTheChosenFileBack()
        {
            var folder = Path.Combine(core.Root, "open");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "run.txt"), "data");
            // folder$ and file$ are passed as variables, so the dialog can write the chosen folder
            // and file back into them.
            core.Execute("folder$ = \"" + folder + "\"; file$ = \"\"");
            var run = core.ExecuteAsync("opened = OpenFileDlg(\"Open Data\", \"Text|*.txt\", folder$, file$, 1, 0)");

            var dialog = Ui.Next("DialogForm");
            Ui.On(dialog, () => FileNameBox(dialog).Text = "run.txt");
            Ui.Click(dialog, "Open");

            Assert.True(await CoreFixture.Done(run));
            Assert.Equal(1d, core.Number("opened"));
            Assert.Equal("run.txt", core.Text("file$"));
            // The folder comes back with a trailing directory separator.
            Assert.Equal(folder + Path.DirectorySeparatorChar, core.Text("folder$"));
        }

        [Fact]
        public void OpenFileDlgRefusesAFolderVariableThatIsNoString()
        {
            // A numeric folder variable makes the third parameter fail before any dialog opens.
            Assert.False(core.Execute("folder = 1; file$ = \"\"; opened = OpenFileDlg(\"Open Data\", \"Text|*.txt\", folder, file$)"));

            lock (CoreFixture.Output)
            {
                Assert.Equal("Parameter 3: variable does not exist or has wrong type", CoreFixture.Output.Last());
            }
        }

        [Fact]
        public async Task SaveFileDlgRefusesAReadOnlyFileAndWritesTheNewNameBack()
        {
            var folder = Path.Combine(core.Root, "save");
            Directory.CreateDirectory(folder);
            var locked = Path.Combine(folder, "locked.txt");
            File.WriteAllText(locked, "kept");
            // A read-only file that the save dialog must refuse.
            File.SetAttributes(locked, FileAttributes.ReadOnly);
            core.Execute("folder$ = \"" + folder + "\"; file$ = \"\"");
            var run = core.ExecuteAsync("saved = SaveFileDlg(\"Save Report\", \"Text|*.txt\", folder$, file$, 0)");

            var dialog = Ui.Next("DialogForm");
            Ui.On(dialog, () => FileNameBox(dialog).Text = "locked.txt");
            Ui.Click(dialog, "Save");
            // The refusal opens a message box; Next waits for it, and the OK click is posted to
            // it.
            var box = Ui.Next("MessageBoxForm");
            var message = Ui.Message(box);
            Ui.Click(box, "OK");
            // A new, writable name is given after the message box is closed.
            Ui.On(dialog, () => FileNameBox(dialog).Text = "new.txt");
            Ui.Click(dialog, "Save");

            Assert.True(await CoreFixture.Done(run));
            Assert.Equal("The file is read-only. Choose another name.", message);
            Assert.Equal(1d, core.Number("saved"));
            Assert.Equal("new.txt", core.Text("file$"));
            Assert.Equal(folder + Path.DirectorySeparatorChar, core.Text("folder$"));
        }

        /// <summary>The file name box of the file dialog (the editable combo box).</summary>
        private static ComboBox FileNameBox(Form dialog)
        {
            // The file dialog holds several combo boxes; the exact type check skips subclasses,
            // the DropDown style marks the editable one, and Single throws unless exactly one
            // matches.
            return Controls(dialog).OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
        }

        private static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            // Depth first: each child is returned before its descendants, and controls need no
            // name, unlike Controls.Find.
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (var grandChild in Controls(child))
                {
                    yield return grandChild;
                }
            }
        }

        /// <summary>The document storage that the core's ECM service host creates from EcmServices.xml.</summary>
        private static IVcsService Vcs
        {
            // Looked up on every access from the service registry the core's ECM service host
            // filled.
            get { return (IVcsService)Agilent.ChemStation.Ecm.EcmServices.Instance.GetService(typeof(IVcsService)); }
        }

        private static Tab SequenceParameters(string dataDir, string subDir, short dataNaming, string comment)
        {
            var parameters = new Tab("SeqParm");
            parameters.Append(new TabHdr("DataDir", dataDir));
            parameters.Append(new TabHdr("DataSeqSubDir", subDir));
            // The original sub path is set to the same value as the sub folder.
            parameters.Append(new TabHdr("SeqOrigSubPath", subDir));
            parameters.Append(new TabHdr("DataNaming", dataNaming));
            parameters.Append(new TabHdr("Comment", comment));
            return parameters;
        }

        private static Tab SequenceTable(string name, int rows)
        {
            var table = new Tab(name);
            table.AddColumn("InjVial", (short)0);
            // SampleType defaults to 1 on every line.
            table.AddColumn("SampleType", (short)1);
            table.AddColumn("DataFilename", string.Empty);
            table.AddRows(rows);
            // Table lines are numbered from 1, so line n gets vial n and data file "Sn".
            for (var row = 1; row <= rows; row++)
            {
                table[row, "InjVial"] = (short)row;
                table[row, "DataFilename"] = "S" + row;
            }
            return table;
        }

        private static void SaveSequence(string folder, params Tab[] tables)
        {
            Directory.CreateDirectory(folder);
            var reg = new Reg("_DestSeq");
            var obj = new Obj();
            foreach (var table in tables)
            {
                obj.Append(table);
            }
            reg.Append(obj);
            // The tables go as one object of register _DestSeq into seq.S inside the folder.
            reg.SaveObj(Path.Combine(folder, "seq.S"), Reg.RegSaveMode.Selected, 1, 1);
        }
    }
}
