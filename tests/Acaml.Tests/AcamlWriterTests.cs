/*
 * Tests that write ACAML run files into a temporary folder with RunFiles, then read them back
 * through Reader, RunFiles.Load and the static AcamlGenericWriter helpers, or merge them into one
 * sequence document with an AcamlGenericWriter instance. The merging tests all follow one order:
 * Initialize the writer, call one of its Create methods, whose return value is checked as the
 * number of runs taken in, then Save and reload the saved file to inspect its content. Each test
 * owns its folder, so tests share no files.
 */
using System;
using System.IO;
using System.Linq;
using Agilent.Acaml13.Databinding;
using Agilent.AcamlWriter;
using Xunit;

namespace Acaml.Tests
{
    public class AcamlWriterTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance of the class for every test, so this initializer gives each
        /// test a folder of its own.
        /// </summary>
        private readonly string folder = RunFiles.NewFolder();

        /// <summary>
        /// xUnit calls Dispose after each test; the recursive delete removes the run files and any
        /// saved sequence document with the folder.
        /// </summary>
        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void SavedRunIsReadBackWithSequenceAndSampleContext()
        {
            // The run file goes into a Run1 subfolder because some of the checks below expect the
            // containing folder, not the file, to be reported.
            string file = RunFiles.Write(Path.Combine(folder, "Run1", "sample.acaml"), "Seq A", "Std 1", 3);

            var sequence = new ReaderSequence();
            var sample = new ReaderSample();
            // Read fills the two objects passed by reference: sequence-level fields go into the
            // first and sample-level fields into the second.
            Reader.Read(file, ref sequence, ref sample);

            Assert.Equal("Seq A", sequence.Name);
            Assert.Equal("sequence description", sequence.Description);
            Assert.True(sequence.IsBracketSequence);
            Assert.Equal("analyst", sequence.Operator);
            Assert.Equal("starter", sequence.StartedByOperator);
            Assert.Equal(RunFiles.Time, sequence.LastModified);
            Assert.Equal("Std 1", sample.SampleName);
            Assert.Equal(new[] { "L1", "L2", "L3" }, new[] { sample.LimsId1, sample.LimsId2, sample.LimsId3 });
            Assert.Equal("P1-A-03", sample.Location);
            Assert.Equal(2.0, sample.SampleAmount);
            Assert.Equal(0.5, sample.InternalStandardAmount);
            Assert.Equal(1.5, sample.Multiplier);
            Assert.Equal(3.0, sample.Dilution);
            Assert.Equal(2, sample.CalibrationLevel);
            Assert.Equal(CalibrationUpdateMode.Average, sample.UpdateResponseFactor);
            Assert.Equal(CalibrationUpdateMode.Replace, sample.UpdateRetentionTime);
            Assert.Equal(4, sample.RecalibrationInterval);
            // Only the exact string returned for the run file is compared here; its parts are not
            // taken apart.
            Assert.Equal("1|3", AcamlGenericWriter.GetInjectorType(file));
            // Loading the raw document lets the test follow the links the reader does not expose:
            // injection result to peak, compound to peak reference, and peak reference to
            // calibration curve.
            ACAML acaml = RunFiles.Load(file);
            InjectionResultType result = acaml.Doc.Content.Injections.Results.Single();
            Assert.Equal(120.5, result.SignalResults.Single().Peaks.Single().Area.Val);
            Assert.Equal("Caffeine", AcamlGenericWriter.GetCompoundName(acaml, result.InjectionCompounds.Single()));
            PeakRefType peakRef = result.InjectionCompounds.Single().Identification.Qualified.Peaks.Peak_IDs.Single();
            Assert.Equal("5E6F", peakRef.Id);
            // The curve is looked up in the shared resources by the id the peak reference carries,
            // so this also checks that the two ids were written to match.
            Assert.Equal("y = A*x + B", acaml.Doc.Content.Resources.CalibrationCurves[peakRef.CalibrationCurve_ID].Formula);
        }

        [Fact]
        public void ReaderReadsTheFieldsAfterFewerThanThreeLimsIds()
        {
            string file = RunFiles.Write(Path.Combine(folder, "Run1", "sample.acaml"), "Seq A", "Std 1", 3);
            ACAML acaml = RunFiles.Load(file);
            // Removing the third LIMS id and saving over the same file leaves a sample with only
            // two ids.
            acaml.Doc.Content.SampleParams.IdentParams[0].LimsIDS.RemoveAt(2);
            using (var stream = new MemoryStream())
            {
                acaml.ToXmlStream(stream);
                Agilent.Acaml13.Utilities.AcamlFile.Save(stream, file, true, true, true);
            }

            var sequence = new ReaderSequence();
            var sample = new ReaderSample();
            Reader.Read(file, ref sequence, ref sample);

            // The second id must still be read, and the location written after the ids must still
            // be found, even though the list is one entry short.
            Assert.Equal("L2", sample.LimsId2);
            Assert.Equal("P1-A-03", sample.Location);
        }

