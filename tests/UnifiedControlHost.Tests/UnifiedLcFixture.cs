/*
 * Prepares a throwaway installation and runs the core on a dedicated STA thread. The constructor
 * writes an ini file and an instrument configuration of two modules under a unique temp folder and
 * points windir at that folder. It then starts the core's main loop on its own thread and blocks
 * until the core signals ready or fails. Just before the core starts its macros, the
 * CorePreMacroStartEvent handler creates one GCI driver per configured device through
 * GciDriverHost, and Drivers exposes them. Evaluate hands expressions to the command processor,
 * Dispose removes the folder, and the assembly attribute keeps tests from running in parallel
 * against this shared core.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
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

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UnifiedControlHost.Tests
{
    /// <summary>
    /// Runs the core on its own thread as the main program starts it, for instrument 1, an online
    /// LC whose configuration holds a binary pump and a diode array detector registered for the
    /// unified control, both at the host "unified-lc" of the module stand-in. Behind the
    /// configuration module's licence check, the core creates and initializes the host's GCI
    /// driver for each configured device, in the order of the configuration.
    /// </summary>
    public sealed class UnifiedLcFixture : IDisposable
    {
        /// <summary>
        /// ProgID passed to GciDriverHost.StartDevice for each driver.
        /// </summary>
        public const string DriverProgId = "Agilent.ChemStation.RapidControl.ObveTo.GCIDeviceDriverClass";
        /// <summary>
        /// Indexed in step with ProductIDs and with the configured modules: index 0 is BinPump with
        /// G1312A, index 1 is Dad with G1315A.
        /// </summary>
        private static readonly string[] ModuleIDs = { "Agilent.LC.UnifiedControl.BinPump", "Agilent.LC.UnifiedControl.Dad" };
        private static readonly string[] ProductIDs = { "G1312A", "G1315A" };
        private readonly string root;
        /// <summary>
        /// Assigned on the core thread by the pre-macro event and read by tests after the
        /// constructor returns; it stays null if that event never fires.
        /// </summary>
        private IGCINetDriver[] drivers;

        public UnifiedLcFixture()
        {
            // The GUID in the folder name keeps each fixture's root apart from any other run's.
            root = Path.GetFullPath(Path.Combine(Path.GetTempPath(), "UnifiedControlHost.Tests." + Guid.NewGuid().ToString("N")));
            var instrumentPath = Path.Combine(root, "1");
            Directory.CreateDirectory(instrumentPath);
            Environment.SetEnvironmentVariable("windir", root);
            // The ini declares one instrument, number 1, whose Path is the "1" subfolder where the
            // instrument configuration is saved; the core below is set to the same number.
            File.WriteAllText(Path.Combine(root, "ChemStation.ini"),
                "[PCS]\r\nPath=" + root + "\r\nInstruments=1\r\n[PCS,1]\r\nInstName=LC 1\r\n_PRODUCT$=ChemStation-LC-LC\r\nPath=" + instrumentPath + "\r\n");
            // Module order here is the order in which the core creates drivers, and it must match
            // the indices that Device and ModuleIDs use.
            new InstrumentConfig
            {
                InstrumentType = InstrumentType.LC,
                ConfiguredModules = new[]
                {
                    Module(0, "Agilent.LCDrivers.RapidControl.Pump.dll", "Agilent.LCDrivers.RapidControl.Pump.BinPumpConfigIF", "DE00003101"),
                    Module(1, "Agilent.LCDrivers.RapidControl.Dad.dll", "Agilent.LCDrivers.RapidControl.Dad.DadConfigIF", "DE00003102"),
                },
            }.SaveToXML(Path.Combine(instrumentPath, "RapidControl.InstrumentConfig.xml"));
            // xunit's domain gets the application context the host keeps in the program's domain.
            if (!AppDomain.CurrentDomain.IsDefaultAppDomain() && AppDomain.CurrentDomain.GetData("AppContext") == null)
            {
                // Passing true lets Activator call the non-public constructor of AppContext; the
                // null check keeps an already stored context.
                AppDomain.CurrentDomain.SetData("AppContext", Activator.CreateInstance(typeof(Agilent.ChemStation.RapidControl.Common.AppContext), true));
            }

            // ready is set by the core's ready event or, on return or failure, by the finally
            // block, so the wait below ends in both cases.
            var ready = new ManualResetEvent(false);
            Exception failure = null;
            var coreThread = new Thread(() =>
            {
                try
                {
                    // The core runs instrument 1 online, matching the ini and the configuration
                    // written above.
                    var coreInternal = new HpcoreInternal(HpCore.getInstance()) { m_InstrumentNumber = 1, m_OnlineInstrument = true };
                    coreInternal.CoreReadyEvent += (s, e) => ready.Set();
                    // Range(0, 2) makes one driver for each of the two configured devices, each
                    // started with the parameters from Device(i).
                    coreInternal.CorePreMacroStartEvent += (s, e) => drivers = Enumerable.Range(0, 2).Select(i => GciDriverHost.StartDevice(DriverProgId, Device(i), true)).ToArray();
                    Application.ThreadException += (s, e) => System.Diagnostics.Trace.TraceError("A window message failed: " + e.Exception);
                    var services = EcmServices.Instance;
                    // One invoke broker with a message pump is installed as the default invoker
                    // for every proxy and for both core and UI calls of the application context.
                    var invoker = coreInternal.CreateInvokeBroker(null);
                    invoker.UseMessagePump = true;
                    CpProxy.DefaultInvoker = invoker;
                    RegLib.DefaultInvoker = invoker;
                    BspProxy.DefaultInvoker = invoker;
                    Agilent.ChemStation.RapidControl.Common.AppContext.DefaultCoreInvoker = invoker;
                    Agilent.ChemStation.RapidControl.Common.AppContext.DefaultUIInvoker = invoker;
                    // CoreWinMain runs on this thread; if it returns or throws before the ready
                    // event, finally still releases the waiting constructor.
                    coreInternal.CoreWinMain(IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, 0, string.Empty, 1, 2);
                }
                catch (Exception ex)
                {
                    // Captured here and rethrown on the constructing thread after the wait.
                    failure = ex;
                }
                finally
                {
                    ready.Set();
                }
            });
            // The apartment state must be set before Start because it cannot change once the
            // thread runs, and as a background thread it does not keep the process alive.
            coreThread.SetApartmentState(ApartmentState.STA);
            coreThread.IsBackground = true;
            coreThread.Start();
            // Waits at most 120 seconds, and only a captured failure makes the constructor throw.
            ready.WaitOne(TimeSpan.FromSeconds(120));
            if (failure != null)
            {
                throw new InvalidOperationException("The core did not start.", failure);
            }
        }

        public string Root
        {
            get { return root; }
        }

        /// <summary>The host's drivers of the pump and the detector, as the core created them.</summary>
        public IGCINetDriver[] Drivers
        {
            get { return drivers; }
        }

        /// <summary>The device the configuration module reports for the configured module.</summary>
        public static DEVICEPARAMS Device(int index)
        {
            // Device ID and GCI instance number are one-based while index is zero-based; the
            // connection info names the config ID "CFG-" plus index that Module gives the same
            // module.
            return new DEVICEPARAMS
            {
                nDeviceID = index + 1,
                nGCIInstanceNumber = index + 1,
                nInstrumentID = 1,
                strConnectionInfo = "ModuleID=CFG-" + index + ";ClusterID=RapidControl",
                strExtendedParam = ModuleIDs[index],
                strProductID = ProductIDs[index],
            };
        }

        public string Evaluate(string expression)
        {
            // Convert.ToString turns a null result into an empty string.
            return Convert.ToString(CommandProcessor.Main.Evaluate(expression));
        }

        /// <summary>The module's default configuration from its driver, connected to its module at "unified-lc".</summary>
        private static ModuleConfig Module(int index, string assembly, string configIFClass, string serialNumber)
        {
            // Driver assemblies are loaded from the folder of the test assembly.
            var folder = Path.GetDirectoryName(typeof(UnifiedLcFixture).Assembly.Location);
            var configIF = (IRCConfigIFBase)Assembly.LoadFrom(Path.Combine(folder, assembly)).CreateInstance(configIFClass);
            string xml;
            // The driver's default config XML is edited in place: the first ConnectionType,
            // Hostname and SerialNumber elements are matched by local name whatever their
            // namespace, and First throws if one is missing.
            configIF.GetDefaultConfigSettings(out xml);
            var document = XDocument.Parse(xml);
            document.Descendants().First(e => e.Name.LocalName == "ConnectionType").Value = "ConnectionType_Hostname";
            document.Descendants().First(e => e.Name.LocalName == "Hostname").Value = "unified-lc";
            document.Descendants().First(e => e.Name.LocalName == "SerialNumber").Value = serialNumber;
            // ConfigID and ImportID tie this module to the connection info and extended parameter
            // that Device builds for the same index.
            return new ModuleConfig
            {
                ConfigID = "CFG-" + index,
                ImportID = ModuleIDs[index],
                ImportSource = "RapidControl.ModuleRegistration.xml",
                ConfigData = new RCConfigData { Data = document.ToString(SaveOptions.DisableFormatting) },
            };
        }

        public void Dispose()
        {
            try
            {
                // IO and access errors from the recursive delete are swallowed, so Dispose never
                // throws for them.
                Directory.Delete(root, true);
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
