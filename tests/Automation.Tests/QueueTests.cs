/*
 * Queues sample sets, sequences, single samples and pauses through the plug-in's commands. It
 * checks which items ran, in which order and with which samples, using the runs the fixture
 * records from the core's logbook. Helpers write sample set files into the automation folder and
 * sequence registers into the core before they are queued. The constructor permits sequence
 * downloads so queued items can start. Dispose clears the queue and drains any runs still ending,
 * so the next test in the shared core finds the core idle and Runs empty.
 */
using System;
using System.IO;
using System.Linq;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.Util.PluginManager;
using Xunit;
using static Automation.Tests.CoreFixture;

namespace Automation.Tests
{
    /// <summary>
    /// The automation plug-in's queue commands, typed into the core's command processor: the items
    /// go to the automation engine, which hands them back to the plug-in to run one after the other.
    /// </summary>
    [Collection("Core")]
    public class QueueTests : IDisposable
    {
        /// <summary>
        /// A short wait used to show that no run starts, e.g. while the queue is paused or
        /// downloads are forbidden.
        /// </summary>
        private static readonly TimeSpan Moment = TimeSpan.FromSeconds(1);
        private readonly CoreFixture core;

        public QueueTests(CoreFixture core)
        {
            this.core = core;
            Assert.True(core.PluginsLoaded);
            Assert.True(core.Execute("AESequenceDownloadPermitted on"));
        }

        public void Dispose()
        {
            core.Execute("AEQueueClear");
            CoreFixture.Run run;
            // Repeats while another run ends within a second of the last, waiting each time for
            // the open run to finish, so no leftover run reaches the next test's NextRun.
            do
            {
                WaitFor(() => !core.Running, "The core's run did not end.");
            }
            while (core.RunWithin(Moment, out run));
        }

        /// <summary>A sample set as the engine stores it: a row per sample (name, vial).</summary>
        private void SampleSet(string name, params string[] samples)
        {
            Directory.CreateDirectory(core.AutomationPath);
            // The first sample becomes a calibration standard with an injection volume of 2.5, and
            // the rest plain samples with an empty volume. Vials count from 1, each data file is
            // named after its sample, and DataLocation is DataPath followed by Assays\.
            var rows = string.Concat(samples.Select((s, i) => "<Row><Vial>" + (i + 1) + "</Vial><SampleName>" + s + "</SampleName><MethodName>iso.m</MethodName>"
                + "<NumberOfInjections>1</NumberOfInjections><SampleType>" + (i == 0 ? "CalibrationStandard" : "Sample") + "</SampleType><UpdateResponseFactor>Bracket</UpdateResponseFactor>"
                + "<InjectionVolume>" + (i == 0 ? "2.5" : "") + "</InjectionVolume><DataFile>" + s + "</DataFile></Row>").ToArray());
            File.WriteAllText(Path.Combine(core.AutomationPath, name + ".es"), "<SampleSet><DataLocation>" + core.DataPath + "Assays\\</DataLocation><Rows>" + rows + "</Rows></SampleSet>");
        }

        private void SequenceRegister(string name)
        {
            // One object holding SeqTable1 with a single row, sample Std 1, and an empty SeqParm
            // table.
            core.NewRegister(name, Object(Table("SeqTable1", ("SampleName", "")).Row("SampleName", "Std 1"), new Tab("SeqParm")));
        }

        [Fact]
        public void PlugInManagerInstallsTheConnectorWhoseFirstCommandStartsTheEngine()
        {
            Assert.Contains(PluginManager.Plugins, p => p.Key.Name == "AutomationPlugin" && p.Value.GetType().Name == "ConnectorPlugin");
            Assert.True(CommandProcessor.Main.IsRegistered("AEQueueSampleSet"));

            Assert.True(core.Execute("AEQueueClear"));

            // The first command starts the engine, which creates Queue.que in the instrument's
            // temp folder.
            Assert.True(File.Exists(Path.Combine(core.TempPath, "Queue.que")));
        }

