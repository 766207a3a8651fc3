/*
 * Drives the fraction collector delay calibration commands through the core's command processor
 * and checks what they leave in the collector and in the core's registers. Each test starts a
 * command with ExecuteAsync and then answers its message boxes, folder dialog or result dialog in
 * the order the command shows them. Only after that does it wait up to Timeout for the command's
 * result, because the command cannot finish while a dialog is open. LoadCollectorMethod connects
 * the collector and downloads a method before an acquisition. Peaks builds chromatogram objects
 * with integration results for the calculation tests.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Agilent.ChemStation.GCIDotNetInterface;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.Util.PluginServices;
using Agilent.ChemStation.hpcoreApiInternal;
using Xunit;
using static ContainerPlugins.Tests.CoreFixture;
using static ContainerPlugins.Tests.Registers;

namespace ContainerPlugins.Tests
{
    /// <summary>
    /// The fraction collector delay calibration commands of part 103, which the plug-in installs at
    /// the core's start on an instrument with a fraction collector and an MSD; the collector is the
    /// instrument host's.
    /// </summary>
    [Collection("Core")]
    public class MsdAfcCalibTests
    {
        /// <summary>
        /// Caption of every message box the tests answer.
        /// </summary>
        private const string Caption = "MSD AFC Calibration";
        /// <summary>
        /// Bound on each wait for a command's task; if a dialog is never answered, run.Wait returns
        /// false and the assertion fails instead of hanging.
        /// </summary>
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(60);
        private readonly CoreFixture core;

        public MsdAfcCalibTests(CoreFixture core)
        {
            this.core = core;
            // Every test needs the plug-in's commands, so a fixture whose plug-ins did not load
            // fails each test here, in the constructor.
            Assert.True(core.PluginsLoaded);
        }

        [Fact]
        public void AcquireStartsTheCalibrationInTheCollectorAndRunsTheMethod()
        {
            LoadCollectorMethod(0.02);
            // Count of the run states reported so far; the check after the run skips them, so it
            // looks only at states from this acquisition.
            var runStates = GciDriverHost.GetActuals(core.Collector, ACTUAL_TYPE.ACTUAL_RUN).Count;
            core.Execute("_MethodChanged = 0");
            // Emptied so that a file name found after the command can only come from this run.
            core.Execute("_DataFile1$ = \"\"");

            // Started asynchronously because the command blocks on the message boxes answered
            // below.
            var run = core.ExecuteAsync("AcquireMSDFCCalibration");
            AnswerMessageBox(Caption, "Yes");
            // The collector has no tube tray: the calibration goes on once the user agrees.
            AnswerMessageBox(Caption, "OK");

            Assert.True(run.Wait(Timeout) && run.Result);
            // The collector took CAL:STRT (else no run starts), and the core's run of the method names its data file.
            Assert.NotEmpty(core.Text("_DataFile1$"));
            // The run is over when _METHODON turns zero.
            Assert.True(WaitFor(() => core.Number("_METHODON") == 0), "the run ends");
            // Skip(runStates) limits the search to states the collector reported after the
            // acquisition began.
            Assert.Contains(ACTUAL_RUN_STATE.RUN, GciDriverHost.GetActuals(core.Collector, ACTUAL_TYPE.ACTUAL_RUN).Skip(runStates));
            // The command is also registered on the core's top menu.
            Assert.Contains(PluginServices.getInstance().Menus, m => m.Key == "TOP" && m.Value.Command == "AcquireMSDFCCalibration");
        }

        [Fact]
        public void PrepareShowsTheDelayCurveAndReplacesTheSensorSignalOfTheLoadedFileByAnIntegratedCopy()
        {
            // Delay curve table of the first method object; the command appends a row, so the
            // checks below read its last row.
            var instCurv = core.Register("_DAMETHOD").obj(1).tab("InstCurv");
            var dataFile = Path.Combine(core.Root, "1", "DATA", "Cal.D");
            Directory.CreateDirectory(dataFile);
            // Two signals of the loaded data: the MSD TIC with three points and the collector's
            // delay sensor with five points at 0.5 minute steps, whose third value is 9.
            File.WriteAllText(Path.Combine(dataFile, "MSD1.ch"), "Detector=MSD1\nSignal=TIC: Scan\n0.5 100\n1 400\n1.5 200\n");
            File.WriteAllText(Path.Combine(dataFile, "AFC1C.ch"), "Detector=AFC1C\nSignal=Delay Sensor\n0.5 1\n1 4\n1.5 9\n2 16\n2.5 25\n");

            // The command shows a message, then the folder dialog, then a closing message, and
            // they are answered in that order.
            var run = core.ExecuteAsync("PrepareMSDFCCalibration");
            AnswerMessageBox(Caption, "OK");
            ChooseFolder(dataFile);
            AnswerMessageBox(Caption, "OK");

            Assert.True(run.Wait(Timeout) && run.Result);
            Assert.Equal("@", instCurv[instCurv.Rows, "SearchString"]);
            Assert.Equal((short)1, instCurv[instCurv.Rows, "Show"]);
            var chromatograms = core.Register("CHROMREG");
            // The sensor signal is replaced, not added: the register still holds two
            // chromatograms, with the sensor second.
            Assert.Equal(2, chromatograms.NumObjs);
            Assert.Equal("MSD1 TIC: Scan", chromatograms.obj(1).ndr("Title").Value);
            var prepared = chromatograms.obj(2);
            Assert.Equal("Delay Sensor", prepared.ndr("Title").Value);
            Assert.Equal("AFC1", prepared.ndr("Detector").Value);
            // A value of 9.0 at Data[1, 3] and an End of 2.5 match the third value and the last
            // time written to the sensor file.
            Assert.Equal(9.0, prepared.Data[1, 3]);
            Assert.Equal(2.5, prepared.ndr("End").Value);
            // The core's integrator gave both signals their integration results.
            Assert.True(prepared.tab("IntResults").Exists);
            Assert.True(chromatograms.obj(1).tab("IntResults").Exists);
        }

        [Fact]
        public void CalculateShowsTheDelayBetweenTheTicMaximumAndTheSensorPeak()
        {
            // TIC peaks at 2.97 and 4.1 minutes with heights 5000 and 800, and sensor peaks at 1.0
            // and 3.42 with heights 10 and 200. The expected delay, 0.45, is 3.42 minus 2.97, the
            // times of the tallest peak of each signal.
            core.NewRegister("CHROMREG", Peaks("MSD1 TIC: Scan", 2.97f, 5000f, 4.1f, 800f), Peaks("AFC1C, Delay Sensor", 1.0f, 10f, 3.42f, 200f));

            var run = core.ExecuteAsync("CalculateMSDFCCalibration");
            var dialog = WaitForForm("ResultDialog");
            // Control texts are read on the dialog's own thread, as Windows Forms requires.
            var delay = OnThreadOf(dialog, () => Control<Label>(dialog, "labelDelay").Text);
            var sensorPeak = OnThreadOf(dialog, () => Control<Label>(dialog, "labelDelaySensor").Text);
            Click(dialog, "buttonOK");

            Assert.True(run.Wait(Timeout) && run.Result);
            // Formatted with the current culture, so the decimal separator matches the one the
            // dialog uses.
            Assert.Equal(string.Format(CultureInfo.CurrentCulture, "Delay: {0} minutes", 0.45), delay);
            Assert.Contains(3.42.ToString(CultureInfo.CurrentCulture), sensorPeak);
        }

        [Fact]
        public void CalculateWithoutDelaySensorSignalShowsNoResult()
        {
            // Only the TIC is present; the command reports the missing sensor signal in a message
            // box and still returns true.
            core.NewRegister("CHROMREG", Peaks("MSD1 TIC: Scan", 2.97f, 5000f));

            var run = core.ExecuteAsync("CalculateMSDFCCalibration");
            AnswerMessageBox(Caption, "OK");

            Assert.True(run.Wait(Timeout) && run.Result);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "ResultDialog");
        }

        /// <summary>
        /// Connects the collector and loads a method of it with that stop time (minutes), as the
        /// core does with the instrument's method.
        /// </summary>
        private void LoadCollectorMethod(double stopTime)
        {
            // A zero timeout checks only once whether the collector answers the stop time query
            // with a reply starting with RA, and the collector is connected only if it does not.
            if (!WaitFor(() => Send("STPT?").StartsWith("RA", StringComparison.Ordinal), TimeSpan.Zero))
            {
                core.Collector.Connect(CollectorDevice.strConnectionInfo);
            }
            Assert.True(WaitFor(() => Send("STPT?").StartsWith("RA", StringComparison.Ordinal)), "collector connected");
            // The method injects nothing, so the run starts at once.
            core.Execute("_NoInjActive = 1");
            var method = core.NewFolder();
            core.Collector.NewMethod();
            core.Collector.SaveMethod(method);
            // Sets the stop time of each saved method XML file to set mode with the given minutes,
            // written in the invariant culture so that 0.02 reads 0.02 in any locale.
            foreach (var file in Directory.GetFiles(method, "*.MethodXML.xml"))
            {
                var xml = XDocument.Load(file);
                xml.Root.Element("StopTime").ReplaceNodes(new XElement("StopTimeMode", "StopTime_Set"), new XElement("StopTimeValue", stopTime.ToString(CultureInfo.InvariantCulture)));
                xml.Save(file);
            }
            core.Collector.LoadMethod(method, false);
            // The method counts as downloaded once the collector's stop time answer contains that
            // same invariant string.
            Assert.True(WaitFor(() => Send("STPT?").Contains(stopTime.ToString(CultureInfo.InvariantCulture))), "method downloaded");
        }

        /// <summary>What the collector answers to the instruction, through the core.</summary>
        private string Send(string instruction)
        {
            // The instruction is placed inside a quoted string of a core expression, so it must
            // not itself contain a double quote.
            return Convert.ToString(CommandProcessor.Main.Evaluate("SENDMODULE$(AFC1, \"" + instruction + "\")"), CultureInfo.InvariantCulture);
        }

        /// <summary>Chooses the folder in the core's folder dialog, opening Mono's folder tree level by level (its nodes know their folder as RealPath).</summary>
        private static void ChooseFolder(string folder)
        {
            // The folder dialog is recognized only by containing a tree view.
            var dialog = WaitForForm(f => OnThreadOf(f, () => AllControls(f).OfType<TreeView>().Any()), "The folder dialog");
            OnThreadOf(dialog, () =>
            {
                var tree = AllControls(dialog).OfType<TreeView>().Single();
                var node = tree.Nodes[0];
                // Walks down from the root node. At each level it expands the node and takes the
                // child whose path equals the folder or is the longest prefix of it, so for
                // /r/1/DATA/Cal.D the walk passes /r, /r/1 and /r/1/DATA. First() throws if no
                // child lies on the way.
                while (RealPath(node) != folder)
                {
                    node.Expand();
                    // Appending "/" before StartsWith stops a sibling such as /r/DATA2 from
                    // matching /r/DATA.
                    node = node.Nodes.Cast<TreeNode>().Where(n => folder == RealPath(n) || folder.StartsWith(RealPath(n).TrimEnd('/') + "/", StringComparison.Ordinal))
                        .OrderByDescending(n => RealPath(n).Length).First();
                }
                tree.SelectedNode = node;
                AllControls(dialog).OfType<Button>().First(b => b.Text.Replace("&", string.Empty) == "OK").PerformClick();
            });
        }

        private static string RealPath(TreeNode node)
        {
            // The property is looked up as public or non-public; a null value becomes the empty
            // string, which matches no folder.
            return (string)node.GetType().GetProperty("RealPath", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(node) ?? string.Empty;
        }

        /// <summary>A signal with its integration results: retention time and height of each peak.</summary>
        private static Obj Peaks(string title, params float[] retentionTimesAndHeights)
        {
            // Both columns default to 0f, which makes them float columns.
            var results = Table("IntResults", ("RetTime", 0f), ("Height", 0f));
            // The arguments come in pairs of time and height; an odd count throws when the missing
            // height is read.
            for (var i = 0; i < retentionTimesAndHeights.Length; i += 2)
            {
                results.Row("RetTime", retentionTimesAndHeights[i], "Height", retentionTimesAndHeights[i + 1]);
            }
            var signal = Object(results);
            // The title is appended to the object as a named record beside the IntResults table.
            signal.Append(new Ndr("Title", title));
            return signal;
        }
    }
}