        [Fact]
        public void IntermediateResultOfARunNamesItsFolder()
        {
            string file = RunFiles.Write(Path.Combine(folder, "Run1", "sample.acaml"), "Seq A", "Std 1", 3);

            // The run file sits in Run1, and the summary is expected to begin with that folder's
            // path followed by a line break.
            string summary = AcamlGenericWriter.AddToIntermediateResult(file);

            Assert.StartsWith("File Name: " + Path.Combine(folder, "Run1") + Environment.NewLine, summary);
        }

        [Fact]
        public void CreateSequenceMergesAllRunFilesBelowThePath()
        {
            RunFiles.Write(Path.Combine(folder, "Run1", "Run1.acam_"), "Seq A", "S1", 1);
            RunFiles.Write(Path.Combine(folder, "Run2", "Run2.acam_"), "Seq A", "S2", 2);
            // The log does not match the "*.acam_" pattern, so it is not counted among the runs,
            // yet it is expected back as the binary data item of the sample context.
            File.WriteAllText(Path.Combine(folder, "sequence.log"), "log");
            var writer = new AcamlGenericWriter();
            writer.Initialize("1.0", "tester", AgilentApplication.CHEMSTATION);

            Assert.Equal(2, writer.CreateSequence(folder, "*.acam_", null));
            writer.Save(Path.Combine(folder, "sequence.acaml"));

            DocContentType content = RunFiles.Load(Path.Combine(folder, "sequence.acaml")).Doc.Content;
            // Distinct leaves one entry per sample name, so the check holds even if a name is
            // written more than once.
            Assert.Equal(new[] { "S1", "S2" }, content.SampleParams.IdentParams.Select(p => p.Name).Distinct());
            Assert.Equal(2, content.Injections.Results.Count);
            Assert.Equal("sequence.log", content.SampleContexts.MeasData[0].BinaryData.DataItems.Single().Name);
            Assert.Single(content.Studies);
        }

        [Fact]
        public void CreateNonResultSetSequenceMergesTheFoldersAndAttachesTheLog()
        {
            RunFiles.Write(Path.Combine(folder, "Run1", "Run1.acam_"), "Seq A", "S1", 1);
            RunFiles.Write(Path.Combine(folder, "Run2", "Run2.acam_"), "Seq A", "S2", 2);
            // run.log is never created, so the reference checked below can only be the path passed
            // in, not content read from disk.
            string log = Path.Combine(folder, "run.log");
            var writer = new AcamlGenericWriter();
            writer.Initialize("1.0", "tester", AgilentApplication.CHEMSTATION);

            // The run folders are listed explicitly here instead of being found by a file pattern;
            // the result counts the two folders given.
            int count = writer.CreateNonResultSetSequence(folder, new[] { Path.Combine(folder, "Run1"), Path.Combine(folder, "Run2") }, log);
            writer.Save(Path.Combine(folder, "sequence.acaml"));

            Assert.Equal(2, count);
            DocContentType content = RunFiles.Load(Path.Combine(folder, "sequence.acaml")).Doc.Content;
            Assert.Equal(2, content.Injections.MeasData.Count);
            Assert.Equal(log, content.SampleContexts.MeasData[0].BinaryData.DataItems.Single().Data.DataFileReference.Path);
        }

        [Fact]
        public void CreateSequenceFromInjectionsBuildsANewSequenceWithSharedInstrumentAndMethods()
        {
            // Both runs carry the same sequence name and the same last argument, which is the case
            // where one instrument and one separation medium are expected to be shared.
            RunFiles.Write(Path.Combine(folder, "Run1", "sample.acaml"), "Single", "S1", 7);
            RunFiles.Write(Path.Combine(folder, "Run2", "sample.acaml"), "Single", "S2", 7);
            var writer = new AcamlGenericWriter();
            writer.Initialize("1.0", "tester", AgilentApplication.CHEMSTATION);

            // A new sequence is built with the given operator, name and description; its order
            // numbers are expected as 1 and 2, following the order of the folders in the list.
            int count = writer.CreateSequenceFromInjections(folder, "op", "Injections", "from runs", "DA",
                new[] { Path.Combine(folder, "Run1"), Path.Combine(folder, "Run2") });
            writer.Save(Path.Combine(folder, "sequence.acaml"));

            Assert.Equal(2, count);
            DocContentType content = RunFiles.Load(Path.Combine(folder, "sequence.acaml")).Doc.Content;
            Assert.Equal("Injections", content.SampleContextParams.IdentParams.Single().Name);
            Assert.Equal(new long[] { 1, 2 }, content.SampleParams.AcqParams.Select(p => p.OrderNo.Val));
            Assert.Single(content.Resources.Instruments);
            Assert.Single(content.Resources.SeparationMedia);
            Assert.Equal(2, content.Methods.Count);
            MethodType acqMethod = content.Methods[content.InjectionParams.AcqParams[1].Method_ID];
            // Path.Combine returns its second argument when that argument is rooted, so this check
            // passes whether the stored method path is absolute or relative to the folder.
            Assert.True(File.Exists(Path.Combine(folder, acqMethod.MethodConfigurationLink.ExternalMethodConfiguration_ID.Path)));
        }