        [Fact]
        public void QueuedSampleSetRunsAsTheSequenceRegisterTheStylesheetMakesOfIt()
        {
            SampleSet("Assay", "Std", "Unknown", "Blank");

            Assert.True(core.Execute("AEQueueSampleSet \"Assay\""));

            // A sample set runs as a file named after the set with .s, in mode 0, with one line
            // for each row.
            var run = core.NextRun();
            Assert.Equal("Assay.s", run.File);
            Assert.Equal(0, run.Mode);
            Assert.Equal(new[] { "Std", "Unknown", "Blank" }, run.Samples);
            // The engine converts the set into the _AE_TEMP_SEQ register. Method names come out in
            // upper case; the first row's sample type and update mode are 3 and the second row's
            // type is 1; volumes are copied as text.
            var sequence = core.Register("_AE_TEMP_SEQ").obj(1);
            var table = sequence.tab("SeqTable1");
            Assert.Equal(2, Convert.ToInt32(table[2, "Vial"]));
            Assert.Equal("ISO", table[1, "Method"]);
            Assert.Equal((short)3, table[1, "SampleType"]);
            Assert.Equal((short)3, table[1, "UpdateRF"]);
            Assert.Equal((short)1, table[2, "SampleType"]);
            Assert.Equal("2.5", table[1, "InjVolume"]);
            Assert.Equal("", table[2, "InjVolume"]);
            // The data location is split into DataDir, which is DataPath, and DataSeqSubDir, which
            // is Assays; the sequence also gets a GUID identifier.
            Assert.Equal(core.DataPath, sequence.tab("SeqParm").hdr("DataDir").Value);
            Assert.Equal("Assays", sequence.tab("SeqParm").hdr("DataSeqSubDir").Value);
            Assert.True(Guid.TryParse((string)sequence.ndr("SequenceID").Value, out _));
        }

        [Fact]
        public void SampleSetThatIsNotThereEndsInTheLogbookAndTheQueueGoesOn()
        {
            SampleSet("AfterMissing", "F");

            // The missing set only prints an error line that names the set and its .es path, and
            // the next item still runs.
            Assert.True(core.Execute("AEQueueSampleSet \"NoSuchSet\"; AEQueueSampleSet \"AfterMissing\""));

            Assert.Equal("AfterMissing.s", core.NextRun().File);
            Assert.Contains(core.Output, line => line.StartsWith("NoSuchSet: ", StringComparison.Ordinal) && line.EndsWith("NoSuchSet.es\"", StringComparison.Ordinal));
        }

        [Fact]
        public void QueueHandsOnTheNextItemWhenTheCoreReportsTheRunningSequenceEnded()
        {
            SampleSet("First", "A");
            SampleSet("Second", "B");

            Assert.True(core.Execute("AEQueueSampleSet \"First\"; AEQueueSampleSet \"Second\""));

            Assert.Equal("First.s", core.NextRun().File);
            Assert.Equal("Second.s", core.NextRun().File);
        }

        [Fact]
        public void QueuedSequenceRunsFromItsQueueFolderWhichGoesWhenItEnds()
        {
            SequenceRegister("_NIGHT");

            Assert.True(core.Execute("AEQueueSequence \"_NIGHT\", 1, 1, \"Night.S\", on"));

            var run = core.NextRun();
            Assert.Equal("Night.s", run.File);
            Assert.Equal(1, run.Mode);
            Assert.Equal(new[] { "Std 1" }, run.Samples);
            // run.Path is the queue folder the core reported at start, which has to be removed
            // after the run ends.
            WaitFor(() => !Directory.Exists(run.Path.Replace('\\', '/')), "The queue folder stayed.");
        }

        [Fact]
        public void QueuedSingleSampleEndsWhenTheCoreReportsTheMethodsEnd()
        {
            // Two rows, Front in vial 7 and Back in vial 8, with the method in a header entry;
            // each row becomes one line of the single-sample run.
            var info = Table("SampleInfo", ("SampleName", ""), ("VialNumber", 0.0)).Row("SampleName", "Front", "VialNumber", 7.0).Row("SampleName", "Back", "VialNumber", 8.0).Header("Method", "ISO");
            core.NewRegister("_SAMPLEINFO", Object(info));
            SampleSet("AfterSample", "C");

            Assert.True(core.Execute("AEQueueSingleSample \"_SAMPLEINFO\", 1, 1, \"SampleInfo\"; AEQueueSampleSet \"AfterSample\""));

            var run = core.NextRun();
            // A single sample runs from a .reg file named after the last name argument, in mode 2.
            Assert.Equal("SampleInfo.reg", run.File);
            Assert.Equal(2, run.Mode);
            Assert.Equal(new[] { "Front", "Back" }, run.Samples);
            Assert.Equal("AfterSample.s", core.NextRun().File);
        }

