using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Agilent.ChemStation.GCIDotNetInterface;
using Agilent.ChemStation.Instrument.Utils.DataFiles;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.hpcoreApiInternal;
using Xunit;

namespace InstrumentHost.Tests
{
    /// <summary>
    /// Runs of the loaded method on the LC's pump and diode array detector, started with the
    /// core's MenuRunMethod as the host's run command does it.
    /// </summary>
    [Collection(CoreRunCollection.Name)]
    public class RunTests
    {
        private readonly CoreFixture core;

        public RunTests(CoreFixture core)
        {
            this.core = core;
        }

        /// <summary>
        /// The pump and the detector run the method; the run names its data file in the data path,
        /// and the detector's signals A and B reach its chromatogram files with the values the
        /// detector's definition gives at their times, its spectra with the method's range.
        /// </summary>
        [Fact]
        public void MenuRunMethodKeepsTheDetectorsSignalsInTheRunsDataFile()
        {
            LoadMethod(0.02);
            var pumpStates = GciDriverHost.GetActuals(core.Driver, ACTUAL_TYPE.ACTUAL_RUN).Count;
            var detectorStates = GciDriverHost.GetActuals(core.DadDriver, ACTUAL_TYPE.ACTUAL_RUN).Count;

            Assert.True(core.Execute("MenuRunMethod"));
            Assert.Equal("1", core.Evaluate("_METHODON"));
            Assert.True(CoreFixture.WaitFor(() => core.Evaluate("_METHODON") == "0"), "the run ends");

            Assert.Contains(ACTUAL_RUN_STATE.RUN, GciDriverHost.GetActuals(core.Driver, ACTUAL_TYPE.ACTUAL_RUN).Skip(pumpStates));
            Assert.Contains(ACTUAL_RUN_STATE.RUN, GciDriverHost.GetActuals(core.DadDriver, ACTUAL_TYPE.ACTUAL_RUN).Skip(detectorStates));

            var folder = new DataDirectory(core.Evaluate("_DATAPATH$"), core.Evaluate("_DataFile1$"));
            var modules = XDocument.Load(Path.Combine(Path.GetDirectoryName(typeof(RunTests).Assembly.Location), "LabDeviceToolkit.Modules.xml"));
            var definitions = modules.Descendants("Module").Single(m => (string)m.Attribute("Serial") == "DE00000402").Elements("Signal").ToList();
            AssertValues(definitions[0], Signal(folder, "DAD1A", "250 nm/Bw:8 nm"));
            AssertValues(definitions[1], Signal(folder, "DAD1B", "280 nm/Bw:4 nm"));
            var data = new Reg("DATA");
            Assert.True(data.LoadObj(Path.Combine(folder.FullPath, RunDataFile.RawDataFileName), 1, 0));
            var spectrum = Enumerable.Range(1, data.NumObjs).Select(data.obj).First(o => o.Type == Obj.ObjType.WvlMtrxObj);
            Assert.Equal(190, spectrum.Data[0, 1]);
            Assert.Equal(400, spectrum.Data[0, spectrum.Data.Cols]);
        }

        /// <summary>
        /// At the end of a run the pump and the detector each store their module's identity in the
        /// run's diagnosis file; the file holds each
        /// of them once, and the directory of its first object a row for each.
        /// </summary>
        [Fact]
        public void MenuRunMethodKeepsEachModulesDiagnosisOnceInTheRunsDataFile()
        {
            LoadMethod(0.02);
            new RegLib(1).DeleteReg("_LCDIAG");
            Assert.True(core.Execute("MenuRunMethod"));
            Assert.True(CoreFixture.WaitFor(() => core.Evaluate("_METHODON") == "0"), "the run ends");

            var file = Path.Combine(core.Evaluate("_DATAPATH$"), core.Evaluate("_DataFile1$"), "LCDiag.reg");
            Reg diag = null;
            Assert.True(CoreFixture.WaitFor(() => (diag = new Reg("DIAG")).LoadObj(file, 1, 0) && diag.NumObjs >= 2), "both stored");
            Assert.Equal(new[] { "DAD1", "PMP1" }, Enumerable.Range(1, diag.NumObjs).Select(i => (string)diag.obj(i).ndr("Title").Value).OrderBy(t => t));
            Assert.Equal(2, diag.obj(1).tab("Directory").Rows);
        }

        /// <summary>
        /// StopMethod stops the devices long before the method's stop time (a minute), and the run
        /// ends with its data file.
        /// </summary>
        [Fact]
        public void StopMethodEndsTheRunBeforeItsStopTime()
        {
            LoadMethod(1);
            var started = DateTime.Now;

            Assert.True(core.Execute("MenuRunMethod"));
            Assert.True(CoreFixture.WaitFor(() => GciDriverHost.GetActuals(core.DadDriver, ACTUAL_TYPE.ACTUAL_RUN).Last().Equals(ACTUAL_RUN_STATE.RUN)), "the detector runs");
            Assert.True(core.Execute("StopMethod"));

            Assert.True(CoreFixture.WaitFor(() => core.Evaluate("_METHODON") == "0"), "the run ends");
            Assert.True(DateTime.Now - started < TimeSpan.FromSeconds(40), "before the stop time");
            // ACT:STAT answers module, analysis (0: none), error and not-ready states.
            Assert.True(CoreFixture.WaitFor(() => core.Evaluate("RCSendDevice$(\"DAD1\", \"ACT:STAT?\")").EndsWith("ACT:STAT 2,0,0,0", StringComparison.Ordinal)), "the detector stopped");
            Assert.True(File.Exists(Path.Combine(core.Evaluate("_DATAPATH$"), core.Evaluate("_DataFile1$"), RunDataFile.RawDataFileName)));
        }

