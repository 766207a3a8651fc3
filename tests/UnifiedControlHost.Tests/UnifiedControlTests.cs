using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Agilent.ChemStation.RapidControl.Registration;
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

        /// <summary>
        /// A module registered for the unified control whose control class is none (here the
        /// pump's configuration class) fails to create it; it does not stay registered as the
        /// master of that control, so another module of it is not bound to a master without one.
        /// </summary>
        [Fact]
        public void AModuleWhoseUnifiedControlFailsToLoadStaysNoMasterForOthers()
        {
            var host = typeof(Agilent.ChemStation.RapidControl.Common.AppContext).Assembly;
            var info = Activator.CreateInstance(host.GetType("Agilent.ChemStation.RapidControl.ObveTo.ModuleInfo", true), 9L);
            info.GetType().GetProperty("RCModuleRegistration").SetValue(info, new Module
            {
                UniqueModuleID = "Agilent.LC.UnifiedControl.NoControl",
                ModuleToken = "PMP",
                Interfaces = new Interfaces
                {
                    IsUnifiedControlIF = true,
                    ControlIF = new DotNETInterface { Assembly = "Agilent.LCDrivers.RapidControl.Pump.dll", Class = "Agilent.LCDrivers.RapidControl.Pump.BinPumpConfigIF" },
                },
            });
            var adapter = (IDisposable)Activator.CreateInstance(host.GetType("Agilent.ChemStation.RapidControl.ObveTo.ControlAdapter", true), info);
            try
            {
                adapter.GetType().GetMethod("Initialize").Invoke(adapter, null);
                var manager = host.GetType("Agilent.ChemStation.RapidControl.ObveTo.ModuleManager", true).GetMethod("GetInstance").Invoke(null, null);
                var identifier = info.GetType().GetMethod("GetUnifiedControlIdentifier").Invoke(info, null);
                Assert.False((bool)manager.GetType().GetMethod("IsUnifiedControlRegistered").Invoke(manager, new[] { identifier }));
            }
            finally
            {
                adapter.Dispose();
            }
        }

        /// <summary>
        /// The unified control made in a separate application domain from a driver class that is
        /// none (here the pump's configuration class) fails to load: the host shows the error and
        /// the creation fails, instead of handing out a control without a driver behind it.
        /// </summary>
        [Fact]
        public void AUnifiedControlThatFailsToLoadInItsOwnDomainIsNotCreated()
        {
            var type = typeof(Agilent.ChemStation.RapidControl.Common.AppContext).Assembly.GetType("Agilent.ChemStation.RapidControl.InterfaceWrapper.RCRemoteUnifiedControlIF", true);
            var domain = AppDomain.CreateDomain("UnifiedControl", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                var create = Task.Run(() => Activator.CreateInstance(type, "Agilent.LCDrivers.RapidControl.Pump.dll", "Agilent.LCDrivers.RapidControl.Pump.BinPumpConfigIF", null, domain));
                Form error = null;
                Assert.True(WaitFor(() => (error = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Device Driver Error" && f.Visible && f.IsHandleCreated)) != null));
                error.Invoke(new Action(error.Close));
                Assert.ThrowsAny<Exception>(() => create.GetAwaiter().GetResult());
            }
            finally
            {
                AppDomain.Unload(domain);
            }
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
