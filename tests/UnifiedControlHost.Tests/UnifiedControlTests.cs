using System;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace UnifiedControlHost.Tests
{
    public class UnifiedControlTests : IClassFixture<UnifiedLcFixture>
    {
        private readonly UnifiedLcFixture lc;

        public UnifiedControlTests(UnifiedLcFixture lc)
        {
            this.lc = lc;
        }

        /// <summary>
        /// The host starts one unified control for the two modules of the LC that the registration
        /// names for it: the pump's driver, started first, creates it and is its master, the
        /// detector registers as its second device. Connected, the unified control reaches each
        /// module through the driver of its type, and a method the pump loads reaches the pump.
        /// </summary>
        [Fact]
        public void TheModulesOfTheLCShareOneUnifiedControlThatReachesEachModule()
        {
            var pump = lc.Evaluate("RCGetControllerInfo$(\"PMP1\")");
            var dad = lc.Evaluate("RCGetControllerInfo$(\"DAD1\")");
            Assert.StartsWith("IsUnified=True; IsUnifiedControlMaster=True; UnifiedDeviceNumber=1; ", pump);
            Assert.StartsWith("IsUnified=True; IsUnifiedControlMaster=False; UnifiedDeviceNumber=2; ", dad);
            Assert.Equal(pump.Split(';').Last(), dad.Split(';').Last());

            foreach (var driver in lc.Drivers)
            {
                driver.Connect(UnifiedLcFixture.Device(Array.IndexOf(lc.Drivers, driver)).strConnectionInfo);
            }
            Assert.True(WaitFor(() => lc.Evaluate("RCSendDevice$(\"PMP1\", \"PRES?\")").Contains("123.45")), "pump: " + lc.Evaluate("RCSendDevice$(\"PMP1\", \"PRES?\")"));
            Assert.True(WaitFor(() => lc.Evaluate("RCSendDevice$(\"DAD1\", \"TEMP?\")").Contains("35.5")), "detector: " + lc.Evaluate("RCSendDevice$(\"DAD1\", \"TEMP?\")"));

            // The pump's method, with another flow, downloads through the unified control.
            var method = Path.Combine(lc.Root, "METHODS", "UNIFIED.M");
            Directory.CreateDirectory(method);
            lc.Drivers[0].NewMethod();
            lc.Drivers[0].SaveMethod(method);
            var file = Directory.GetFiles(method, "*.MethodXML.xml").Single();
            var xml = File.ReadAllText(file);
            int from = xml.IndexOf("<Flow>", StringComparison.Ordinal);
            File.WriteAllText(file, xml.Substring(0, from) + "<Flow>1.25</Flow>" + xml.Substring(xml.IndexOf("</Flow>", from, StringComparison.Ordinal) + "</Flow>".Length));
            lc.Drivers[0].LoadMethod(method, false);
            Assert.True(WaitFor(() => lc.Evaluate("RCSendDevice$(\"PMP1\", \"FLOW?\")").Contains("1.25")), "flow: " + lc.Evaluate("RCSendDevice$(\"PMP1\", \"FLOW?\")"));
        }

        private static bool WaitFor(Func<bool> condition)
        {
            var deadline = DateTime.Now.AddSeconds(30);
            while (DateTime.Now < deadline)
            {
                try
                {
                    if (condition())
                    {
                        return true;
                    }
                }
                catch (Exception)
                {
                }
                Thread.Sleep(50);
            }
            return condition();
        }
    }
}
