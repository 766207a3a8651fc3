/*
 * Starts the instrument host core on a background STA thread over a throwaway directory tree. The
 * core creates the CE GCI driver when it is about to start its macros, and the test then asks that
 * driver for a new method and checks the saved method XML. Everything the core reads is written
 * first: a temp root with instrument folder 1, windir pointed at that root, an ini file naming the
 * instrument, and an instrument configuration holding the CE module with the CE driver's default
 * configuration. The main thread waits up to 120 seconds for the core to report ready or fail, and
 * closes any visible message boxes in the meantime.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Agilent.ChemStation.Ecm;
using Agilent.ChemStation.GCIDotNetInterface;
using Agilent.ChemStation.RapidControl.Configuration;
using Agilent.ChemStation.Util.BspProxyLib;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.hpcoreApiInternal;
using Agilent.RapidControl.ConfigInterfaces;
using Xunit;

namespace CEHost.Tests
{
    /// <summary>
    /// The instrument host (part 090) for a CE instrument (instrument 1, offline, its product type
    /// a CE one) whose configuration holds the CE module (055): the core runs on its own thread as
    /// the main program starts it, and behind the configuration module's licence check it creates
    /// and initializes the host's GCI driver for the CE module, as it does for a detected device.
    /// </summary>
    public class CEHostTests
    {
        private const string ModuleID = "Agilent.CE.G7150A";
        private const string ConfigID = "CE-CFG-1";

        [Fact]
        public void NewMethodGivesTheCEModulesDefaultMethod()
        {
            // A unique root per run, deleted when the app domain unloads; an IOException during
            // that delete is ignored.
            var root = Path.GetFullPath(Path.Combine(Path.GetTempPath(), "CEHost.Tests." + Guid.NewGuid().ToString("N")));
            var instrumentPath = Path.Combine(root, "1");
            Directory.CreateDirectory(instrumentPath);
            AppDomain.CurrentDomain.DomainUnload += (s, e) => { try { Directory.Delete(root, true); } catch (IOException) { } };
            // windir points at the root, which is where the ini below is written.
            Environment.SetEnvironmentVariable("windir", root);
            File.WriteAllText(Path.Combine(root, "ChemStation.ini"),
                "[PCS]\r\nPath=" + root + "\r\nInstruments=1\r\n[PCS,1]\r\nInstName=CE 1\r\n_PRODUCT$=2175-CE-01\r\nPath=" + instrumentPath + "\r\n");
            // The CE driver assembly is loaded by path from the test's base directory. Its
            // ConfigIF is created by reflection to get the default configuration XML stored with
            // the module.
            var assembly = System.Reflection.Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Agilent.LCDrivers.RapidControl.CE.dll"));
            string configXml;
            ((IRCConfigIFBase)Activator.CreateInstance(assembly.GetType("Agilent.LCDrivers.RapidControl.CE.ConfigIF", true))).GetDefaultConfigSettings(out configXml);
            new InstrumentConfig
            {
                InstrumentType = InstrumentType.CE,
                ConfiguredModules = new[]
                {
                    new ModuleConfig { ConfigID = ConfigID, ImportID = ModuleID, ImportSource = "RapidControl.ModuleRegistration.xml", ConfigData = new RCConfigData { Data = configXml } },
                },
            }.SaveToXML(Path.Combine(instrumentPath, "RapidControl.InstrumentConfig.xml"));
            // An AppContext is stored only in a non-default app domain and only if none is stored
            // yet; an existing one is left in place.
            if (!AppDomain.CurrentDomain.IsDefaultAppDomain() && AppDomain.CurrentDomain.GetData("AppContext") == null)
            {
                AppDomain.CurrentDomain.SetData("AppContext", Activator.CreateInstance(typeof(Agilent.ChemStation.RapidControl.Common.AppContext), true));
            }

            // driver and failure are written on the core thread and read here only after ready has
            // been set.
            IGCINetDriver driver = null;
            Exception failure = null;
            var ready = new ManualResetEvent(false);
            var coreThread = new Thread(() =>
            {
                try
                {
                    var coreInternal = new HpcoreInternal(HpCore.getInstance())
                    {
                        m_InstrumentNumber = 1,
                        m_OnlineInstrument = false,
                        m_ChemRootPath = root,
                        m_ChemInstPath = instrumentPath + Path.DirectorySeparatorChar,
                    };
                    // ready is set when the core reports ready, and also in finally. That way the
                    // wait ends when CoreWinMain throws or returns.
                    coreInternal.CoreReadyEvent += (s, e) => ready.Set();
                    // The GCI driver is created when the core is about to start its macros. Its
                    // connection info names the configuration entry written above.
                    coreInternal.CorePreMacroStartEvent += (s, e) => driver = GciDriverHost.StartDevice(
                        "Agilent.ChemStation.RapidControl.ObveTo.GCIDeviceDriverClass",
                        new DEVICEPARAMS { nDeviceID = 1, nGCIInstanceNumber = 1, nInstrumentID = 1, strConnectionInfo = "ModuleID=" + ConfigID + ";ClusterID=RapidControl", strExtendedParam = ModuleID, strProductID = "G7150A" },
                        false);
                    // As the main window does before the core starts: the ECM services, and all
                    // calls to the core and the user interface through the core thread's invoker.
                    EcmServices.Instance.GetType();
                    var invoker = coreInternal.CreateInvokeBroker(null);
                    invoker.UseMessagePump = true;
                    CpProxy.DefaultInvoker = invoker;
                    RegLib.DefaultInvoker = invoker;
                    BspProxy.DefaultInvoker = invoker;
                    Agilent.ChemStation.RapidControl.Common.AppContext.DefaultCoreInvoker = invoker;
                    Agilent.ChemStation.RapidControl.Common.AppContext.DefaultUIInvoker = invoker;
                    coreInternal.CoreWinMain(IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, 0, string.Empty, 1, 2);
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                finally
                {
                    ready.Set();
                }
            });
            // STA because the core pumps window messages on this thread (UseMessagePump).
            // Background so that the thread does not keep the process alive after the test.
            coreThread.SetApartmentState(ApartmentState.STA);
            coreThread.IsBackground = true;
            coreThread.Start();
            // The CE tray view (056) is WPF, which Mono lacks: the host reports that it cannot
            // create it, and the user confirms.
            var deadline = DateTime.Now.AddSeconds(120);
            // Waits in 100 ms steps so that message boxes can be closed between waits. The loop
            // ends when ready is set or once 120 seconds have passed.
            while (!ready.WaitOne(100) && DateTime.Now < deadline)
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToArray())
                {
                    // BeginInvoke runs the close on the thread that owns the box, not on the test
                    // thread.
                    box.BeginInvoke(new MethodInvoker(box.Close));
                }
            }
            // Fails if the deadline passed without ready being set.
            Assert.True(ready.WaitOne(0));
            Assert.Null(failure);

            // NewMethod, then SaveMethod into a new NEW.M folder. Exactly one *.MethodXML.xml file
            // must come out, or Single throws.
            driver.NewMethod();
            var method = Path.Combine(instrumentPath, "NEW.M");
            Directory.CreateDirectory(method);
            driver.SaveMethod(method);

            var methodXml = File.ReadAllText(Directory.GetFiles(method, "*.MethodXML.xml").Single());
            Assert.Contains("<CEMethod ", methodXml);
            Assert.Contains("ModuleType=\"G7150A\"", methodXml);
        }
    }
}