        /// <summary>
        /// Connects the pump and the detector, switches them on and loads a method of both with
        /// that stop time (minutes): the detector takes signal A at 250/8 nm, signal B at 280/4 nm
        /// and all spectra from 190 to 400 nm. The method injects nothing, so the run starts at once.
        /// </summary>
        private void LoadMethod(double stopTime)
        {
            if (!core.PumpOnline())
            {
                core.Driver.Connect(CoreFixture.PumpDevice.strConnectionInfo);
            }
            if (!DetectorOnline())
            {
                core.DadDriver.Connect(CoreFixture.DadDevice.strConnectionInfo);
            }
            Assert.True(CoreFixture.WaitFor(() => core.Evaluate("RCSendDevice$(\"DAD1\", \"LAMP?\")").Length > 0), "detector connected");
            Assert.True(CoreFixture.WaitFor(() => core.Evaluate("RCSendDevice$(\"PMP1\", \"FLOW?\")").Length > 0), "pump connected");
            core.Evaluate("RCSendDevice$(\"PMP1\", \"PUMP 1\")");
            core.Evaluate("RCSendDevice$(\"DAD1\", \"LAMP 1\")");
            Assert.True(core.Execute("_NoInjActive = 1"));

            var method = Path.Combine(core.Root, "METHODS", "RUN" + stopTime.ToString(CultureInfo.InvariantCulture) + ".M");
            Directory.CreateDirectory(method);
            foreach (var driver in new[] { core.Driver, core.DadDriver })
            {
                driver.NewMethod();
                driver.SaveMethod(method);
            }
            foreach (var file in Directory.GetFiles(method, "*.MethodXML.xml"))
            {
                var xml = XDocument.Load(file);
                var stop = xml.Root.Element("StopTime");
                stop.ReplaceNodes(new XElement("StopTimeMode", "StopTime_Set"), new XElement("StopTimeValue", stopTime.ToString(CultureInfo.InvariantCulture)));
                if (xml.Root.Name == "DadMethod")
                {
                    var signals = xml.Root.Element("Signals").Elements("Signal").ToList();
                    signals[0].ReplaceNodes(Signal("SigA", 250, 8));
                    signals[1].ReplaceNodes(Signal("SigB", 280, 4));
                    xml.Root.Element("SpectraAcquisition").ReplaceNodes(new XElement("SpectraRangeFrom", 190), new XElement("SpectraRangeTo", 400),
                        new XElement("SpectraStep", 2), new XElement("SpectraAcqMode", "SpecAcq_All"));
                }
                File.WriteAllText(file, xml.ToString(SaveOptions.DisableFormatting));
            }
            foreach (var driver in new[] { core.Driver, core.DadDriver })
            {
                driver.LoadMethod(method, false);
            }
            Assert.True(CoreFixture.WaitFor(() => core.Evaluate("RCSendDevice$(\"DAD1\", \"STPT?\")").Contains(stopTime.ToString(CultureInfo.InvariantCulture))), "downloaded");
        }

        private bool DetectorOnline()
        {
            try
            {
                return core.Evaluate("RCSendDevice$(\"DAD1\", \"LAMP?\")").Length > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static object[] Signal(string id, int wavelength, int bandwidth)
        {
            return new object[]
            {
                new XElement("UseSignal", "true"), new XElement("ID", id), new XElement("Wavelength", wavelength),
                new XElement("Bandwidth", bandwidth), new XElement("UseReference", "false"),
            };
        }

        /// <summary>The signal of the data file's chromatogram file of that detector, read as the program reads it: its description names the wavelength and bandwidth; times and values.</summary>
        private static double[][] Signal(DataDirectory folder, string detector, string wavelengths)
        {
            using (var reader = new ChromFileReader())
            {
                reader.ReadFile(new ChromFileLoadParams(folder.ChromDataFiles.Single(f => Path.GetFileNameWithoutExtension(f) == detector)));
                Assert.Equal(detector, reader.GetSignalDescription(1).Detector);
                Assert.Contains(wavelengths, reader.GetSignalDescription(1).SignalDesc);
                double[] values = null, times = null;
                reader.GetSignalData(1, ref values, ref times);
                return new[] { times, values };
            }
        }

        /// <summary>
        /// Each point holds the definition's baseline plus its peaks at the point's time, as the
        /// detector sends it (whole counts).
        /// </summary>
        private static void AssertValues(XElement definition, double[][] signal)
        {
            Assert.True(signal[0].Length > 3, "points: " + signal[0].Length);
            Func<XElement, string, double> number = (element, name) => double.Parse((string)element.Attribute(name), CultureInfo.InvariantCulture);
            for (var i = 0; i < signal[0].Length; i++)
            {
                var minutes = signal[0][i];
                var counts = number(definition, "Baseline") + definition.Elements("Peak").Sum(peak =>
                    number(peak, "Height") * Math.Exp(-0.5 * Math.Pow((minutes - number(peak, "Time")) / number(peak, "Width"), 2)));
                Assert.Equal(Math.Round(counts), signal[1][i]);
            }
        }
    }

    /// <summary>The runs of the pump and the detector; the collection runs after those of the pump alone.</summary>
    [CollectionDefinition(Name)]
    public class CoreRunCollection : ICollectionFixture<CoreFixture>
    {
        public const string Name = "Core, runs";
    }
}
