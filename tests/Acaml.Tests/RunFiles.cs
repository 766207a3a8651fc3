/*
 * Builds a one-injection result file through the writer and reads such a file back into the
 * data-binding model. Write fills the writer in the order it is built up: context, instrument,
 * sample, injection, methods, column, binary data, signal, peak, compound and study, then Save.
 * The parent folder of the target path serves as the method location and the binary-data
 * directory, and its name becomes the directory key. NewFolder gives each caller a folder of its
 * own under the temp path.
 */
using System;
using System.IO;
using Agilent.Acaml13.Databinding;
using Agilent.Acaml13.Utilities;
using Agilent.AcamlWriter;

namespace Acaml.Tests
{
    /// <summary>
    /// Writes single-run result files through the writer, as an export of one injection does.
    /// </summary>
    internal static class RunFiles
    {
        /// <summary>
        /// Every start, injection and method time given to the writer is this one UTC value, so
        /// times read back can be compared with it exactly.
        /// </summary>
        public static readonly DateTime Time = new DateTime(2024, 3, 4, 10, 20, 30, DateTimeKind.Utc);

        public static string NewFolder()
        {
            // The GUID in "N" form is 32 hex digits with no dashes, so concurrent callers never
            // share a folder.
            string folder = Path.Combine(Path.GetTempPath(), "acaml-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static string Write(string file, string sequenceName, string sampleName, int sequenceLine)
        {
            // Save writes into this folder and the binary data entries below are named after it,
            // so it must exist first; an existing folder is left as it is.
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            var writer = new AcamlGenericWriter();
            writer.Initialize("1.0", "tester", AgilentApplication.CHEMSTATION);
            writer.AddSampleContext(sequenceName, "sequence description", true, BracketingMode.Standard, "starter", Time, "analyst", Time, "DA");
            writer.AddInstrument("LC 1", InstrumentTechnique.LC);
            writer.AddModule("Pump", "G7111A", "DEAB1234", "A.01", "Pump");
            writer.AddSample(sampleName, SampleType.Calibration, "L1", "L2", "L3", "BC7", "P1-A-0" + sequenceLine, 1, 5.0, "sample comment",
                2.0, 0.5, 1.5, 1, 1, 1, 1, 3.0, 1, 1, 1, 1, sequenceLine, 2, CalibrationUpdateMode.Average, CalibrationUpdateMode.Replace, 4,
                InjectorLocation.Front, "starter", Time);
            writer.AddInjection(1, Time, Time, "starter", 5.0, "Acq", "analyst");
            writer.AddAcqMethod("Iso.M", Time, Path.GetDirectoryName(file), null, null,
                "<Method><Section><Parameter>Flow 1.0</Parameter></Section><Table>T</Table></Method>", QuantitationBase.Area, QuantitationMethod.ExternalStandard, "I1");
            writer.AddDAMethod("Iso_DA.M", Time, Path.GetDirectoryName(file), null, null, null, QuantitationBase.Area, QuantitationMethod.ExternalStandard, "I1");
            writer.AddColumn("C18", "B1", "P1", "COL1", 4.6, "mm", 150, "mm", 5, "um", 1.2, "ml", 0.8, TimeUnit.Minutes, 60, "C", 400, "bar", 9,
                ColumnPosition.Left, 12, true, true);
            // For a file at ...\Run1\result.acaml the directory is that folder with the key
            // "Run1", and the item below is filed under the same key.
            writer.AddBinaryDataDirectory(Path.GetDirectoryName(file), Path.GetFileName(Path.GetDirectoryName(file)));
            writer.AddBinaryDataItem(Path.GetFileName(Path.GetDirectoryName(file)), "DAD1A.ch");
            writer.AddInjectionSignal("DAD1 A", 0, 10, "UV", "Sig=254", "DAD1A.ch", "DAD1A.ch");
            writer.AddPeak("{5E6F}", 1.5, 120.5, 10, 0.1, 1, "BB", 1.4, 1.6, 1.5, 100, 100, 50, -1, -1, -1, 0, -1, 0, 0, "", -1, -1, -1, -1, -1, -1);
            writer.AddCompound("Caffeine", 12.5, "ng", 1, 1, 0.1, ResponseFactorCalculationMode.AmountPerResponse, 1.5, -1, "", Agilent.AcamlWriter.CompoundType.Expected,
                0.1, QuantitationBase.Area, 0, 0, false, -1, 0, 0, 10, false);
            writer.AddCompoundPeakReference("5E6F", CompoundPeakType.Main, Agilent.AcamlWriter.CalibrationCurveType.Linear, CalibrationCurveOrigin.Include,
                2, 0.5, 0, 0, 0, 0, 0.999, CalibrationCurveWeight.Equal, 0, 0, 0);
            writer.AddStudy("Study A");
            writer.Save(file);
            return file;
        }

        /// <summary>
        /// Open fills the empty memory stream with the file's document, which FromXmlStream then
        /// parses into the model; the stream lives only for this call.
        /// </summary>
        public static ACAML Load(string file)
        {
            using (var stream = new MemoryStream())
            {
                AcamlFile.Open(file, stream, true, true);
                var acaml = new ACAML();
                acaml.FromXmlStream(stream);
                return acaml;
            }
        }
    }
}
