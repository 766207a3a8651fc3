/*
 * Runs the ACAML export plug-in's commands through the core's command processor on a run the core
 * loaded and integrated, then reads the written files back with the ACAML data binding. Each test
 * gets its own temporary folder, created in the constructor and deleted with its contents in
 * Dispose. Export fills the single run and calls the export function, and fails at once unless the
 * result reports successful validation. Later commands build sequences from those files, query
 * them or rewrite them, and the core's error counters must always add up.
 */
using System;
using System.IO;
using System.Linq;
using Agilent.Acaml13.Databinding;
using Agilent.Acaml13.Utilities;
using Xunit;

namespace CorePlugins.Tests
{
    /// <summary>
    /// The ACAML export plug-in's commands, run through the core's command processor on the run that the
    /// core loaded from a data file and integrated.
    /// </summary>
    [Collection("Core")]
    public class AcamlExportCommandTests : IDisposable
    {
        /// <summary>
        /// A new folder for each test instance, so tests never see each other's files.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "acamlexport-" + Guid.NewGuid().ToString("N"));

        public AcamlExportCommandTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>One single run, loaded and integrated by the core: a signal with one peak of the compound Caffeine.</summary>
        private static void FillSingleRun(string sampleName)
        {
            var cp = Core.Cp;
            // Core variables that describe the run: product type, version, operator and method
            // file.
            cp.SetVarString("_PRODUCTTYPE$", "LC");
            cp.SetVarString("_version$", "C.01");
            cp.SetVarString("_OPERATOR$", "analyst");
            cp.SetVarString("_METHFILE$", "ISO.M");
            string methods = null;
            cp.GetVarString("_METHPATH$", ref methods);
            // Created so that the method folder ISO.M exists under the core's method path.
            Directory.CreateDirectory(Path.Combine(methods, "ISO.M"));
            Core.Calibrate("Caffeine", 5.0);
            // A Gaussian peak of height 100 at 5.0 minutes, the time passed to Calibrate for
            // Caffeine; for example, at 5.05 the value is 100·e^(−0.0025/0.005), about 60.7.
            Core.LoadAndIntegrate(Core.DataFile(sampleName, 0.01, t => 100.0 * Math.Exp(-(t - 5.0) * (t - 5.0) / 0.005),
                "SampleName=" + sampleName, "Vial=12", "Operator=analyst", "MethodFile=ISO.M", "InstName=LC 1", "DateTime=2023-11-14 22:13:20"));
        }

        /// <summary>Exports the run filled into the registers to the file, as a sequence macro does.</summary>
        private static string Export(string file, string sampleName, int injectionType = 1, string logFile = "")
        {
            FillSingleRun(sampleName);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // The arguments are the file, the log file, 0, the injection type (1 by default, 2 in
            // the injector test) and 1.
            Core.Run("ECM_Result$ = ECM_AcamlExport$(" + Core.Quote(file) + ", " + Core.Quote(logFile) + ", 0, " + injectionType + ", 1)");
            Assert.Equal("ECM_AcamlExport$: successfully validated", Core.Text("ECM_Result$"));
            return file;
        }

        private static ACAML Load(string file)
        {
            using (var stream = new MemoryStream())
            {
                AcamlFile.Open(file, stream, true, true);
                var acaml = new ACAML();
                acaml.FromXmlStream(stream);
                return acaml;
            }
        }

        [Fact]
        public void AcamlExportWritesTheSingleRunOfTheCoresRegisters()
        {
            // A file name without an extension gets .acaml from the export.
            string file = Export(Path.Combine(folder, "run"), "Sample 7") + ".acaml";

            DocContentType content = Load(file).Doc.Content;
            Assert.Equal("Sample 7", content.SampleParams.IdentParams.Single().Name);
            Assert.Equal("Caffeine", content.Compounds.Single().Name);
            Assert.Equal("LC 1", content.Resources.Instruments.Single().Name);
            // The overall error count is the sum of the export and writer counts.
            Assert.Equal(Core.Number("ECM_AcamlExportErrors") + Core.Number("ECM_AcamlWriterErrors"), Core.Number("ECM_AcamlErrors"));
        }

