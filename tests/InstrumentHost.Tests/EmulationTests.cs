using System;
using System.IO;
using System.Linq;
using Agilent.ChemStation.GCIDotNetInterface;
using Agilent.ChemStation.hpcoreApiInternal;
using Agilent.LabDeviceToolkit.IO;
using Xunit;

namespace InstrumentHost.Tests
{
    [Collection("Core")]
    public class EmulationTests
    {
        private readonly CoreFixture core;

        public EmulationTests(CoreFixture core)
        {
            this.core = core;
        }

        /// <summary>
        /// The pump (with the ISET option) loads a default method with emulation mode switched on
        /// and a gradient: the host has the driver resolve it and downloads it; the pump gets the
        /// emulated gradient, spread over more timetable lines than the method has, and emulation
        /// switched on with the checksum of the method. A second gradient gets its own emulation.
        /// </summary>
        [Fact]
        public void MethodWithEmulationModeDownloadsTheEmulatedGradient()
        {
            if (!core.PumpOnline())
            {
                core.Driver.Connect(CoreFixture.PumpDevice.strConnectionInfo);
            }
            Assert.True(CoreFixture.WaitFor(() => core.Evaluate("RCSendDevice$(\"PMP1\", \"FLOW?\")").Length > 0), "connected");
            // The pump takes no emulation change during a run: a run a test before started is stopped.
            core.Evaluate("RCSendDevice$(\"PMP1\", \"STOP\")");
            Assert.True(CoreFixture.WaitFor(() => !Equals(GciDriverHost.GetActuals(core.Driver, ACTUAL_TYPE.ACTUAL_RUN).LastOrDefault(), ACTUAL_RUN_STATE.RUN)), "the run did not end");

            var first = Download("ISET1.M", 2, 60);
            var iset = core.Evaluate("RCSendDevice$(\"PMP1\", \"ISET?\")");
            var second = Download("ISET2.M", 4, 30);
            Assert.True(first.Length > 2 && second.Length > 2, string.Join(" | ", first) + " || " + string.Join(" | ", second));
            Assert.NotEqual(first, second);
            Assert.NotEqual(iset, core.Evaluate("RCSendDevice$(\"PMP1\", \"ISET?\")"));
        }

        /// <summary>
        /// Loads the pump's default method with emulation mode on and a step to percentB at that
        /// time; returns the timetable the pump then holds.
        /// </summary>
        private string[] Download(string name, double time, double percentB)
        {
            var method = Path.Combine(core.InstrumentPath, "METHODS", name);
            Directory.CreateDirectory(method);
            core.Driver.NewMethod();
            core.Driver.SaveMethod(method);
            var file = Directory.GetFiles(method, "*.MethodXML.xml").Single();
            var xml = File.ReadAllText(file);
            int emulation = xml.IndexOf("<EmulationMode>", StringComparison.Ordinal);
            xml = xml.Substring(0, emulation) + ReplaceFirst(xml.Substring(emulation), "<Enabled>false</Enabled>", "<Enabled>true</Enabled>");
            var gradient = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "<Timetable><TimetableEntry xsi:type=\"ChangeSolventCompositionType\"><Time>{0}</Time><PercentA>{1}</PercentA><PercentB>{2}</PercentB><PercentC>0</PercentC><PercentD>0</PercentD></TimetableEntry></Timetable>",
                time, 100 - percentB, percentB);
            int timetable = xml.IndexOf("<Timetable", StringComparison.Ordinal);
            int end = xml.IndexOf(">", timetable, StringComparison.Ordinal);
            end = xml[end - 1] == '/' ? end + 1 : xml.IndexOf("</Timetable>", timetable, StringComparison.Ordinal) + "</Timetable>".Length;
            File.WriteAllText(file, xml.Substring(0, timetable) + gradient + xml.Substring(end));

            core.Driver.LoadMethod(method, false);
            string[] table = null;
            Assert.True(CoreFixture.WaitFor(() => (table = Timetable()).Any(line => line.Contains(percentB.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture)))),
                string.Join(" | ", Timetable()) + " ISET " + core.Evaluate("RCSendDevice$(\"PMP1\", \"ISET?\")"));
            return table;
        }

        /// <summary>The timetable the pump holds, as a second connection to the module lists it.</summary>
        private static string[] Timetable()
        {
            var connector = new AgilentLICOPConnector { Address = "Device=" + CoreFixture.PumpHost + ";Timeout=30" };
            var devDrv = new AgilentLCDevDrv { Connection = connector };
            Assert.True(connector.Connect());
            try
            {
                return ((LCListData)devDrv.Send(devDrv.Modules[0], "LIST \"TT\"").AdditionalLabDeviceData).Data[0].Values.ToArray();
            }
            finally
            {
                connector.Disconnect();
            }
        }

        private static string ReplaceFirst(string text, string oldValue, string newValue)
        {
            int at = text.IndexOf(oldValue, StringComparison.Ordinal);
            return text.Substring(0, at) + newValue + text.Substring(at + oldValue.Length);
        }
    }
}