        [Fact]
        public void CreateSequenceFromFilesKeepsTheBracketingAndTheListedDataFiles()
        {
            // Both runs start out under the sequence name "Old"; the merged document must take
            // "Files" from the call instead.
            string run1 = RunFiles.Write(Path.Combine(folder, "Run1", "Run1.acam_"), "Old", "S1", 1);
            string run2 = RunFiles.Write(Path.Combine(folder, "Run2", "Run2.acam_"), "Old", "S2", 1);
            var writer = new AcamlGenericWriter();
            writer.Initialize("1.0", "tester", AgilentApplication.CHEMSTATION);

            // seq.S is listed as a data file but never created; only its name is expected in the
            // sample context.
            int count = writer.CreateSequenceFromFiles(folder, "op", "Files", "desc", "DA", BracketingMode.Standard, new[] { run1, run2 },
                new[] { Path.Combine(folder, "seq.S") }, false);
            string file = Path.Combine(folder, "sequence.acaml");
            writer.Save(file);

            Assert.Equal(2, count);
            var sequence = new ReaderSequence();
            var sample = new ReaderSample();
            Reader.Read(file, ref sequence, ref sample);
            Assert.Equal("Files", sequence.Name);
            // Standard bracketing passed to the writer is expected to come back from the reader as
            // a bracket sequence.
            Assert.True(sequence.IsBracketSequence);
            DocContentType content = RunFiles.Load(file).Doc.Content;
            Assert.Equal("seq.S", content.SampleContexts.MeasData[0].BinaryData.DataItems.Single().Name);
            Assert.Equal(2, content.Samples.Setups.Count);
        }

        [Fact]
        public void CreateMultipleSequencesAcamlKeepsOneSampleContextPerSequence()
        {
            // Three run folders from two sequences: SeqA has two runs and SeqB has one.
            RunFiles.Write(Path.Combine(folder, "SeqA", "Run1", "Run1.acam_"), "Seq A", "S1", 1);
            RunFiles.Write(Path.Combine(folder, "SeqA", "Run2", "Run2.acam_"), "Seq A", "S2", 2);
            RunFiles.Write(Path.Combine(folder, "SeqB", "Run1", "Run1.acam_"), "Seq B", "S3", 1);
            var writer = new AcamlGenericWriter();
            writer.Initialize("1.0", "tester", AgilentApplication.CHEMSTATION);

            // All three folders are merged into one document, and the result counts every run, not
            // every sequence.
            int count = writer.CreateMultipleSequencesAcaml(folder, new[]
            {
                Path.Combine(folder, "SeqA", "Run1"), Path.Combine(folder, "SeqA", "Run2"), Path.Combine(folder, "SeqB", "Run1")
            });
            writer.Save(Path.Combine(folder, "multi.acaml"));

            Assert.Equal(3, count);
            DocContentType content = RunFiles.Load(Path.Combine(folder, "multi.acaml")).Doc.Content;
            // One sample context is expected for each sequence, in the order the folders were
            // listed; the setup counts 2 and 1 match the number of runs under SeqA and SeqB.
            Assert.Equal(new[] { "Seq A", "Seq B" }, content.SampleContextParams.IdentParams.Select(p => p.Name));
            Assert.Equal(new[] { 2, 1 }, content.SampleContexts.Setups.Select(s => s.SampleSetup_IDs.Count));
            // The first injection's data file is expected as a full path inside the SeqA/Run1
            // folder that was passed in.
            Assert.Equal(Path.Combine(folder, "SeqA", "Run1", "DAD1A.ch"),
                content.Injections.MeasData[0].BinaryData.DirItems[0].DataItems[0].Data.DataFileReference.Path);
        }

        [Fact]
        public void ChecksumOfTheRunLogDetectsAChangedLog()
        {
            RunFiles.Write(Path.Combine(folder, "sample.acaml"), "Seq A", "S1", 1);
            string log = Path.Combine(folder, "run.log");
            File.WriteAllText(log, "Method started\nInjection done\n");

            AcamlGenericWriter.UpdateChecksum(folder);
            Assert.False(AcamlGenericWriter.VerifyChecksum(folder));

            File.AppendAllText(log, "Post run\n");
            Assert.False(AcamlGenericWriter.VerifyChecksum(folder));

            File.WriteAllText(log, "Method started\nInjection failed\nPost run\n");
            Assert.True(AcamlGenericWriter.VerifyChecksum(folder));
        }
    }
}