        [Fact]
        public void BuildCommandsComposeSequencesOfTheRunsTheFileRegisterNames()
        {
            for (int run = 1; run <= 3; run++)
            {
                // Three runs in folders Run1 to Run3, with samples S1 to S3.
                Export(Path.Combine(folder, "Run" + run, "sample.acaml"), "S" + run);
            }
            // Names the three run folders in the register that the build commands below take as
            // _ACAML_FILES.
            Core.Run("ECM_AcamlCreateFileRegister " + string.Join(", ", new[] { 1, 2, 3 }.Select(r => Core.Quote(Path.Combine(folder, "Run" + r)))));

            // Each build returns the number of injections it merged, 3 here.
            Core.Run("n = ECM_AcamlBuildSequenceFromInjections(" + Core.Quote(folder) + ", \"seq\", \"_ACAML_FILES\", 1, \"AcamlInjections\", \"C.01\")");
            Assert.Equal(3.0, Core.Number("n"));
            DocContentType content = Load(Path.Combine(folder, "seq.acaml")).Doc.Content;
            Assert.Equal("ACAML composed sequence", content.SampleContextParams.IdentParams.Single().Name);
            Assert.Equal(new[] { "S1", "S2", "S3" }, content.SampleParams.IdentParams.Select(p => p.Name));

            Core.Run("n = ECM_AcamlBuildMultiSequenceFile(" + Core.Quote(folder) + ", \"multi\", \"_ACAML_FILES\", 1, \"AcamlInjections\")");
            Assert.Equal(3.0, Core.Number("n"));
            Core.Run("n = AcamlBuildSequenceFromFiles(" + Core.Quote(folder) + ", \"files\", \"_ACAML_FILES\", \"AcamlInjections\", \"\")");
            Assert.Equal(3.0, Core.Number("n"));
            Assert.True(File.Exists(Path.Combine(folder, "files.acaml")));
        }

        [Fact]
        public void BuildSequenceFileMergesTheIntermediateRunFilesBelowThePath()
        {
            // Two run files with the .acam_ extension; building from the parent folder merges both
            // into all.acaml.
            Export(Path.Combine(folder, "Run1", "sequence.acam_"), "S1");
            Export(Path.Combine(folder, "Run2", "sequence.acam_"), "S2");

            Core.Run("n = ECM_AcamlBuildSequenceFile(" + Core.Quote(folder) + ", \"all\")");

            Assert.Equal(2.0, Core.Number("n"));
            Assert.Equal(2, Load(Path.Combine(folder, "all.acaml")).Doc.Content.Injections.Results.Count);
        }

        [Fact]
        public void GetInjectorTypeTellsTheBackInjectorOfTheExportedRun()
        {
            string file = Export(Path.Combine(folder, "back.acaml"), "S1", 2);

            Core.Run("ECM_Result$ = ECM_GetInjectorType$(" + Core.Quote(file) + ")");

            // The injection type 2 given to the export comes back at the start of "2|1".
            Assert.Equal("2|1", Core.Text("ECM_Result$"));
        }

        [Fact]
        public void AddToIntermediateResultAppendsTheRunsSummary()
        {
            string file = Export(Path.Combine(folder, "run.acaml"), "Sample 9");
            string output = Path.Combine(folder, "summary.txt");

            Core.Run("ECM_AddToIntermediateResult " + Core.Quote(folder + "\\run.acaml") + ", " + Core.Quote(output));

            Assert.Contains("Sample Name: Sample 9", File.ReadAllText(output));
        }

        [Fact]
        public void SetSequenceContextRenamesTheRunsSequence()
        {
            string file = Export(Path.Combine(folder, "Seq", "sample.acaml"), "S1");

            Core.Run("Acaml_SetSequenceContext " + Core.Quote(file) + ", \"Night run\", \"all samples\"");

            Assert.Equal("Night run", Load(file).Doc.Content.SampleContextParams.IdentParams.Single().Name);
        }

