/*
 * Runs the container plug-in's commands through a shared core fixture and its command processor,
 * then checks the files, registers and core variables they leave. Each test builds folders and
 * registers, starts a command asynchronously when it opens a dialog, and waits for that dialog by
 * form name. It then sets the dialog's controls on the dialog's own thread and clicks a button.
 * The "Core" collection shares one fixture, so variables and registers set by one test persist
 * into the next; the constructor resets the product type and instrument name before every test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.DopFacade;
using Xunit;
using static ContainerPlugins.Tests.CoreFixture;
using static ContainerPlugins.Tests.Registers;

namespace ContainerPlugins.Tests
{
    /// <summary>
    /// The commands of the container migration plug-in (part 006), typed into the core's command
    /// processor.
    /// </summary>
    [Collection("Core")]
    public class ContainerizerTests
    {
        /// <summary>
        /// Each command task gets up to 60 s before a test treats it as hung.
        /// </summary>
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(60);
        private readonly CoreFixture core;

        /// <summary>
        /// xUnit builds a new instance per test, so this check and reset run before each test on
        /// the shared core.
        /// </summary>
        public ContainerizerTests(CoreFixture core)
        {
            this.core = core;
            Assert.True(core.PluginsLoaded);
            core.Execute("_ProductType$ = \"LC\"; _InstName$ = \"LC 1\"");
        }

        [Fact]
        public void ContainerizeDataCopiesMethodsSequenceBatchAndDataFilesIntoTheDestination()
        {
            // The layout built here is a method pool holding A.m, and a sequence template whose
            // seqtable1 names method A twice. The source folder gets a batch whose run table maps
            // Run1.D to A.m, plus a log file and the Run1.D data folder.
            var root = core.NewFolder();
            var methods = Folder(root, "methods");
            var templates = Folder(root, "templates");
            var source = Folder(root, "source");
            var destination = Folder(root, "destination");
            File.WriteAllText(Path.Combine(Folder(methods, "A.m"), "acq.txt"), "method A");
            var template = new Reg("_template");
            template.Append(Object(Table("seqtable1", ("Method", "")).Row("Method", "A").Row("Method", "A"), Table("SeqParm")));
            template.SaveObj(Path.Combine(templates, "Assay1.s"), Reg.RegSaveMode.FilterInPathList, 1, 1);
            var batch = new Reg("_batch");
            batch.Append(Object(Table("RunTable", ("DataFile", ""), ("Method", "")).Row("DataFile", "Run1.D", "Method", "A.m")));
            batch.SaveObj(Path.Combine(source, "Assay1.b"), Reg.RegSaveMode.FilterInPathList, 1, 1);
            File.WriteAllText(Path.Combine(source, "Assay1.log"), "run log");
            File.WriteAllText(Path.Combine(Folder(source, "Run1.D"), "signal.ch"), "signal");

            // The command does not return while its dialog is open, so it runs as a task and the
            // test works the dialog meanwhile.
            var run = core.ExecuteAsync("ContainerizeDataDlg");
            var dialog = WaitForForm("ParameterDialog");
            // WinForms controls must be touched on the thread that owns them, which is why each
            // access is marshalled through OnThreadOf.
            OnThreadOf(dialog, () =>
            {
                Control<TextBox>(dialog, "tbSequence").Text = Path.Combine(templates, "Assay1.s");
                Control<TextBox>(dialog, "tbMethod").Text = methods;
                Control<TextBox>(dialog, "tbSource").Text = source;
                Control<TextBox>(dialog, "tbDestination").Text = destination;
            });
            Click(dialog, "btStart");
            // The result text is read before btClose disposes the dialog.
            var result = OnThreadOf(dialog, () => Control<TextBox>(dialog, "tbResult").Text);
            Click(dialog, "btClose");

            // Because of &&, Result is read only after Wait succeeded, so a hung command fails
            // here instead of blocking the test.
            Assert.True(run.Wait(Timeout) && run.Result);
            Assert.EndsWith(destination, result);
            Assert.True(File.Exists(Path.Combine(destination, "A.m", "acq.txt")));
            var copiedMethods = Load(Path.Combine(destination, "methods.reg")).obj(1).tab("SeqMethods");
            // Method A appears twice in the sequence but gets a single row, so duplicate names are
            // copied once.
            Assert.Equal(1, copiedMethods.Rows);
            Assert.Equal("A", copiedMethods[1, "DestMethod"]);
            Assert.Equal(Path.Combine(methods, "A"), copiedMethods[1, "MethodPath"]);
            // The sequence copied into the destination is stored with sequence type 2.
            Assert.Equal(2, Load(Path.Combine(destination, "Assay1.s")).obj(1).tab("SeqParm").hdr("SeqType").Value);
            Assert.True(File.Exists(Path.Combine(destination, "Assay1.b")));
            Assert.True(File.Exists(Path.Combine(destination, "Assay1.log")));
            Assert.True(File.Exists(Path.Combine(destination, "Run1.D", "signal.ch")));
            // Besides the data file, the run folder also receives a da.m copy of the method.
            Assert.True(File.Exists(Path.Combine(destination, "Run1.D", "da.m", "acq.txt")));
        }

        [Fact]
        public void PathSuperSetKeepsOnlyTheTopFolders()
        {
            var root = core.NewFolder();
            var data = Folder(root, "Data");
            var paths = new[] { Folder(data, "run1"), data, Folder(root, "X"), Folder(root, "Data2") };
            // The paths are joined with '|'. run1 lies inside Data and is dropped, while Data2 is
            // kept even though its name starts with "Data", so containment is decided by folder
            // and not by text prefix.
            Assert.True(core.Execute("p$ = Container_GetPathSuperSet$(\"" + string.Join("|", paths) + "\")"));

            // Both sides are sorted ordinally, so the order of the returned paths does not matter.
            Assert.Equal(paths.Skip(1).OrderBy(p => p, StringComparer.Ordinal), core.Text("p$").Split('|').OrderBy(p => p, StringComparer.Ordinal));
        }

        [Fact]
        public void SelfAssembledContainerCreatesTheResultSetFolderAndHandsOnTheChoice()
        {
            var root = core.NewFolder();
            var first = Folder(root, "data1");
            var second = Folder(root, "data2");
            var method = Folder(root, "Reprocess.M");

            // The two data paths are passed as one '|'-joined string, and index 1 in the combo box
            // is therefore the second one.
            var run = core.ExecuteAsync("ok = Container_DlgSelfAssembledContainer(\"" + first + "|" + second + "\", \"" + method + "\")");
            var dialog = WaitForForm("SelfAssembledContainer");
            OnThreadOf(dialog, () =>
            {
                Control<ComboBox>(dialog, "comboBoxDataPath").SelectedIndex = 1;
                Control<TextBox>(dialog, "textBoxDestination").Text = "Set1";
            });
            Click(dialog, "buttonOK");

            Assert.True(run.Wait(Timeout) && run.Result);
            Assert.Equal(1.0, core.Number("ok"));
            Assert.True(Directory.Exists(Path.Combine(second, "Set1")));
            // The chosen data path and subfolder are handed on in core variables, and of the
            // method only its folder name is kept.
            Assert.Equal(second, core.Text("_DataPath$"));
            Assert.Equal("Set1", core.Text("_DATASUBDIR$"));
            Assert.Equal("Reprocess.M", core.Text("DlgMethodFile$"));
        }

        [Fact]
        public void RecalculateWithSingleMethodStoresTheChoicesInTheDialogVariables()
        {
            var root = core.NewFolder();
            var damethod = new Reg("_damethod");
            // The saved data-analysis method has the rptparm header useir set to 1, and the dialog
            // is expected to read it from R.M.
            damethod.Append(Object(Table("rptparm").Header("useir", (short)1)));
            damethod.SaveObj(Path.Combine(Folder(root, "R.M"), "damethod.reg"), Reg.RegSaveMode.FilterInPathList, 1, 1);
            var separator = Path.PathSeparator.ToString();
            // DlgMethodPath$ ends with a directory separator, so DlgMethodFile$ joins to it
            // directly.
            core.Execute("DlgMethodPath$ = \"" + root + Path.DirectorySeparatorChar + "\"; DlgMethodFile$ = \"R.M\"; irenabled = 1; DlgAutoStepDelay = 3");
            core.Execute("IsNonCompliantMode = 1; RecalcWithMethod_UseReference = 1; RecalcWithMethod_MRUList$ = \"" + separator + "ref1" + separator + "ref2\"; RecalcWithMethod_LastUsed$ = \"ref2\"");

            var run = core.ExecuteAsync("ok = Container_DlgRecalculateWithSingleMethod()");
            var dialog = WaitForForm("RecalculateSingleMethod");
            Assert.True(OnThreadOf(dialog, () => Control<TextBox>(dialog, "tbTemplate").Enabled));
            OnThreadOf(dialog, () =>
            {
                Control<TextBox>(dialog, "tbAutoStepInterval").Text = "5";
                Control<RadioButton>(dialog, "rbPrint").Checked = true;
                Control<TextBox>(dialog, "tbTemplate").Text = Path.Combine(root, "summary.rdl");
            });
            Click(dialog, "btOK");

            Assert.True(run.Wait(Timeout) && run.Result);
            Assert.Equal(1.0, core.Number("ok"));
            Assert.Equal("R.M", core.Text("DlgMethodFile$"));
            // Choosing print stores 2 in DlgDestination.
            Assert.Equal(2.0, core.Number("DlgDestination"));
            Assert.Equal(5.0, core.Number("DlgAutoStepDelay"));
            // Only the template's file name is stored, not its folder.
            Assert.Equal("summary.rdl", core.Text("DlgTemplateFile$"));
            Assert.Equal(separator + "ref1" + separator + "ref2", core.Text("RecalcWithMethod_MRUList$"));
            Assert.Equal("ref2", core.Text("RecalcWithMethod_LastUsed$"));
        }

        [Fact]
        public void SampleInfoWritesTheEditedSampleIntoTheDestinationTable()
        {
            var root = core.NewFolder();
            var first = Folder(root, "data1");
            var second = Folder(root, "data2");
            core.Execute("_DataPaths$ = \"" + first + "|" + second + "\"; _ConfigDataPath$ = \"" + first + "\"");
            // Every column the edit command reads is declared up front, with its type given by the
            // default value.
            var sampleInfo = Table("SampleInfo", ("ManualFileName", ""), ("FileNamePattern", ""), ("Counter", ""), ("CounterWidth", 0),
                ("CounterIncrement", 0), ("VialNumber", 0), ("FractionLocation", ""), ("SampleName", ""), ("PlateID", ""),
                ("SampleAmount", ""), ("Multiplier", ""), ("ISTDAmount1", ""), ("Dilution", ""), ("SampleComment", ""), ("TargetMass", ""));
            foreach (var vial in new[] { 12, 13 })
            {
                // Two rows for vials 12 and 13 share a pattern that combines the sample name with
                // counter 7 padded to a width of 4.
                sampleInfo.Row("ManualFileName", "", "FileNamePattern", "{SampleName}_{Counter}", "Counter", "7", "CounterWidth", 4, "CounterIncrement", 1, "VialNumber", vial, "FractionLocation", "",
                    "SampleName", "Old", "PlateID", "", "SampleAmount", "0", "Multiplier", "1", "ISTDAmount1", "0", "Dilution", "1", "SampleComment", "", "TargetMass", "");
            }
            foreach (var header in new[] { "Operator", "DataPath", "Method", "Subdirectory" })
            {
                sampleInfo.Header(header, "");
            }
            // The time stamp headers are unsigned 16-bit values, which is why they are cast to
            // ushort.
            foreach (var header in new[] { "Year", "Month", "Day", "DayOfWeek", "Hour", "Minute", "Second", "Millisecond" })
            {
                sampleInfo.Header(header, (ushort)0);
            }
            core.NewRegister("SRC", Object(sampleInfo));
            // DEST starts as an empty object, and the command creates the SampleInfo table in it.
            var destination = core.NewRegister("DEST", Object());

            var run = core.ExecuteAsync("ok = EdSampleInfoEx(SRC, \"SampleInfo\", DEST, \"SampleInfo\", 0, \"\")");
            var dialog = WaitForForm("SampleInfo");
            OnThreadOf(dialog, () =>
            {
                Control<TextBox>(dialog, "textBoxSampleName1").Text = "Caffeine";
                Control<ComboBox>(dialog, "comboBoxPath").SelectedItem = second;
            });
            Click(dialog, "buttonOK");

            Assert.True(run.Wait(Timeout) && run.Result);
            Assert.Equal(1.0, core.Number("ok"));
            var written = destination.obj(1).tab("SampleInfo");
            Assert.Equal("Caffeine", written[1, "SampleName"]);
            // With SampleName "Caffeine" and counter 7 at width 4, the pattern
            // {SampleName}_{Counter} gives Caffeine_0007, while the pattern itself is kept.
            Assert.Equal("Caffeine_0007", written[1, "ManualFileName"]);
            Assert.Equal("{SampleName}_{Counter}", written[1, "FileNamePattern"]);
            Assert.Equal(12, written[1, "VialNumber"]);
            // The chosen path is written both to the table header and to _DataPath$.
            Assert.Equal(second, written.hdr("DataPath").Value);
            Assert.Equal(second, core.Text("_DataPath$"));
        }

        [Fact]
        public void EditEntireMethodKeepsTheCheckedSectionsInTheConfiguration()
        {
            // An empty EEMethod table in the configuration is where the dialog keeps the checked
            // sections.
            core.Register("_CONFIG").obj(1).Append(new Tab("EEMethod"));

            var run = core.ExecuteAsync("ok = EdEntireMethod()");
            var dialog = WaitForForm("EditEntireMethod");
            // The dialog title ends with the instrument name set in the constructor.
            Assert.EndsWith("LC 1", OnThreadOf(dialog, () => dialog.Text));
            OnThreadOf(dialog, () =>
            {
                Control<CheckBox>(dialog, "cbAcquisition").Checked = true;
                Control<CheckBox>(dialog, "cbDataAnalysis").Checked = true;
            });
            Click(dialog, "btOk");

            Assert.True(run.Wait(Timeout) && run.Result);
            Assert.Equal(1.0, core.Number("ok"));
            // Called with a section name, EdEntireMethod returns 1 for a checked section and 0 for
            // an unchecked one.
            Assert.True(core.Execute("acq = EdEntireMethod(\"ACQ\"); info = EdEntireMethod(\"INFO\")"));
            Assert.Equal(1.0, core.Number("acq"));
            Assert.Equal(0.0, core.Number("info"));
        }

        [Fact]
        public void UpdateMethodsCopiesTheSequenceMethodsIntoTheResultSet()
        {
            var root = core.NewFolder();
            var pool = Folder(root, "methods");
            var result = Folder(root, "result");
            File.WriteAllText(Path.Combine(Folder(pool, "A.M"), "acq.txt"), "method A");
            // seqtable2 has no rows, so only seqtable1 contributes method names.
            core.NewRegister("_sequence", Object(Table("SeqParm").Header("SeqType", 0), Table("seqtable1", ("Method", "")).Row("Method", "A"), Table("seqtable2", ("Method", ""))));
            // CreateMethodsReg builds the seqmth register, and its SeqMethods table is read again
            // after the update below.
            Assert.True(core.Execute("CreateMethodsReg"));
            var seqMethods = core.Register("seqmth").obj(1).tab("SeqMethods");

            // The core's version control macro is told of the copy.
            var updates = CoreOutput(() => Assert.True(core.Execute("Container_UpdateMethods \"" + pool + "\", \"" + result + "\"")));

            Assert.True(File.Exists(Path.Combine(result, "A.M", "acq.txt")));
            Assert.Equal(1, seqMethods.Rows);
            Assert.Equal(Path.Combine(pool, "A"), seqMethods[1, "MethodPath"]);
            Assert.Equal("A", seqMethods[1, "DestMethod"]);
            // Exactly one info line must name the source method folder with its .M suffix and the
            // result folder.
            var update = Assert.Single(updates, l => l.StartsWith("ECPMSG_INFO VC_UpdateMethods", StringComparison.Ordinal));
            Assert.Contains(Path.Combine(pool, "A") + ".M", update);
            Assert.Contains(result, update);
            Assert.DoesNotContain(updates, l => l.StartsWith("ECPMSG_ERROR", StringComparison.Ordinal));
        }

        [Fact]
        public void UpdateMethodsCopiesSameNamedMethodsOfTwoFoldersApart()
        {
            var root = core.NewFolder();
            var result = Folder(root, "result");
            File.WriteAllText(Path.Combine(Folder(Folder(root, "one"), "A.M"), "acq.txt"), "one");
            File.WriteAllText(Path.Combine(Folder(Folder(root, "two"), "A.M"), "acq.txt"), "two");
            // Both rows name a method A, but in different folders, and the paths use backslashes.
            core.NewRegister("_sequence", Object(Table("SeqParm").Header("SeqType", 0), Table("seqtable1", ("Method", "")).Row("Method", root + "\\one\\A").Row("Method", root + "\\two\\A"), Table("seqtable2", ("Method", ""))));
            Assert.True(core.Execute("CreateMethodsReg"));

            Assert.True(core.Execute("Container_UpdateMethods \"" + root + "\", \"" + result + "\""));

            // After the update the two rows carry different method names, and each name leads to
            // the copy with its own content.
            var rows = core.Register("_sequence").obj(1).tab("seqtable1");
            Assert.Equal("one", File.ReadAllText(Path.Combine(result, rows[1, "Method"] + ".M", "acq.txt")));
            Assert.Equal("two", File.ReadAllText(Path.Combine(result, rows[2, "Method"] + ".M", "acq.txt")));
        }

        [Theory]
        [InlineData(1, true)]
        [InlineData(0, false)]
        [InlineData(2, false)]
        public void UpdateMethodsRecopiesAnOlderResultMethodOnlyForSequenceType1(int sequenceType, bool recopied)
        {
            var root = core.NewFolder();
            var pool = Folder(root, "methods");
            var result = Folder(root, "result");
            File.WriteAllText(Path.Combine(Folder(pool, "A.M"), "acq.txt"), "new");
            var copy = Folder(result, "A.M");
            File.WriteAllText(Path.Combine(copy, "acq.txt"), "old");
            // The copy is backdated by a day so it is older than the pool method, which is the
            // case a recopy depends on.
            var past = DateTime.UtcNow.AddDays(-1);
            File.SetLastWriteTimeUtc(Path.Combine(copy, "acq.txt"), past);
            Directory.SetLastWriteTimeUtc(copy, past);
            core.NewRegister("_sequence", Object(Table("SeqParm").Header("SeqType", sequenceType), Table("seqtable1", ("Method", "")).Row("Method", "A"), Table("seqtable2", ("Method", ""))));
            // seqmth is given directly, with one row mapping the pool's A to A.
            core.NewRegister("seqmth", Object(Table("SeqMethods", ("MethodPath", ""), ("OrigMethod", ""), ("DestMethod", "")).Row("MethodPath", Path.Combine(pool, "A"), "OrigMethod", "A", "DestMethod", "A")));

            var output = CoreOutput(() => Assert.True(core.Execute("Container_UpdateMethods \"" + pool + "\", \"" + result + "\"")));

            // Only sequence type 1 overwrites the older copy and reports it. Types 0 and 2 leave
            // "old" in place and send no message.
            Assert.Equal(recopied ? "new" : "old", File.ReadAllText(Path.Combine(copy, "acq.txt")));
            Assert.Equal(recopied ? 1 : 0, output.Count(l => l.StartsWith("ECPMSG_INFO VC_UpdateMethods", StringComparison.Ordinal)));
        }

        /// <summary>The lines the core writes to its output (kind and text) while the action runs.</summary>
        private static List<string> CoreOutput(Action action)
        {
            // Each line is recorded as its kind and text separated by a space, which the
            // StartsWith checks rely on.
            var lines = new List<string>();
            EventHandler<CpOutputEventArgs> output = (s, e) => lines.Add(e.Kind + " " + e.Text);
            CommandProcessor.Main.Output += output;
            try
            {
                action();
            }
            finally
            {
                // The handler is removed in finally, so a failing action does not leave it
                // attached to the shared command processor.
                CommandProcessor.Main.Output -= output;
            }
            return lines;
        }

        private static string Folder(string parent, string name)
        {
            // CreateDirectory also accepts an existing folder, and FullName gives the absolute
            // path used in later comparisons.
            return Directory.CreateDirectory(Path.Combine(parent, name)).FullName;
        }

        private static Reg Load(string fileName)
        {
            var reg = new Reg("_check");
            // LoadObj returns false when the file cannot be loaded, and the assert turns that into
            // a test failure.
            Assert.True(reg.LoadObj(fileName, 1, 0));
            return reg;
        }
    }
}