        [Fact]
        public void PauseHoldsTheQueueUntilTheQueueEditorResumesIt()
        {
            SampleSet("AfterPause", "D");

            // The pause comes first, so the sample set behind it waits and the pause text is
            // printed.
            Assert.True(core.Execute("AEQueuePause \"Change the solvent\"; AEQueueSampleSet \"AfterPause\""));

            CoreFixture.Run run;
            Assert.False(core.RunWithin(Moment, out run));
            Assert.Contains("Change the solvent", core.Output);

            // The queue editor lists the pause and the waiting set, and its resume button releases
            // the set to run.
            Assert.True(core.Execute("AEEdQueue 1, \"QueueMenu\", on"));
            var form = WaitForForm("EdQueueForm");
            Assert.Equal(3, core.Number("QueueMenu"));
            var items = On(form, () => Find<System.Windows.Forms.ListBox>(form, "items").Items.Cast<object>().Select(i => i.ToString()).ToArray());
            Assert.Contains(items, i => i.StartsWith("Pause: Change the solvent", StringComparison.Ordinal));
            Assert.Contains(items, i => i.StartsWith("SampleSet: AfterPause (Waiting)", StringComparison.Ordinal));

            Click(form, "resumeButton");
            Assert.Equal("AfterPause.s", core.NextRun().File);

            On(form, () => form.Close());
            WaitFor(() => core.Number("QueueMenu") == 1, "The queue editor's menu entry was not reset.");
        }

        [Fact]
        public void ClearTakesTheWaitingItemsOutOfTheQueueWithTheirFolders()
        {
            SequenceRegister("_CLEAR");
            // Downloads are forbidden first, so the queued sequence is saved into a QS_ folder
            // under Temp\AESEQ but not run.
            Assert.True(core.Execute("AESequenceDownloadPermitted off, \"not ready\"; AEQueueSequence \"_CLEAR\", 1, 1, \"Cleared\", on"));
            string folder = null;
            WaitFor(() => (folder = Directory.GetDirectories(Path.Combine(core.TempPath, "AESEQ"), "QS_*").FirstOrDefault(d => File.Exists(Path.Combine(d, "Cleared.s")))) != null, "The sequence was not saved.");

            // Clearing removes that saved folder, and permitting downloads afterwards finds
            // nothing left to run.
            Assert.True(core.Execute("AEQueueClear; AESequenceDownloadPermitted on"));

            Assert.False(Directory.Exists(folder));
            CoreFixture.Run run;
            Assert.False(core.RunWithin(Moment, out run));
        }

        [Fact]
        public void WaitingItemsAreKeptInTheInstrumentsTempFolderWhileTheCoreForbidsDownloads()
        {
            SampleSet("Kept", "E");

            // While downloads are forbidden the item stays stored in Queue.que. Permitting them
            // runs the item and takes it out of the stored queue.
            Assert.True(core.Execute("AESequenceDownloadPermitted off, \"instrument not ready\"; AEQueueSampleSet \"Kept\""));

            CoreFixture.Run run;
            Assert.False(core.RunWithin(Moment, out run));
            var queue = File.ReadAllText(Path.Combine(core.TempPath, "Queue.que"));
            Assert.Contains("name=\"Kept\"", queue);

            Assert.True(core.Execute("AESequenceDownloadPermitted on"));
            Assert.Equal("Kept.s", core.NextRun().File);
            WaitFor(() => !File.ReadAllText(Path.Combine(core.TempPath, "Queue.que")).Contains("Kept"), "The run item stayed in the stored queue.");
        }
    }
}