        [Fact]
        public void CheckLogfileCheckSumDetectsAChangedRunLog()
        {
            string log = Path.Combine(folder, "run.log");
            File.WriteAllText(log, "run started");
            // The log file is named to the export; afterwards the check returns 0 while the log is
            // unchanged and 1 once it has been rewritten.
            Export(Path.Combine(folder, "sample.acaml"), "S1", 1, log);

            Core.Run("changed = ECM_CheckLogfileCheckSum(" + Core.Quote(folder) + ")");
            Assert.Equal(0.0, Core.Number("changed"));

            File.WriteAllText(log, "run stopped");
            Core.Run("changed = ECM_CheckLogfileCheckSum(" + Core.Quote(folder) + ")");
            Assert.Equal(1.0, Core.Number("changed"));
        }

        [Fact]
        public void ExportAcqMethodWritesTheMethodTextOfTheFolderAsAcaml()
        {
            File.WriteAllLines(Path.Combine(folder, "acq.txt"), new[] { "Pump", "Flow: 1.000 mL/min", "Stoptime: 10.00 min" });

            // Reads acq.txt in the folder and writes acq.macaml beside it.
            Core.Run("ECM_AcamlExportAcqMethod " + Core.Quote(folder));

            string method = File.ReadAllText(Path.Combine(folder, "acq.macaml"));
            Assert.Contains("Flow", method);
            Assert.Contains("1.000 mL/min", method);
        }

        [Fact]
        public void XmlTransformAppliesTheStylesheetAndReportsMissingFiles()
        {
            string source = Path.Combine(folder, "in.xml"), sheet = Path.Combine(folder, "t.xsl"), output = Path.Combine(folder, "out.txt");
            File.WriteAllText(source, "<run><sample>S1</sample></run>");
            File.WriteAllText(sheet, "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\"><xsl:output method=\"text\"/>"
                + "<xsl:template match=\"/\">Sample <xsl:value-of select=\"run/sample\"/></xsl:template></xsl:stylesheet>");

            Core.Run("r = Xml_Transform(" + Core.Quote(source) + ", " + Core.Quote(sheet) + ", " + Core.Quote(output) + ")");
            // A successful transform returns 0; a missing source returns 2.
            Assert.Equal(0.0, Core.Number("r"));
            Assert.Equal("Sample S1", File.ReadAllText(output));

            Core.Run("r = Xml_Transform(" + Core.Quote(source + ".missing") + ", " + Core.Quote(sheet) + ", " + Core.Quote(output) + ")");
            Assert.Equal(2.0, Core.Number("r"));
        }

        [Fact]
        public void CalibrationPointsAfterADuplicateRowAreStillLoaded()
        {
            // Rows 1 and 2 hold only default values and duplicate each other. Row 3 differs only
            // in Column23, set to 2, and its response of 40, the default of Column15, must still
            // be found.
            var table = new Agilent.ChemStation.Util.DopFacade.Tab("CalTab");
            foreach (string column in new[] { "Column21", "Column23", "Column8", "Column42" }) table.AddColumn(column, 1);
            table.AddColumn("Column22", "1");
            table.AddColumn("Column12", 2.0);
            table.AddColumn("Column15", 40.0);
            table.AddRows(3);
            table[3, "Column23"] = 2;

            var repository = new Agilent.ChemStation.Ecm.AcamlExport.InternalStandardRepository(table);

            Assert.Equal(40.0, repository.GetCalibrationPoint(1, 2, 1).Response);
        }

        [Fact]
        public void AFailingCommandReportsItsErrorAndCountsItInTheCoreVariables()
        {
            Core.Run("n = 0");
            double before = Core.Number("ECM_AcamlExportErrors");

            // Naming a register that does not exist makes Execute return false, adds 2 to the
            // export error count and writes no sequence file.
            Assert.False(Core.Cp.Execute("n = ECM_AcamlBuildSequenceFromInjections(" + Core.Quote(folder) + ", \"seq\", \"_NO_SUCH_REG\", 1, \"AcamlInjections\", \"C.01\")"));

            Assert.Equal(before + 2, Core.Number("ECM_AcamlExportErrors"));
            Assert.Equal(Core.Number("ECM_AcamlExportErrors") + Core.Number("ECM_AcamlWriterErrors"), Core.Number("ECM_AcamlErrors"));
            Assert.False(File.Exists(Path.Combine(folder, "seq.acaml")));
        }
    }
}
