using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.RapidControl.ProcessInterfaces;
using Xunit;
using static InstrumentHost.Tests.Windows;

namespace InstrumentHost.Tests
{
    [Collection(CoreFirstMethodDownloadCollection.Name)]
    public class MethodCrossCheckTests
    {
        private readonly CoreFixture core;

        public MethodCrossCheckTests(CoreFixture core)
        {
            this.core = core;
        }

        /// <summary>
        /// The first method the online instrument loads: the host hands the loaded and the
        /// instrument's active pump method to the cross-check that the LC instrument's registration
        /// names; its dialog shows the flow that differs, and the instrument's flow, when chosen,
        /// becomes the pump's method.
        /// </summary>
        [Fact]
        public void FirstMethodDownloadShowsTheFlowThatDiffersFromTheInstrumentAndTakesTheInstrumentsFlow()
        {
            var driver = core.Driver;
            driver.Connect(CoreFixture.PumpDevice.strConnectionInfo);
            core.DadDriver.Connect(CoreFixture.DadDevice.strConnectionInfo);
            Assert.True(CoreFixture.WaitFor(() => core.Evaluate("RCSendDevice$(\"PMP1\", \"FLOW?\")").Length > 0), "connected");
            Assert.True(CoreFixture.WaitFor(() => core.Evaluate("RCSendDevice$(\"DAD1\", \"LAMP?\")").Length > 0), "detector connected");

            var method = Path.Combine(core.Root, "METHODS", "XCHECK.M");
            Directory.CreateDirectory(method);
            // The pump's own files of the method, under its storage name and number, with a flow
            // other than the pump's (FLOW 0.000, as the stand-in pump starts).
            var storageName = core.Evaluate("RCGetDeviceUniqueStorageName$(\"PMP1\")") + "1";
            File.WriteAllText(Path.Combine(method, storageName + ".MethodXML.xml"), PumpMethodXml(1.5));
            // The detector's method file: its default settings.
            File.WriteAllText(Path.Combine(method, core.Evaluate("RCGetDeviceUniqueStorageName$(\"DAD1\")") + "1.MethodXML.xml"), DefaultMethodXml("Dad", CoreFixture.DadConfigXml()));

            // The core names the method it loads before it hands it to the devices.
            new CpProxy().SetVarString("_METHFILE$", "XCHECK.M");
            var load = Task.Run(() => driver.LoadMethod(method, false));
            // The core loads the method on each device; the cross-check waits for all of them.
            var loadDetector = Task.Run(() => core.DadDriver.LoadMethod(method, false));
            var dialog = NextForm("MethodCrossCheckDialog");
            string[] flow = null;
            dialog.Invoke(new MethodInvoker(() =>
            {
                var list = dialog.Controls.OfType<ListView>().Single();
                flow = list.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).Single(row => row[0].StartsWith("Flow"));
                dialog.Controls.OfType<Button>().Single(b => b.Text == "Use Instrument Settings").PerformClick();
            }));
            Assert.True(load.Wait(TimeSpan.FromSeconds(60)) && loadDetector.Wait(TimeSpan.FromSeconds(60)), "the method did not load");
            Assert.StartsWith(1.5.ToString("0.000"), flow[1]);
            Assert.StartsWith(0.0.ToString("0.000"), flow[2]);

            // The host takes the resulting method as the pump's method: saving writes its flow.
            var saved = Path.Combine(core.Root, "METHODS", "XCHECKSAVED.M");
            Directory.CreateDirectory(saved);
            driver.SaveMethod(saved);
            var savedFlow = XDocument.Load(Directory.GetFiles(saved, "*.MethodXML.xml").Single()).Descendants().First(e => e.Name.LocalName == "Flow").Value;
            Assert.Equal(0.0, double.Parse(savedFlow, System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>The pump driver's default method for the fixture's pump configuration, with the given flow.</summary>
        private static string PumpMethodXml(double flow)
        {
            var document = XDocument.Parse(DefaultMethodXml("Pump", CoreFixture.PumpConfigXml()));
            document.Descendants().First(e => e.Name.LocalName == "Flow").Value = flow.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return document.ToString();
        }

        /// <summary>The driver's default method for that configuration.</summary>
        private static string DefaultMethodXml(string driver, string configXml)
        {
            var folder = Path.GetDirectoryName(typeof(CoreFixture).Assembly.Location);
            var assembly = Assembly.LoadFrom(Path.Combine(folder, "Agilent.LCDrivers.RapidControl." + driver + ".dll"));
            var processIF = (IRCProcessIFBase)Activator.CreateInstance(assembly.GetType("Agilent.LCDrivers.RapidControl." + driver + ".ProcessIF", true));
            processIF.SetConfigSettings(configXml);
            string xml;
            ((IRCProcessIFMethod)processIF).GetDefaultMethodSettings(out xml);
            return xml;
        }
    }

    /// <summary>The tests of the instrument's first method download; the collection runs first, before any method reaches the pump.</summary>
    [CollectionDefinition(Name)]
    public class CoreFirstMethodDownloadCollection : ICollectionFixture<CoreFixture>
    {
        public const string Name = "Core, first method download";
    }
}
