using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Agilent.ChemStation.GCIDotNetInterface;
using Agilent.ChemStation.hpcoreApiInternal;
using Xunit;

namespace InstrumentHost.Tests
{
    [Collection("Core")]
    public class ControlTests
    {
        private readonly CoreFixture core;

        public ControlTests(CoreFixture core)
        {
            this.core = core;
        }

        /// <summary>
        /// The core connects the driver, loads a method whose pump flow was changed on disk, and
        /// runs it: the method reaches the stand-in pump through the pump driver, and the run
        /// states come back to the core as actuals.
        /// </summary>
        [Fact]
        public void CoreConnectsDownloadsRunsAndGetsTheStates()
        {
            var driver = core.Driver;
            // The first method download's test (it runs first) may have connected the pump already.
            if (!core.PumpOnline())
            {
                driver.Connect(CoreFixture.PumpDevice.strConnectionInfo);
            }
            Assert.True(CoreFixture.WaitFor(() => core.Evaluate("RCSendDevice$(\"PMP1\", \"FLOW?\")").Length > 0), "connected");

            var method = Path.Combine(core.Root, "METHODS", "FLOW.M");
            Directory.CreateDirectory(method);
            driver.NewMethod();
            driver.SaveMethod(method);
            var methodFile = Directory.GetFiles(method, "*.xml", SearchOption.AllDirectories).Single(f => File.ReadAllText(f).Contains("<Flow>"));
            File.WriteAllText(methodFile, File.ReadAllText(methodFile).Replace(Between(File.ReadAllText(methodFile), "<Flow>", "</Flow>"), "<Flow>2.5</Flow>"));
            driver.LoadMethod(method, false);
            Assert.True(CoreFixture.WaitFor(() => core.Evaluate("RCSendDevice$(\"PMP1\", \"FLOW?\")").Contains("2.5")), "downloaded: " + core.Evaluate("RCSendDevice$(\"PMP1\", \"FLOW?\")"));

            // The method injects nothing (the run starts at once), and the operator switches the
            // pump on, which makes it ready.
            Assert.True(core.Execute("_NoInjActive = 1"));
            core.Evaluate("RCSendDevice$(\"PMP1\", \"PUMP 1\")");
            driver.DoReadyForRun();
            driver.PrepareRun();
            driver.StartRun();
            Assert.True(CoreFixture.WaitFor(() => GciDriverHost.GetActuals(driver, ACTUAL_TYPE.ACTUAL_RUN).Contains(ACTUAL_RUN_STATE.RUN)),
                "run states: " + string.Join(", ", GciDriverHost.GetActuals(driver, ACTUAL_TYPE.ACTUAL_RUN)));
        }

        private static string Between(string text, string start, string end)
        {
            int from = text.IndexOf(start, StringComparison.Ordinal);
            int to = text.IndexOf(end, from, StringComparison.Ordinal) + end.Length;
            return text.Substring(from, to - from);
        }
    }
}
